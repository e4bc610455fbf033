/*
 * Registers the main project's services with an Autofac container builder.
 * ApplicationPrepareService and MainViewModel are registered as single shared instances, and
 * UiThreadDispatcherService is registered under its interface.
 */
using System.Diagnostics.CodeAnalysis;
using Autofac;
using DorleVan.Application;
using DorleVanUI.ViewModels;
using DorleVanUI.Wiring;

namespace DorleVanUI.Extensions
{
    [ExcludeFromCodeCoverage]
    public static class DependencyInjectionExtension
    {
        public static void AddRegistrationsForMainProject(this ContainerBuilder containerBuilder)
        {
            containerBuilder.RegisterType<ApplicationPrepareService>().SingleInstance();
            containerBuilder.RegisterType<MainViewModel>().SingleInstance();

            // No lifetime is given, so each resolve gets a new instance.
            containerBuilder.RegisterType<UiThreadDispatcherService>().As<IUiThreadDispatcherService>();
        }
    }
}
