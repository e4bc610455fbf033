/*
 * Submits tickets and checks what UploadJobEngine leaves in the outbox. A transfer with two files
 * leaves one job folder holding a zip and meta.json. A creator forced to fail, or a component
 * without attachments, leaves no outbox at all. Completion is awaited through the spinner states
 * of the transfer page.
 */
using System.Text.Json;
using DorleVan.Application.Navigation.NavigationPageViewModels.Attachments;
using DorleVan.Application.Navigation.NavigationPageViewModels.Transfer;
using DorleVan.Domain.Contexts.TicketData.Attachments;
using Xunit;

namespace DorleVan.Tests;

/// <summary>The support package built after a transfer, and its upload into the outbox.</summary>
public class SupportPackageTests
{
    /// <summary>
    /// The files go into a sibling folder named outbox plus "-files". That keeps them out of the
    /// outbox, whose subfolders the tests count as upload jobs.
    /// </summary>
    private static async Task<TransferPageViewModel> TransferWithTwoFiles(StartedProgram program)
    {
        var attachments = await WizardTests.ToAttachments(program);
        foreach (var name in new[] { "first.log", "second.txt" })
        {
            var path = Path.Combine(program.Outbox + "-files", name);
            Directory.CreateDirectory(Path.GetDirectoryName(path)!);
            File.WriteAllText(path, "content of " + name);
            // The entries are added straight to the list, without the file dialog.
            attachments.FileList.Add(new FileItemPageViewModel(new TicketFile(path)));
        }

        var transfer = await program.Next<TransferPageViewModel>(() => attachments.NextPageCommand.ExecuteAsync());
        // Submit returns before the package is done. Callers wait on the spinner state through
        // TransferTests.Finished.
        await transfer.SubmitCommand.ExecuteAsync();
        return transfer;
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public async Task TwoAttachedFilesLeaveOnePackageWithTheDeviceAndVehicleInTheOutbox(bool softRecovery)
    {
        // Both soft recovery settings are expected to give the same package.
        using var program = await StartedProgram.Start(withStandIn: true, softRecovery: softRecovery);
        var transfer = await TransferWithTwoFiles(program);

        Assert.Equal(SpinnerState.Success, await TransferTests.Finished(() => transfer.SupportPackageSpinnerState));
        // UploadJobEngine makes one folder per queued package, named from the UTC time and job id,
        // so a single folder means one upload.
        var job = Assert.Single(Directory.GetDirectories(program.Outbox));
        Assert.Single(Directory.GetFiles(job, "*.zip"));
        // meta.json is the serialized Meta. With the default System.Text.Json options, property
        // names keep their C# spelling, such as Payload and HardwareId.
        var payload = JsonDocument.Parse(File.ReadAllText(Path.Combine(job, "meta.json"))).RootElement.GetProperty("Payload");
        // HW-4711 and SYS-42 are the values SetDevice puts into the environment.
        Assert.Equal("HW-4711", payload.GetProperty("HardwareId").GetString());
        Assert.Equal("SYS-42", payload.GetProperty("SystemNumber").GetString());
        Assert.Equal((await program.Ticket()).VehicleData.VehicleId, payload.GetProperty("VehicleId").GetString());
        // The null check keeps a missing vehicle id on both sides from passing the equality above.
        Assert.NotNull(payload.GetProperty("VehicleId").GetString());
    }

    [Fact]
    public async Task AFailingCreatorFailsThePackageButNotTheTicket()
    {
        // The variable is process-wide, so the finally block clears it even when the test fails,
        // keeping it from later tests.
        Environment.SetEnvironmentVariable("DORLEVAN_PACKAGE_CREATOR_EXIT_CODE", "7");
        try
        {
            using var program = await StartedProgram.Start(withStandIn: true);
            var transfer = await TransferWithTwoFiles(program);

            Assert.Equal(SpinnerState.Error, await TransferTests.Finished(() => transfer.SupportPackageSpinnerState));
            Assert.Equal(SpinnerState.Success, transfer.SubmissionSpinnerState);
            // No outbox folder at all means nothing was handed to the upload engine.
            Assert.False(Directory.Exists(program.Outbox));
        }
        finally
        {
            Environment.SetEnvironmentVariable("DORLEVAN_PACKAGE_CREATOR_EXIT_CODE", null);
        }
    }

    [Fact]
    public async Task AComponentWithoutAttachmentsBuildsNoPackage()
    {
        using var program = await StartedProgram.Start(withStandIn: true);
        var transfer = await WizardTests.ToTransferWithoutAttachments(program);

        await transfer.SubmitCommand.ExecuteAsync();

        Assert.Equal(SpinnerState.Success, await TransferTests.Finished(() => transfer.SubmissionSpinnerState));
        // Without attachments no package is built, so only the absence of an error is required of
        // its spinner.
        Assert.NotEqual(SpinnerState.Error, transfer.SupportPackageSpinnerState);
        Assert.False(Directory.Exists(program.Outbox));
    }
}
