/*
 * Asynchronously yields the current vehicle context used in ticket data.
 */
namespace DorleVan.Application.DiagnosisDeviceInformation.Interfaces;

using System.Threading.Tasks;
using Domain.Contexts.TicketData;

public interface IVehicleDataService
{
    Task<VehicleContext> GetCurrentVehicleData();
}
