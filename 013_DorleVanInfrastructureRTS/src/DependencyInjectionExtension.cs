/*
 * Registers the RTS infrastructure services with an Autofac container in three variants: live,
 * design time and simulation. Each variant registers its own RtsConfigurationSettings instance,
 * ticket-service client, topic-service client and API factories. The topic data service, topic
 * mapper, zip converter and attachment mapper are registered the same way in all three. The
 * simulation variant reads the static SimulationSettings while registering, so later changes to
 * those settings do not affect a container that is already built.
 */
using System.Diagnostics.CodeAnalysis;
using Autofac;
using DorleVan.Application.GarritecSupportService.Interfaces;
using DorleVan.Application.RTS.Interfaces;
using DorleVan.CrossCutting;
using DorleVan.CrossCutting.Enums;
using DorleVan.Infrastructure.RTS.DesignTime;
using DorleVan.Infrastructure.RTS.GarritecSupportService;
using DorleVan.Infrastructure.RTS.Mappings;
using DorleVan.Infrastructure.RTS.Simulation;

namespace DorleVan.Infrastructure.RTS
{
  [ExcludeFromCodeCoverage]
  public static class DependencyInjectionExtension
  { 
    /// <summary>
    /// Live variant. Apart from the settings instance, these registrations use Autofac's default
    /// lifetime, so each resolve creates a new object.
    /// </summary>
    public static void AddInfrastructureRTS(this ContainerBuilder containerBuilder, RtsConfigurationSettings rtsConfigurationSettings) 
    {
      // The passed settings object itself is handed to every consumer that resolves
      // RtsConfigurationSettings.
      containerBuilder.RegisterInstance(rtsConfigurationSettings);
      containerBuilder.RegisterType<RetailTicketServiceClient>().As<IRetailTicketServiceClient>();
      containerBuilder.RegisterType<RetailTopicServiceClient>().As<IRetailTopicServiceClient>();
      containerBuilder.RegisterType<RtsTopicsDataService>().As<IRtsTopicsDataService>();
      containerBuilder.RegisterType<TopicDataMapper>().As<ITopicDataMapper>();
      containerBuilder.RegisterType<ZipConverter>().As<IZipConverter>();

      containerBuilder.RegisterType<AttachmentMapper>().As<IAttachmentMapper>();

      containerBuilder.RegisterType<TicketCreationApiFactory>().As<ITicketCreationApiFactory>();
      containerBuilder.RegisterType<TicketRetrievalApiFactory>().As<ITicketRetrievalApiFactory>();

      // BodyDtoCreator (IBodyDtoCreator) is not in the build: it reads ticket members the current domain no longer has (see README).
    }

    /// <summary>
    /// The support-service client of the current wizard's transfer, with its settings (also read by
    /// the support-package link generator). The same for the live and the simulation setup.
    /// </summary>
    public static void AddGarritecSupportServiceClient(this ContainerBuilder containerBuilder, IGarritecSupportServiceClientSettings settings)
    {
      // The settings are exposed only as the interface, so this registration does not resolve
      // their concrete type.
      containerBuilder.RegisterInstance(settings).As<IGarritecSupportServiceClientSettings>();
      containerBuilder.RegisterType<GarritecSupportServiceClient>().As<IGarritecSupportServiceClient>();
    }

    public static void AddInfrastructureRTSForDesignTime(this ContainerBuilder containerBuilder)
    {
      containerBuilder.RegisterInstance(new RtsConfigurationSettings(1, 5));
      // SingleInstance makes every consumer share one design-time ticket client, along with any
      // state it holds.
      containerBuilder.RegisterType<RetailTicketServiceClientDesignTime>().As<IRetailTicketServiceClient>().SingleInstance();
      containerBuilder.RegisterType<RetailTopicServiceClientDesignTime>().As<IRetailTopicServiceClient>();
      containerBuilder.RegisterType<RtsTopicsDataService>().As<IRtsTopicsDataService>();
      containerBuilder.RegisterType<TopicDataMapper>().As<ITopicDataMapper>();
      containerBuilder.RegisterType<ZipConverter>().As<IZipConverter>();

      containerBuilder.RegisterType<AttachmentMapper>().As<IAttachmentMapper>();

      containerBuilder.RegisterType<TicketCreationApiFactoryDesignTime>().As<ITicketCreationApiFactory>();
      containerBuilder.RegisterType<TicketRetrievalApiFactoryDesignTime>().As<ITicketRetrievalApiFactory>();
    }

    public static void AddInfrastructureRTSForSimulation(this ContainerBuilder containerBuilder) 
    {
      containerBuilder.RegisterInstance(new RtsConfigurationSettings(2, 10));
      containerBuilder.RegisterType<RetailTicketServiceClient>().As<IRetailTicketServiceClient>();

      // BodyDtoCreator (IBodyDtoCreator) is not in the build: it reads ticket members the current domain no longer has (see README).
      if (SimulationSettings.RtsTopics == SimulationOrLive.Live) 
      { containerBuilder.RegisterType<RetailTopicServiceClient>().As<IRetailTopicServiceClient>(); }
      else
      { containerBuilder.RegisterType<RetailTopicServiceClientSimulation>().As<IRetailTopicServiceClient>(); }

      containerBuilder.RegisterType<RtsTopicsDataService>().As<IRtsTopicsDataService>();
      containerBuilder.RegisterType<TopicDataMapper>().As<ITopicDataMapper>();
      containerBuilder.RegisterType<ZipConverter>().As<IZipConverter>();

      containerBuilder.RegisterType<AttachmentMapper>().As<IAttachmentMapper>();

      // Both fake controllers are registered as their concrete types with one shared instance,
      // even when the live factories are chosen below.
      containerBuilder.RegisterType<TicketCreationApiFakeController>().SingleInstance();
      containerBuilder.RegisterType<TicketRetrievalApiFakeController>().SingleInstance();

      // Creation and retrieval factories switch together on the TicketCreation setting, so
      // retrieval cannot be live while creation is simulated.
      if (SimulationSettings.TicketCreation == SimulationOrLive.Live)
      {
        containerBuilder.RegisterType<TicketCreationApiFactory>().As<ITicketCreationApiFactory>();
        containerBuilder.RegisterType<TicketRetrievalApiFactory>().As<ITicketRetrievalApiFactory>();
      }
      else
      {
        containerBuilder.RegisterType<TicketCreationApiFactorySimulation>().As<ITicketCreationApiFactory>();
        containerBuilder.RegisterType<TicketRetrievalApiFactorySimulation>().As<ITicketRetrievalApiFactory>();
      }
    }
  }
}
