/*
 * Runs the transfer page inside the started program against the HTTP service at
 * program.StandIn.Url. That service stores submitted tickets, lists them at /tickets, and can be
 * told to answer later requests with a forced status. Each test walks the wizard to the transfer
 * page and submits. It then waits for the spinner to settle and checks the page flags, the stored
 * tickets and the refresh token in Settings.Default. Settings.Default and
 * WeakReferenceMessenger.Default are shared by the whole process.
 */
using System.Text.Json;
using Autofac;
using MediatR;
using CommunityToolkit.Mvvm.Messaging;
using DorleVan.Application.Common.Messaging;
using DorleVan.Application.GarritecSupportService.Commands.PrepareTicket;
using DorleVan.Application.Navigation.NavigationPageViewModels.Transfer;
using DorleVan.Application.Navigation.NavigationPageViewModels.Transfer.TransferErrorModal;
using DorleVanUI.Properties;
using Xunit;

namespace DorleVan.Tests;

/// <summary>The transfer page against the support-service stand-in, from the program's start.</summary>
public class TransferTests
{
    /// <summary>
    /// Reuses the wizard walk up to the attachments page, then hands program.Next the command that
    /// leaves that page and gets back the transfer page's view model.
    /// </summary>
    internal static async Task<TransferPageViewModel> ToTransfer(StartedProgram program, string outletId = "OUT-1", int component = 0)
    {
        var attachments = await WizardTests.ToAttachments(program, outletId, component);
        return await program.Next<TransferPageViewModel>(() => attachments.NextPageCommand.ExecuteAsync());
    }

    /// <summary>
    /// Success and Error are the spinner's two end states, so this returns as soon as either
    /// appears (limit 60000). Callers then assert which one it was.
    /// </summary>
    internal static Task<SpinnerState> Finished(Func<SpinnerState> spinner) =>
        StartedProgram.WaitFor(spinner, s => s == SpinnerState.Success || s == SpinnerState.Error, 60000);

    private static async Task<JsonElement> StoredTickets(StartedProgram program)
    {
        using var client = new HttpClient();
        // TrimEnd('/') keeps the path from gaining a double slash whether or not Url ends in one.
        // Callers read the root as a JSON array.
        return JsonDocument.Parse(await client.GetStringAsync(program.StandIn.Url.TrimEnd('/') + "/tickets")).RootElement;
    }

    /// <summary>
    /// For example, code=500 and times=1 make only the next request fail with 500.
    /// EnsureSuccessStatusCode stops the test at once if the control call itself is refused.
    /// </summary>
    private static async Task ForceStatus(StartedProgram program, int code, int times)
    {
        using var client = new HttpClient();
        (await client.PostAsync($"{program.StandIn.Url.TrimEnd('/')}/control/next-status?code={code}&times={times}", null)).EnsureSuccessStatusCode();
    }

    [Fact]
    public async Task SubmitSendsTheTicketWithTheOutletToTheSupportService()
    {
        using var program = await StartedProgram.Start(withStandIn: true);
        var transfer = await ToTransfer(program, "OUT-4242");

        await transfer.SubmitCommand.ExecuteAsync();

        Assert.Equal(SpinnerState.Success, await Finished(() => transfer.SubmissionSpinnerState));
        Assert.True(transfer.SuccessMessagesVisible);
        var ticket = Assert.Single((await StoredTickets(program)).EnumerateArray());
        Assert.Contains("OUT-4242", ticket.GetRawText());
        // The stored ticket must carry a non-empty xsfId, not only the outlet.
        Assert.False(string.IsNullOrEmpty(ticket.GetProperty("xsfId").GetString()));

        // The command the page sends answers the ticket's URL from the service.
        var result = await program.Container.Resolve<IMediator>().Send(new PrepareTicketCommand());
        Assert.True(result.Success);
        // StateMessage holds the ticket URL: it starts with the service's base URL and has a
        // ticketId query.
        Assert.StartsWith(program.StandIn.Url.TrimEnd('/'), result.StateMessage);
        Assert.Contains("ticketId=", result.StateMessage);
    }

