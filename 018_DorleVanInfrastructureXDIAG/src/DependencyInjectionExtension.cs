using System.Diagnostics.CodeAnalysis;
using Autofac;
using DorleVan.Application.DiagnosisDeviceInformation.Interfaces;
using DorleVan.CrossCutting;
using DorleVan.CrossCutting.Enums;
using DorleVan.Infrastructure.XDIAG.Mappings;
using DorleVan.Infrastructure.XDIAG.Simulation;


namespace DorleVan.Infrastructure.XDIAG
{
  /// <summary>
  /// Extends the functionality of the Autofac's ContainerBuilder by adding 
  /// the registration of services and controllers. 
  /// </summary>
  [ExcludeFromCodeCoverage]
  public static class DependencyInjectionExtension
  {
    /// <summary>
    /// Registers all needed services for the actual application. For a simulated application, use AddInfrastructureXDIAGForDesignTime
    /// 
    /// </summary>
    /// <param name="containerBuilder"></param>
    public static void AddInfrastructureXDIAG(this ContainerBuilder containerBuilder)
    {
      // Live registration: real HTTP query clients with the shared mappers and services.
      containerBuilder.RegisterType<CompanyInfoMapper>().As<ICompanyInfoMapper>();
      containerBuilder.RegisterType<CompanyInfoService>().As<ICompanyInfoService>();
      containerBuilder.RegisterType<CompanyInfoQueryClient>().As<ICompanyInfoQueryClient>();

      containerBuilder.RegisterType<UserInformationMapper>().As<IUserInformationMapper>();
      containerBuilder.RegisterType<UserInformationService>().As<IUserInformationService>();
      containerBuilder.RegisterType<UserInformationQueryClient>().As<IUserInformationQueryClient>();
    }

    /// <summary>
    ///  Registers all needed services for the actual application. Useful for development.
    ///  May be overwritten by the simulation extensions.
    /// </summary>
    /// <param name="containerBuilder"></param>
    public static void AddInfrastructureXDIAGForDesignTime(this ContainerBuilder containerBuilder)
    {
      containerBuilder.RegisterType<CompanyInfoMapper>().As<ICompanyInfoMapper>();
      containerBuilder.RegisterType<CompanyInfoService>().As<ICompanyInfoService>();
      // Only the query clients differ from the live setup; the services and mappers are the same,
      // so design time still runs the emptiness checks.
      containerBuilder.RegisterType<CompanyInfoQueryClientSimulation>().As<ICompanyInfoQueryClient>();

      containerBuilder.RegisterType<UserInformationMapper>().As<IUserInformationMapper>();
      containerBuilder.RegisterType<UserInformationService>().As<IUserInformationService>();
      containerBuilder.RegisterType<UserInformationQueryClientSimulation>().As<IUserInformationQueryClient>();
    }

    /// <summary>
    /// Registers all needed services for the simulated application.
    /// </summary>
    /// <param name="containerBuilder"></param>
    public static void AddInfrastructureXDIAGForSimulation(this ContainerBuilder containerBuilder)
    {
      containerBuilder.RegisterType<CompanyInfoMapper>().As<ICompanyInfoMapper>();
      containerBuilder.RegisterType<CompanyInfoService>().As<ICompanyInfoService>();

      containerBuilder.RegisterType<UserInformationMapper>().As<IUserInformationMapper>();
      containerBuilder.RegisterType<UserInformationService>().As<IUserInformationService>();

      // The setting picks live or simulated clients for company and user queries together; one
      // cannot be live while the other is simulated.
      if (SimulationSettings.CompanyAndUserInfo == SimulationOrLive.Live)
      {
        // Update simulation register method if new XDIAG call becomes available for simulation!
        containerBuilder.RegisterType<CompanyInfoQueryClient>().As<ICompanyInfoQueryClient>();
        containerBuilder.RegisterType<UserInformationQueryClient>().As<IUserInformationQueryClient>();
      }
      else
      {
        // The simulated clients return empty DTOs, which the services reject as empty, so callers
        // see the same exception as for an empty live response.
        containerBuilder.RegisterType<CompanyInfoQueryClientSimulation>().As<ICompanyInfoQueryClient>();
        containerBuilder.RegisterType<UserInformationQueryClientSimulation>().As<IUserInformationQueryClient>();
      }
    }
  }
}
