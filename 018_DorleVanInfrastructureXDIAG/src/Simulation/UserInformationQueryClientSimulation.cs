/*
 * Simulates the user information query when the container registers it instead of the live client.
 * After SimulationSettings.GeneralDelay, it returns a UserInformationDto whose six fields are all
 * null. UserInformationService rejects that reply as empty with UserInfoServiceException, so
 * callers follow the same path as when XDIAG cannot be reached. The settings and cancellation
 * token are not used.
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
  public class UserInformationQueryClientSimulation : IUserInformationQueryClient
  {
    private static readonly ILogger Logger = LoggerProvider.GetLogger(MethodBase.GetCurrentMethod()?.DeclaringType);

    public async Task<UserInformationDto> GetData(XdiagQuerySettings xdiagQuerySettings, CancellationToken cancellationToken)
    {
      Logger.LogTrace("Using UserInformationQueryService in Simulation Mode!");
      await Task.Delay(SimulationSettings.GeneralDelay);
      Logger.LogWarning("Simulating XDIAG unavailable. A fix data set with NULL values will be returned!");
      return CreateEmptyUserInformation();
    }

    private UserInformationDto CreateEmptyUserInformation()
    {
      return new UserInformationDto();
    }
  }
}