    [Fact]
    public async Task AServerErrorOffersRetryAndRetrySendsAgain()
    {
        using var program = await StartedProgram.Start(withStandIn: true);
        var transfer = await ToTransfer(program);
        OnTransferErrorMessage error = null;
        var listener = new object();
        // A fresh object serves as recipient so that exactly this registration can be removed
        // again with UnregisterAll after the message arrives.
        WeakReferenceMessenger.Default.Register<OnTransferErrorMessage>(listener, (_, m) => error = m);
        await ForceStatus(program, 500, 1);

        await transfer.SubmitCommand.ExecuteAsync();
        // The ?. lets a null result through, and the NotNull assertion below then reports it.
        var dialog = (await StartedProgram.WaitFor(() => error, e => e != null))?.TransferErrorModalViewModel;
        WeakReferenceMessenger.Default.UnregisterAll(listener);

        Assert.NotNull(dialog);
        Assert.True(dialog.RetryVisible);
        // The forced 500 answered the first send, so nothing was stored yet.
        Assert.Empty((await StoredTickets(program)).EnumerateArray());
        // Wires the dialog's close event to the page's handler, as the view would, so that the
        // retry's outcome reaches the transfer page.
        dialog.CloseWindowEvent += transfer.OnErrorModalWindowClosed;
        await dialog.RetryCommand.ExecuteAsync();
        // This waits for Success only, because the spinner may still show Error from the failed
        // attempt, and Finished would return on that at once.
        Assert.Equal(SpinnerState.Success, await StartedProgram.WaitFor(() => transfer.SubmissionSpinnerState, s => s == SpinnerState.Success, 60000));
        Assert.Single((await StoredTickets(program)).EnumerateArray());
    }

    [Fact]
    public async Task AnExportChosenAfterAFailedTransferEndsInSuccess()
    {
        using var program = await StartedProgram.Start(withStandIn: true);
        var transfer = await ToTransfer(program);
        await ForceStatus(program, 500, 1);
        await transfer.SubmitCommand.ExecuteAsync();
        Assert.Equal(SpinnerState.Error, await Finished(() => transfer.SubmissionSpinnerState));

        // Stands in for the error dialog closing with the Exported resolution, passing a null
        // sender.
        transfer.OnErrorModalWindowClosed(null, TransferErrorResolutionType.Exported);

        Assert.True(await StartedProgram.WaitFor(() => transfer.SuccessMessagesVisible, visible => visible));
    }

    [Fact]
    public async Task AForbiddenAnswerAfterTheTokenRefreshLogsTheUserOut()
    {
        using var program = await StartedProgram.Start(withStandIn: true);
        var transfer = await ToTransfer(program);
        // A refresh token must be stored beforehand, so that finding it empty later shows the
        // logout cleared it.
        Assert.False(string.IsNullOrEmpty(Settings.Default.RefreshTokenProd));
        // times=2 answers 403 to the submit and again to the request made after the token refresh.
        await ForceStatus(program, 403, 2);

        await transfer.SubmitCommand.ExecuteAsync();

        Assert.Equal(SpinnerState.Error, await Finished(() => transfer.SubmissionSpinnerState));
        Assert.True(string.IsNullOrEmpty(Settings.Default.RefreshTokenProd));
    }

    [Fact]
    public async Task QuitEndsTheProgramAndTheAutomaticLogoutFlagLogsOutAfterSubmit()
    {
        using var program = await StartedProgram.Start(withStandIn: true);
        var transfer = await WizardTests.ToTransferWithoutAttachments(program, logoutAfterSubmit: true);

        await transfer.SubmitCommand.ExecuteAsync();
        Assert.Equal(SpinnerState.Success, await Finished(() => transfer.SubmissionSpinnerState));
        // The logout can finish after the spinner reports Success, so the token is polled until it
        // is empty.
        Assert.True(await StartedProgram.WaitFor(() => string.IsNullOrEmpty(Settings.Default.RefreshTokenProd), done => done));

        Assert.True(transfer.QuitButtonVisible);
        transfer.QuitCommand.Execute(null);
        // ExitedWith being set shows that QuitCommand took the program's exit path.
        Assert.NotNull(StartedProgram.CommandLine.ExitedWith);
    }
}
