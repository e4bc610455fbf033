/*
 * Builds a ticket updater for loaded data of type T from a delegate that gets a ticket setter
 * service and the data and returns a task.
 */
namespace DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Base;

using System.Threading.Tasks;
using Domain.Contexts.TicketData.Setters;

public interface IAutomaticTicketUpdaterForLoaderFactory
{
    IAutomaticTicketUpdaterAfterLoading<T> CreateTicketUpdater<T>(
        Func<ITicketSetterService, T, Task> update
    );
}
