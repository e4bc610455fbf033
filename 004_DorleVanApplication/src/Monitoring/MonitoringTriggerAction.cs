/*
 * Enumerates the five actions monitoring distinguishes, from Started through TicketExported.
 */
namespace DorleVan.Application.Monitoring
{
    public enum MonitoringTriggerAction
    {
        Started,
        Cancelled,
        Closed,
        TicketCreated,
        TicketExported,
    }
}
