/*
 * Stands in for the vehicle context service. It waits for the shared simulation delay, then
 * returns a vehicle DTO chosen by SimulationSettings.VehicleData. Default gives an empty DTO, Null
 * gives none, and Simulation or any unrecognized value gives a fixed vehicle with nested control
 * unit data. The settings are read on every call.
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
public class VehicleContextServiceSimulation : IVehicleContextService
{
    private static readonly ILogger Logger = LogProvider.GetLogger(System.Reflection.MethodBase.GetCurrentMethod()!.DeclaringType!);

    public async Task<VehicleDto?> GetDataFromQuaravex()
    {
        Logger.LogTrace($"Using VehicleContextService in Simulation Mode!");

        Logger.LogInformation($"VehicleContextServiceSimulation GetDataFromQuaravex await...");
        await Task.Delay(SimulationSettings.GeneralDelay);
        Logger.LogInformation($"VehicleContextServiceSimulation GetDataFromQuaravex ... await done");

        // Unlike the user simulation, the Null branch here logs no warning. Through
        // VehicleDataMapper, Default passes a null identifier and a null control unit name to
        // VehicleContext, while Null makes VehicleDataService return null.
        switch (SimulationSettings.VehicleData)
        {
            case CrossCutting.Enums.SimulationOrDefaultOrNull.Default:
                Logger.LogWarning($"GetDataFromQuaravex in SIMULATION MODE. A fix data set with NULL values will be returned!");
                return CreateEmptyVehicleData();
            case CrossCutting.Enums.SimulationOrDefaultOrNull.Null:
                return null;
            case CrossCutting.Enums.SimulationOrDefaultOrNull.Simulation:
            default:
                Logger.LogWarning($"GetDataFromQuaravex in SIMULATION MODE. A fix data set will be returned!");
                return CreateSimulationModeVehicleData();
        }
    }

    private VehicleDto CreateEmptyVehicleData()
    {
        return new VehicleDto();
    }

    /// <summary>
    /// Builds a new instance on every call. Vin and Fin are both set, so the mapper takes Vin. The
    /// control unit name comes from the nested ControlUnitData, because the flat EcuDiogenesName is
    /// left unset.
    /// </summary>
    private VehicleDto CreateSimulationModeVehicleData()
    {
        return new VehicleDto()
        {
            ModelRangeName = "A (177)",
            ModelRangeNameGerman = "A (177)",
            Brand = "Bradeto-Dorberio",
            BrandGerman = "Bradeto-Dorberio",
            CabinModel = "Sim_CabinModel",
            ControlUnitData = new ControlUnitData()
            {
                EcuDiogenesName = "MRD1",
                EcuComponentName = "Sim_EcuComponentName",
                EcuShortName = "Sim_EcuShortName",
                EcuLongName = "Sim_EcuLongName"
            },
            EngineModel = "Sim_EngineModel",
            Fin = "WDD2040081A000000",
            GearModel = "Sim_GearModel",
            LicensePlate = "Sim_LicensePlate",
            ModelList = "Sim_ModelList",
            ModelRange = "Sim_ModelRange",
            Path = "Sim_Path",
            Vin = "Sim_Vin_with_17_c",
            ProductGroup = "Personenwagen",
            ProductGroupGerman = "Personenwagen"
        };
    }
}
