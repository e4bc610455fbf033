/*
 * Drives the wizard from the login page through contact data and component selection to the
 * attachments or the transfer page. The helpers are shared by the other test classes, and each one
 * expects the page left behind by the one before it. The tests check messages, loaders, validation
 * of the outlet id, navigating back, and which components skip the attachment page.
 */
using System.Net.Http.Json;
using System.Text.Json;
using Autofac;
using CommunityToolkit.Mvvm.Messaging;
using DorleVan.Application.Authentication.Commands.LoginFromZero;
using DorleVan.Application.Common.Interfaces;
using DorleVan.Application.Common.Messaging;
using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation;
using DorleVan.Application.Navigation.Common.Wizard;
using DorleVan.Application.Navigation.NavigationPageViewModels.Attachments;
using DorleVan.Application.Navigation.NavigationPageViewModels.ComponentSelection;
using DorleVan.Application.Navigation.NavigationPageViewModels.Login;
using DorleVan.Application.Navigation.NavigationPageViewModels.Transfer;
using MediatR;
using Xunit;

namespace DorleVan.Tests;

/// <summary>The current wizard, page by page, from the program's start.</summary>
public class WizardTests
{
    /// <summary>
    /// Requires the login page to be current, then fails on a wrong type before anything else is
    /// tried.
    /// </summary>
    internal static async Task<ChangeUserAndContactPersonPageViewModel> SignIn(StartedProgram program)
    {
        var login = Assert.IsType<LoginPageViewModel>(program.Page);
        return await program.Next<ChangeUserAndContactPersonPageViewModel>(() => login.LoginCommand.ExecuteAsync());
    }

    /// <summary>
    /// The logout flag and outlet id are set on the contact page before leaving it, so they are in
    /// place when the next page is opened.
    /// </summary>
    internal static async Task<MainComponentSelectionPageViewModel> ToComponents(StartedProgram program, string outletId = "OUT-1", bool logoutAfterSubmit = false)
    {
        var contact = await SignIn(program);
        contact.LogoutAutomaticallyAfterSubmit = logoutAfterSubmit;
        contact.Inputs.WorkshopId.Value = outletId;
        return await program.Next<MainComponentSelectionPageViewModel>(() => contact.NextPageCommand.ExecuteAsync());
    }

    /// <summary>
    /// The component index picks from ComponentsList as shipped for the country. With DE, 0 is XD.
    /// </summary>
    internal static async Task<AttachmentSelectionPageViewModel> ToAttachments(StartedProgram program, string outletId = "OUT-1", int component = 0)
    {
        var components = await ToComponents(program, outletId);
        return await program.Next<AttachmentSelectionPageViewModel>(() => components.ComponentsList[component].SelectMainComponentCommand.ExecuteAsync());
    }

    /// <summary>SCOPE skips the attachment page and has no attachments.</summary>
    internal static async Task<TransferPageViewModel> ToTransferWithoutAttachments(StartedProgram program, bool logoutAfterSubmit = false)
    {
        var components = await ToComponents(program, logoutAfterSubmit: logoutAfterSubmit);
        // Single throws when SCOPE is missing, as in the CN configuration, so this helper needs a
        // country that ships it.
        var scope = components.ComponentsList.Single(c => c.DisplayName == "SCOPE");
        return await program.Next<TransferPageViewModel>(() => scope.SelectMainComponentCommand.ExecuteAsync());
    }

    [Fact]
    public async Task LoginStartsTheLoadersAndShowsTheSignedInUserAndWorkshop()
    {
        using var program = await StartedProgram.Start(withStandIn: true);
        OnAuthenticatedMessage authenticated = null;
        var listener = new object();
        // The listener is registered before signing in, so a message sent during login is caught.
        WeakReferenceMessenger.Default.Register<OnAuthenticatedMessage>(listener, (_, m) => authenticated = m);

        var contact = await SignIn(program);
        WeakReferenceMessenger.Default.UnregisterAll(listener);

        Assert.NotNull(authenticated);
        var loaders = program.Container.Resolve<InfrastructureLoaders>();
        // Each loader must have been started by the authentication, not just exist.
        Assert.All(loaders.OnAuthenticatedLoaders, loader => Assert.NotNull(loader.GetTask()));
        Assert.False(string.IsNullOrEmpty(contact.Lastname));
        Assert.False(string.IsNullOrEmpty(contact.OutletName));
    }

    [Fact]
    public async Task ContactPageNeedsAnOutletIdAndStoresIt()
    {
        using var program = await StartedProgram.Start(withStandIn: true);
        var contact = await SignIn(program);

        // An empty outlet id has to keep the wizard on the contact page.
        contact.Inputs.WorkshopId.Value = "";
        // Next returns a contact page either way: a new one, or, after the full wait, the
        // unchanged one.
        contact = await program.Next<ChangeUserAndContactPersonPageViewModel>(() => contact.NextPageCommand.ExecuteAsync());
        Assert.False(contact.Inputs.WorkshopId.IsValid);
        Assert.False(string.IsNullOrEmpty(contact.Inputs.WorkshopId.ValidationMessage));

        contact.Inputs.WorkshopId.Value = "OUT-77";
        await program.Next<MainComponentSelectionPageViewModel>(() => contact.NextPageCommand.ExecuteAsync());
        Assert.Equal("OUT-77", (await program.Ticket()).Workshop.OutletId);
    }

    [Fact]
    public async Task AnotherAccountAndBackLeadToTheLoginPage()
    {
        using var program = await StartedProgram.Start(withStandIn: true);
        var contact = await SignIn(program);
        // Signing in with another account returns to the login page, from which SignIn works
        // again.
        await program.Next<LoginPageViewModel>(() => contact.LoginWithAnotherAccountCommand.ExecuteAsync());

        var again = await SignIn(program);
        again.Inputs.WorkshopId.Value = "OUT-1";
        var components = await program.Next<MainComponentSelectionPageViewModel>(() => again.NextPageCommand.ExecuteAsync());
        // Back from the component page leads to the contact page.
        await program.Next<ChangeUserAndContactPersonPageViewModel>(() => components.PreviousPageCommand.ExecuteAsync());
    }

    [Fact]
    public async Task MainComponentSelectionGoesToTheAttachmentsOrSkipsThem()
    {
        using var program = await StartedProgram.Start(withStandIn: true);
        await ToAttachments(program, component: 0);
        Assert.Equal("XD", (await program.Ticket()).MainComponentId.Id);

        program.Dispose();
        using var skipping = await StartedProgram.Start(withStandIn: true);
        await ToTransferWithoutAttachments(skipping);
    }
}
