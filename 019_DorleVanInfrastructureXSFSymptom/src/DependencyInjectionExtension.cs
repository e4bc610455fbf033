/*
 * Registers the prediction services with an Autofac container in three variants. All three share
 * the data service and mapper registrations and differ only in the IPredictionApi implementation.
 * The live variant uses PredictionApi with the real HTTP client, and the design-time variant uses
 * the fixed simulated responses. The simulation variant picks one of the two from
 * SimulationSettings.PredictionService at registration time.
 */
using System.Diagnostics.CodeAnalysis;
using Autofac;
using DorleVan.Application.PredictionService.Interfaces;
using DorleVan.CrossCutting;
using DorleVan.CrossCutting.Enums;
using DorleVan.Infrastructure.XSFSymptomPredictionService.Api;
using DorleVan.Infrastructure.XSFSymptomPredictionService.Mapping;
using DorleVan.Infrastructure.XSFSymptomPredictionService.Simulation;

namespace DorleVan.Infrastructure.XSFSymptomPredictionService
{
    [ExcludeFromCodeCoverage]
    public static class DependencyInjectionExtension
    {
        public static void AddInfrastructurePredictionService(this ContainerBuilder containerBuilder)
        {
            containerBuilder.RegisterType<PredictionDataService>().As<IPredictionDataService>();
            containerBuilder.RegisterType<PredictionDtoMapper>().As<IPredictionDtoMapper>();

            containerBuilder.RegisterType<PredictionApi>().As<IPredictionApi>();
            containerBuilder.RegisterType<PredictionHttpClient>().As<IPredictionHttpClient>();
        }

        public static void AddInfrastructurePredictionServiceForDesignTime(this ContainerBuilder containerBuilder)
        {
            containerBuilder.RegisterType<PredictionDataService>().As<IPredictionDataService>();
            containerBuilder.RegisterType<PredictionDtoMapper>().As<IPredictionDtoMapper>();
            // No IPredictionHttpClient is registered here because PredictionApiSimulation takes no
            // constructor arguments.
            containerBuilder.RegisterType<PredictionApiSimulation>().As<IPredictionApi>();
        }

        public static void AddInfrastructurePredictionServiceForSimulation(this ContainerBuilder containerBuilder)
        {
            containerBuilder.RegisterType<PredictionDataService>().As<IPredictionDataService>();
            containerBuilder.RegisterType<PredictionDtoMapper>().As<IPredictionDtoMapper>();

            // The setting is read when this method runs, so its value at that moment decides the
            // implementation for the container being built.
            if (SimulationSettings.PredictionService == SimulationOrLive.Live)
            {
                containerBuilder.RegisterType<PredictionApi>().As<IPredictionApi>();
                containerBuilder.RegisterType<PredictionHttpClient>().As<IPredictionHttpClient>();
            }
            else
            {
                containerBuilder.RegisterType<PredictionApiSimulation>().As<IPredictionApi>();
            }
        }
    }
}
