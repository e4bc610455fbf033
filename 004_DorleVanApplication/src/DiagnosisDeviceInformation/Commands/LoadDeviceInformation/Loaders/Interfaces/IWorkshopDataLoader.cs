using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Base;
using DorleVan.Domain.Contexts.TicketData;

namespace DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Interfaces;

/// <summary>
/// Loads the workshop the device belongs to.
/// </summary>
public interface IWorkshopDataLoader : IDeviceInformationLoader<Workshop>
{
}
