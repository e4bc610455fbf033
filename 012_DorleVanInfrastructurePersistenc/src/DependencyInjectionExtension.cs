/*
 * Registers the in-memory ticket store and its domain/DTO mapper with the Autofac container.
 */
using Autofac;
using DorleVan.Application.Common.Interfaces;
using DorleVan.Infrastructure.Persistence.Mapping;
using System.Diagnostics.CodeAnalysis;

namespace DorleVan.Infrastructure.Persistence
{
    [ExcludeFromCodeCoverage]
    public static class DependencyInjectionExtension
    {
        public static void AddInfrastructurePersistence(this ContainerBuilder containerBuilder)
        {
            // Registered as a single instance because the stored ticket lives in an instance
            // field, so every resolver must share one instance to see the same ticket.
            _ = containerBuilder.RegisterType<InMemoryPersistenceService>().As<IPersistenceService>().SingleInstance();
            _ = containerBuilder.RegisterType<TicketDtoMapper>().As<ITicketDtoMapper>();
        }
    }
}
