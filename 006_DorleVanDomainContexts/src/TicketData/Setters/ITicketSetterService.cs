/*
 * Asynchronous contract for changing ticket data, with one awaitable setter per ticket part plus a
 * call that hands over a modifier.
 */
using System.Threading.Tasks;
using DorleVan.Domain.Contexts.TicketData.Users;

namespace DorleVan.Domain.Contexts.TicketData.Setters;

public interface ITicketSetterService
{
    /// <summary>
    /// Accepts a modifier object instead of the single part value that each setter below takes.
    /// </summary>
    Task ModifyTicket(ITicketModifier modifier);
    Task SetAttachmentLink(AttachmentLink attachmentLink);
    Task SetAuthenticatedUser(AuthenticatedUser authenticatedUser);
    Task SetDiagnosisDevice(DiagnosisDevice diagnosisDevice);
    Task SetIncident(Incident incident);
    Task SetMainComponent(MainComponent mainComponent);
    Task SetSourceApplication(SourceApplication sourceApplication);
    Task SetVehicleContext(VehicleContext vehicleContext);
    Task SetWorkshop(Workshop workshop);
}
