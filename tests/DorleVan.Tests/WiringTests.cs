/*
 * Checks the dependency wiring of the live and the simulation setups. Every MediatR request
 * handler registered in the container must resolve, and the main component page must list the
 * components shipped for each country. The component page is built directly through its wizard
 * factory, without navigating to it.
 */
using Autofac;
using Autofac.Core;
using DorleVan.Application.Common.Interfaces;
using DorleVan.Application.Navigation.Common.Wizard;
using DorleVan.Application.Navigation.NavigationPageViewModels.ComponentSelection;
using DorleVan.Application.TicketData.Commands.HandleArguments;
using DorleVan.Domain.Contexts.DiagnosisDeviceInformation;
using DorleVanUI.IoC;
using DorleVanUI.Wiring;
using MediatR;
using Xunit;

namespace DorleVan.Tests;

public class WiringTests
{
    /// <summary>
    /// Collects each distinct closed IRequestHandler&lt;,&gt; service type from the registrations
    /// and resolves it. A handler with an unregistered dependency then fails with Autofac's
    /// resolution exception.
    /// </summary>
    private static void ResolvesPagesAndHandlers(IContainer container)
    {
        var pages = container.Resolve<IWizardPageList>();
        Assert.NotEmpty(pages.WizardPages);
        var handlers = container.ComponentRegistry.Registrations
            .SelectMany(r => r.Services.OfType<TypedService>())
            .Select(s => s.ServiceType)
            .Where(t => t.IsGenericType && t.GetGenericTypeDefinition() == typeof(IRequestHandler<,>))
            .Distinct()
            .ToList();
        // Guards against an empty or partial scan: at least the handler for the arguments command
        // must be among those found.
        Assert.Contains(handlers, t => t.GenericTypeArguments[0] == typeof(MainOrSubComponentParameterCommand));
        foreach (var handler in handlers)
        {
            Assert.NotNull(container.Resolve(handler));
        }
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public async Task TheLiveAndTheSimulationSetupResolveEveryPageAndHandler(bool simulation)
    {
        // With simulation set, Start adds the factory's simulation infrastructure on top of the
        // live registrations before the test doubles.
        using var program = await StartedProgram.Start(simulation: simulation);

        ResolvesPagesAndHandlers(program.Container);
    }

    [Theory]
    [InlineData("DE", new[] { "XD", "DAS", "XUS", "SCOPE" })]
    [InlineData("CN", new[] { "XD", "DAS" })]
    public async Task TheMainComponentsComeFromTheShippedConfigurationOfTheCountry(string country, string[] expected)
    {
        using var program = await StartedProgram.Start(country: country);
        var wizardPage = program.Container.Resolve<IWizardPageList>().WizardPages.Single(p => p.PageViewModelType == typeof(MainComponentSelectionPageViewModel));
        // The factory builds the page outside navigation. Null is passed as its argument.
        var page = (MainComponentSelectionPageViewModel)await wizardPage.Factory.Create(null);

        Assert.Equal(expected, page.ComponentsList.Select(c => c.DisplayName));
    }
}
