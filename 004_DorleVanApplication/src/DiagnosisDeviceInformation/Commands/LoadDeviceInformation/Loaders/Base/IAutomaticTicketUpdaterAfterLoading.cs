/*
 * Applies freshly loaded data of contravariant type T to the ticket asynchronously.
 */
namespace DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Base;

public interface IAutomaticTicketUpdaterAfterLoading<in T>
{
    Task UpdateTicket(T loadedData);
}
