/*
 * Writes one MonitoringData record through the single Write method.
 */
namespace DorleVan.Application.Monitoring
{
    public interface IMonitoringDataWriter
    {
        void Write(MonitoringData monitoringData);
    }
}
