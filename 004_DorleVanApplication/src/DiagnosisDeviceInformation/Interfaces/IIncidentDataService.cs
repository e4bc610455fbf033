namespace DorleVan.Application.DiagnosisDeviceInformation.Interfaces;

using System.Threading.Tasks;
using Domain.Contexts.TicketData;

/// <summary>
/// Reads incident data from the quaravex, the vehicle context; per the summary, the ticket changes only
/// when the error code differs.
/// </summary>
public interface IIncidentDataService
{
    /// <summary>
    /// Acquires the current error code and puts it into the ticket
    /// if it is different from the quaravex in the ticket. If it is the
    /// same then nothing is done.
    /// </summary>
    /// <returns>The Error Code if there is quaravex otherwise null</returns>
    Task<Incident> GetDataFromQuaravex();
}
