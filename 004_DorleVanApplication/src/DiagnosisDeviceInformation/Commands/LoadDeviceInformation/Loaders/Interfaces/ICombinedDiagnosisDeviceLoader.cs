using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Base;
using DorleVan.Domain.Contexts.TicketData;

namespace DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Interfaces;

/// <summary>
/// Loads the diagnosis device record of the ticket.
/// </summary>
public interface ICombinedDiagnosisDeviceLoader : IDeviceInformationLoader<DiagnosisDevice>
{
}
