/*
 * Starts the program with command-line arguments through StartedProgram and checks what reaches
 * the ticket and which wizard pages follow. A known component id is taken over and its selection
 * page is skipped, an unknown one is ignored without an error, and the error code argument lands
 * in the incident.
 */
using DorleVan.Application.Navigation.NavigationPageViewModels.Attachments;
using Xunit;

namespace DorleVan.Tests;

/// <summary>Start-up arguments, as ApplicationPrepareService reads them.</summary>
public class ArgumentTests
{
    [Fact]
    public async Task AKnownComponentIdPreselectsItAndSkipsTheSelectionPage()
    {
        // The argument is written in lower case, while the ticket is expected to hold DAS.
        using var program = await StartedProgram.Start(withStandIn: true, arguments: ["cid=das"]);
        Assert.Equal("DAS", (await program.Ticket()).MainComponentId?.Id);

        var contact = await WizardTests.SignIn(program);
        contact.Inputs.WorkshopId.Value = "OUT-1";
        var attachments = await program.Next<AttachmentSelectionPageViewModel>(() => contact.NextPageCommand.ExecuteAsync());
        // Going back from the attachments leads to the contact page, which shows that the main
        // component page was never in the path.
        await program.Next<DorleVan.Application.Navigation.NavigationPageViewModels.Login.ChangeUserAndContactPersonPageViewModel>(() => attachments.PreviousPageCommand.ExecuteAsync());
    }

    [Fact]
    public async Task AnUnknownComponentIdChangesNothing()
    {
        using var program = await StartedProgram.Start(withStandIn: true, arguments: ["cid=NOPE", "catid=C1"]);
        Assert.Null(program.Preparer.ErrorMessageToDisplay);
        Assert.Null((await program.Ticket()).MainComponentId);

        // Reaching the main component page proves it was not skipped.
        await WizardTests.ToComponents(program);
    }

    /// <summary>
    /// The second case has its own '=', so everything after the first "ec=" is expected to arrive
    /// unchanged.
    /// </summary>
    [Theory]
    [InlineData("E123")]
    [InlineData("E=123")]
    public async Task TheErrorCodeLandsInTheIncident(string errorCode)
    {
        using var program = await StartedProgram.Start(arguments: ["ec=" + errorCode]);

        Assert.Equal(errorCode, (await program.Ticket()).Incident?.ErrorCode);
    }
}
