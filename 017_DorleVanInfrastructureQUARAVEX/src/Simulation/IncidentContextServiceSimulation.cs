/*
 * Returns one fixed incident with an error code, two error lines and no hidden questions, with no
 * delay and no use of SimulationSettings.
 */
using DorleVan.Infrastructure.QUARAVEX.Context;
using DorleVan.Infrastructure.QUARAVEX.DataTransferObjects;

namespace DorleVan.Infrastructure.QUARAVEX.Simulation;

public class IncidentContextServiceSimulation : IIncidentContextService
{
    public async Task<IncidentDataDto?> GetDataFromQuaravex()
    {
        return await Task.FromResult(new IncidentDataDto("1234", ["Error XY: Some error data.", "Error AB: Some other error data."], []));
    }
}
