/*
 * Turns the XDIAG company query into a domain Workshop. The query client fetches the DTO,
 * AssertNotEmpty rejects replies without usable company data, and the mapper builds the Workshop
 * from the inner Company.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using DorleVan.Application.Common.Exceptions;
using DorleVan.Application.DiagnosisDeviceInformation.Interfaces;
using DorleVan.Application.XDIAG.Queries;
using DorleVan.CrossCutting;
using DorleVan.Domain.Contexts.TicketData;
using DorleVan.Infrastructure.XDIAG.DataTransferObjects;
using DorleVan.Infrastructure.XDIAG.Mappings;

namespace DorleVan.Infrastructure.XDIAG
{
  /// <summary>
  /// XDIAG implementation of <see cref="ICompanyInfoService" />
  /// </summary>
  public class CompanyInfoService : ICompanyInfoService
  {
    private readonly ICompanyInfoQueryClient _client;
    private readonly ICompanyInfoMapper _mapper;
    private static readonly ILogger Logger = LoggerProvider.GetLogger(MethodBase.GetCurrentMethod()?.DeclaringType);

    public CompanyInfoService(ICompanyInfoMapper mapper, ICompanyInfoQueryClient client)
    {
      _mapper = mapper;
      _client = client;
    }

    public async Task<Workshop> RequestWorkshopData(XdiagQuerySettings xdiagQuerySettings, CancellationToken cancellationToken)
    {
      Company dto = AssertNotEmpty(await _client.GetData(xdiagQuerySettings, cancellationToken));
      return _mapper.FromDto(dto);
    }

    private static Company AssertNotEmpty(CompanyInfoDto? dto)
    {
      // Because && binds tighter than ||, this throws when Company is missing or when OutletCode,
      // Name and OutletId are all empty. A single non-empty value among those three, e.g. only
      // Name, is enough to pass. The simulated client returns a CompanyInfoDto with no Company, so
      // in simulation every call ends here.
      if (dto?.Company == null || string.IsNullOrEmpty(dto.Company.OutletCode) && string.IsNullOrEmpty(dto.Company.Name)
          && string.IsNullOrEmpty(dto.Company.OutletId))
      {
        Logger.LogInformation("Response was empty.");
        throw new CompanyInfoServiceException("Received empty company information.");
      }

      return dto.Company;
    }
  }
}
