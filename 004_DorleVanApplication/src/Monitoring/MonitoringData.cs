/*
 * Immutable holder for one MonitoringTriggerAction, which is set in the constructor and only read
 * afterwards.
 */
namespace DorleVan.Application.Monitoring
{
    public class MonitoringData
    {
        public MonitoringData(MonitoringTriggerAction triggerAction)
        {
            TriggerAction = triggerAction;
        }
        
        public MonitoringTriggerAction TriggerAction { get; }
    }
}
