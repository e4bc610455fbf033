/*
 * Simulates the company query when the container registers it instead of the live client. After
 * SimulationSettings.GeneralDelay, it logs a warning and returns a CompanyInfoDto with no Company.
 * CompanyInfoService treats that reply as empty and throws CompanyInfoServiceException, so callers
 * follow the same path as when XDIAG cannot be reached.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using DorleVan.Application.XDIAG.Queries;
using DorleVan.CrossCutting;
using DorleVan.Infrastructure.XDIAG.DataTransferObjects;

namespace DorleVan.Infrastructure.XDIAG.Simulation
{
  [ExcludeFromCodeCoverage]
  public class CompanyInfoQueryClientSimulation : ICompanyInfoQueryClient
  {
    private static readonly ILogger Logger = LoggerProvider.GetLogger(MethodBase.GetCurrentMethod()?.DeclaringType);

    public async Task<CompanyInfoDto> GetData(XdiagQuerySettings xdiagQuerySettings, CancellationToken cancellationToken)
    {
      Logger.LogTrace("Using CompanyInfoQueryService in Simulation Mode!");
      await Task.Delay(SimulationSettings.GeneralDelay);
      Logger.LogWarning("Simulating XDIAG unavailable. A fix data set with NULL values will be returned!");
      return CreateEmptyCompanyData();
    }

    private CompanyInfoDto CreateEmptyCompanyData()
    {
      return new CompanyInfoDto();
    }
  }
}
