/*
 * Stands in for the user context service. After a delay taken from the shared SimulationSettings,
 * it returns a DTO chosen by SimulationSettings.UserData. The Default mode gives a DTO with every
 * field null, Null gives no DTO, and Simulation or any other value gives a fixed data set. The
 * settings are read on every call, so changing them between calls changes the result.
 */
using System.Diagnostics.CodeAnalysis;

using Microsoft.Extensions.Logging;

using DorleVan.CrossCutting;
using DorleVan.Infrastructure.QUARAVEX.Context;
using DorleVan.Infrastructure.QUARAVEX.DataTransferObjects;
using DorleVan.Infrastructure.QUARAVEX.TcpClient;

using LogProvider = DorleVan.CrossCutting.LoggerProvider;

namespace DorleVan.Infrastructure.QUARAVEX.Simulation;

[ExcludeFromCodeCoverage]
public class UserContextServiceSimulation : IUserContextService
{
    /// <summary>
    /// Static logger named after this class. GetCurrentMethod inside a static initializer resolves
    /// to the type's static constructor, whose DeclaringType is this class.
    /// </summary>
    private static readonly ILogger Logger = LogProvider.GetLogger(System.Reflection.MethodBase.GetCurrentMethod()!.DeclaringType!);

    public async Task<UserDataDto?> GetDataFromQuaravex()
    {

        Logger.LogTrace($"Using UserContextService in Simulation Mode!");

        Logger.LogInformation($"UserContextServiceSimulation GetDataFromQuaravex await...");
        await Task.Delay(SimulationSettings.GeneralDelay);
        Logger.LogInformation($"UserContextServiceSimulation GetDataFromQuaravex ... await done");

        // Traced through UserDataService: Default gives a null user detail because UserId is null,
        // while the workshop is built from a null outlet and a null code. Null makes both service
        // methods return null.
        switch (SimulationSettings.UserData)
        {
            case CrossCutting.Enums.SimulationOrDefaultOrNull.Default:
                Logger.LogWarning($"GetDataFromQuaravex in SIMULATION MODE. A fix data set with NULL values will be returned!");
                return CreateEmptyUserData();
            case CrossCutting.Enums.SimulationOrDefaultOrNull.Null:
                Logger.LogWarning($"GetDataFromQuaravex in SIMULATION MODE. NULL will be returned!");
                return null;
            case CrossCutting.Enums.SimulationOrDefaultOrNull.Simulation:
            default:
                Logger.LogWarning($"GetDataFromQuaravex in SIMULATION MODE. A fix data set will be returned!");
                return CreateSimulationModeUserData();
        }
    }

    private UserDataDto CreateEmptyUserData()
    {
        return new UserDataDto();
    }

    private UserDataDto CreateSimulationModeUserData()
    {
        return new UserDataDto()
        {
            WsCode = "Sim_QUARAVEX_WsCode_05000",
            CompanyId = "Sim_QUARAVEX_CompanyId_GC0009056",
            OrderNr = "Sim_QUARAVEX_OrderNr",
            OutletId = "GS0034979",
            RetailerId = "Sim_QUARAVEX_RetailerId_TSCHNA",
            UserEMail = "Sim_QUARAVEX_UserEMail",
            UserFirstName = "Sim_QUARAVEX_UserFirstName",
            UserId = "Sim_QUARAVEX_UserId",
            UserLastName = "Sim_QUARAVEX_UserLastName",
            UserTelno = "Sim_QUARAVEX_UserTelno"
        };
    }
}
