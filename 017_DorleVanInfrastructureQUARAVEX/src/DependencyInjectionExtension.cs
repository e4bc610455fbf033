/*
 * Registers the QUARAVEX implementations with an Autofac container builder. Each of the vehicle,
 * user and incident application interfaces then resolves to a data service that takes a DTO from a
 * context service and hands it to a mapper. Every registration uses Autofac's default lifetime, so
 * each resolve builds a new instance. The production variant also registers the TCP client
 * factory, which the other two do not, and the design-time and simulation variants register
 * exactly the same types.
 */
using System.Diagnostics.CodeAnalysis;

using Autofac;

namespace DorleVan.Infrastructure.QUARAVEX;

/// <summary>
/// Wires the QUARAVEX data services, mappers and context services into Autofac; three variants differ
/// only in which context service is registered.
/// </summary>
[ExcludeFromCodeCoverage]
public static class DependencyInjectionExtension
{
    /// <summary>
    /// Production wiring: the context services come from the Context namespace, and the TCP client
    /// factory is registered so that IGarritecDiagnosisTcpClientFactory can be resolved. Call only
    /// one of the three methods on a builder, because with Autofac the later registration wins for
    /// each interface.
    /// </summary>
    public static void AddInfrastructureQUARAVEX(this ContainerBuilder containerBuilder)
    {
        containerBuilder.RegisterType<TcpClient.GarritecDiagnosisTcpClientFactory>().As<TcpClient.IGarritecDiagnosisTcpClientFactory>();

        containerBuilder.RegisterType<VehicleDataService>().As<Application.DiagnosisDeviceInformation.Interfaces.IVehicleDataService>();
        containerBuilder.RegisterType<Mappings.VehicleDataMapper>().As<Mappings.IVehicleDataMapper>();
        containerBuilder.RegisterType<Context.VehicleContextService>().As<Context.IVehicleContextService>();

        containerBuilder.RegisterType<UserDataService>().As<Application.DiagnosisDeviceInformation.Interfaces.IUserDataService>();
        containerBuilder.RegisterType<Mappings.UserDataMapper>().As<Mappings.IUserDataMapper>();
        containerBuilder.RegisterType<Context.UserContextService>().As<Context.IUserContextService>();

        containerBuilder.RegisterType<IncidentDataService>().As<Application.DiagnosisDeviceInformation.Interfaces.IIncidentDataService>();
        containerBuilder.RegisterType<Mappings.IncidentDataMapper>().As<Mappings.IIncidentDataMapper>();
        containerBuilder.RegisterType<Context.IncidentContextService>().As<Context.IIncidentContextService>();
    }

    /// <summary>
    /// Swaps in the simulation context services, whose output depends on the shared
    /// SimulationSettings. The TCP client factory is not registered here.
    /// </summary>
    public static void AddInfrastructureQUARAVEXForDesignTime(this ContainerBuilder containerBuilder)
    {
        containerBuilder.RegisterType<VehicleDataService>().As<Application.DiagnosisDeviceInformation.Interfaces.IVehicleDataService>();
        containerBuilder.RegisterType<Mappings.VehicleDataMapper>().As<Mappings.IVehicleDataMapper>();
        containerBuilder.RegisterType<Simulation.VehicleContextServiceSimulation>().As<Context.IVehicleContextService>();

        containerBuilder.RegisterType<UserDataService>().As<Application.DiagnosisDeviceInformation.Interfaces.IUserDataService>();
        containerBuilder.RegisterType<Mappings.UserDataMapper>().As<Mappings.IUserDataMapper>();
        containerBuilder.RegisterType<Simulation.UserContextServiceSimulation>().As<Context.IUserContextService>();

        containerBuilder.RegisterType<IncidentDataService>().As<Application.DiagnosisDeviceInformation.Interfaces.IIncidentDataService>();
        containerBuilder.RegisterType<Mappings.IncidentDataMapper>().As<Mappings.IIncidentDataMapper>();
        containerBuilder.RegisterType<Simulation.IncidentContextServiceSimulation>().As<Context.IIncidentContextService>();
    }

    /// <summary>
    /// Registers the same types as the design-time variant, type for type. The two are separate
    /// methods, so an edit to one does not carry over to the other.
    /// </summary>
    public static void AddInfrastructureQUARAVEXForSimulation(this ContainerBuilder containerBuilder)
    {
        containerBuilder.RegisterType<VehicleDataService>().As<Application.DiagnosisDeviceInformation.Interfaces.IVehicleDataService>();
        containerBuilder.RegisterType<Mappings.VehicleDataMapper>().As<Mappings.IVehicleDataMapper>();
        containerBuilder.RegisterType<Simulation.VehicleContextServiceSimulation>().As<Context.IVehicleContextService>();

        containerBuilder.RegisterType<UserDataService>().As<Application.DiagnosisDeviceInformation.Interfaces.IUserDataService>();
        containerBuilder.RegisterType<Mappings.UserDataMapper>().As<Mappings.IUserDataMapper>();
        containerBuilder.RegisterType<Simulation.UserContextServiceSimulation>().As<Context.IUserContextService>();

        containerBuilder.RegisterType<IncidentDataService>().As<Application.DiagnosisDeviceInformation.Interfaces.IIncidentDataService>();
        containerBuilder.RegisterType<Mappings.IncidentDataMapper>().As<Mappings.IIncidentDataMapper>();
        containerBuilder.RegisterType<Simulation.IncidentContextServiceSimulation>().As<Context.IIncidentContextService>();
    }
}
