/*
 * Walks the attachment page from the file dialog to the transfer. Files are added through the file
 * dialog simulation and by creating a screenshot, then viewed, then removed. The test ends by
 * checking which paths the ticket holds once the transfer page is reached.
 */
using CommunityToolkit.Mvvm.Messaging;
using DorleVan.Application.Common.Messaging;
using DorleVan.Application.Navigation.NavigationPageViewModels.Attachments;
using DorleVan.Application.Navigation.NavigationPageViewModels.Transfer;
using Xunit;

namespace DorleVan.Tests;

/// <summary>The attachment page with the screenshot and marking tool stand-ins.</summary>
public class AttachmentTests
{
    /// <summary>
    /// Takes the first list entry whose path ends with the given text, ignoring case. First throws
    /// when nothing matches, which fails the test at that point.
    /// </summary>
    private static FileItemPageViewModel Item(AttachmentSelectionPageViewModel page, string ending) =>
        page.FileList.First(item => item.Path.EndsWith(ending, StringComparison.OrdinalIgnoreCase));

    [Fact]
    public async Task FilesAreAddedCreatedEditedOpenedRemovedAndStoredInTheTicket()
    {
        using var program = await StartedProgram.Start(withStandIn: true);
        var attachments = await WizardTests.ToAttachments(program);

        attachments.SelectExistingFileCommand.Execute(null);
        // Three files are expected from the dialog simulation here.
        Assert.Equal(3, attachments.FileList.Count);

        var before = attachments.FileList.Count;
        attachments.CreateScreenshotOrVideoCommand.Execute(null);
        // The screenshot arrives asynchronously, so the count is polled until it grows, for at
        // most WaitFor's 10 seconds.
        await StartedProgram.WaitFor(() => attachments.FileList.Count, count => count > before);
        var screenshot = Item(attachments, "_DorleVanSupport_Screenshot.png");

        // The write time is taken before viewing, and the pause lets a later rewrite carry a newer
        // timestamp, so the wait below can see that the file was edited.
        var written = File.GetLastWriteTimeUtc(screenshot.Path);
        await Task.Delay(50);
        attachments.SelectedFileItem = screenshot;
        attachments.ViewSelectedItemCommand.Execute(null);
        Assert.True(await StartedProgram.WaitFor(() => File.GetLastWriteTimeUtc(screenshot.Path) > written, done => done));

        FileViewerExceptionMessage viewerError = null;
        var listener = new object();
        // The messenger holds its recipients weakly. The local object keeps the registration alive
        // until UnregisterAll, so the error raised by the view command is caught.
        WeakReferenceMessenger.Default.Register<FileViewerExceptionMessage>(listener, (_, m) => viewerError = m);
        attachments.SelectedFileItem = Item(attachments, ".mp4");
        attachments.ViewSelectedItemCommand.Execute(null);
        WeakReferenceMessenger.Default.UnregisterAll(listener);
        Assert.NotNull(viewerError);

        attachments.SelectedFileItem = Item(attachments, "packages.config");
        attachments.RemoveSelectedItemCommand.Execute(null);

        await program.Next<TransferPageViewModel>(() => attachments.NextPageCommand.ExecuteAsync());
        var files = (await program.Ticket()).Files.Select(f => f.Path).ToList();
        // Three dialog files plus the screenshot, minus the removed packages.config, leaves 3.
        Assert.Equal(3, files.Count);
        Assert.Contains(screenshot.Path, files);
        Assert.DoesNotContain(files, path => path.EndsWith("packages.config"));
    }
}
