/*
 * Fetches incident data through the context service and converts it with the mapper, giving null
 * when there is nothing to convert.
 */
using System.Diagnostics.CodeAnalysis;

using DorleVan.Application.DiagnosisDeviceInformation.Interfaces;
using DorleVan.Domain.Contexts.TicketData;

namespace DorleVan.Infrastructure.QUARAVEX;

[ExcludeFromCodeCoverage]
public class IncidentDataService : IIncidentDataService
{
    private readonly Context.IIncidentContextService _context;
    private readonly Mappings.IIncidentDataMapper _mapper;

    public IncidentDataService(Context.IIncidentContextService context, Mappings.IIncidentDataMapper mapper)
    {
        _context = context;
        _mapper = mapper;
    }

    /// <summary>
    /// There are two null paths: the context service returns no DTO, or the mapper returns null
    /// because the DTO has no error code.
    /// </summary>
    public async Task<Domain.Contexts.TicketData.Incident?> GetDataFromQuaravex()
    {
        DataTransferObjects.IncidentDataDto? bo = await _context.GetDataFromQuaravex();

        if (bo is null)
        {
            return null;
        }

        return _mapper.FromDto(bo);
    }
}
