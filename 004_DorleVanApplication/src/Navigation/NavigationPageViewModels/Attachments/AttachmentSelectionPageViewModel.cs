/*
 * Holds the ticket's attachments as a bound list of row view models, seeded from the attachments
 * passed in. Files enter only through AddFile, either from the file dialog or from watcher events
 * that are moved onto the UI thread. The watcher list is the state shared by
 * StartWatchingForNewFiles and StopScreenshotOrVideoCreation. Watchers are created when the tool
 * is opened and removed by the stop method, which runs before either navigation and on dispose.
 * Each navigation passes on a ticket modifier built from the list as it stands at that moment.
 */
using System.Collections.ObjectModel;
using System.Reflection;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using DorleVan.Application.Attachment.Interfaces;
using DorleVan.Application.Common.Commanding;
using DorleVan.Application.Common.Messaging;
using DorleVan.Application.Navigation.Common;
using DorleVan.Application.Navigation.Common.TicketModification.ViewModelModifiers;
using DorleVan.CrossCutting;
using DorleVan.Domain.Contexts.TicketData.Attachments;
using Microsoft.Extensions.Logging;
using SupportToolSystemWrapper.Interfaces;

namespace DorleVan.Application.Navigation.NavigationPageViewModels.Attachments;

/// <summary>
/// Attachment page. Files come from the file dialog or from the screenshot and video tool, whose
/// save folders are watched while the tool is in use. Leaving the page stores the list on the
/// ticket. Failures of the external programs are sent as messages for the view to show.
/// </summary>
public class AttachmentSelectionPageViewModel : PageViewModel
{
    /// <summary>
    /// Static, so every instance shares one logger, named after the declaring type found by
    /// reflection.
    /// </summary>
    private static readonly ILogger Logger = LoggerProvider.GetLogger(MethodBase.GetCurrentMethod()!.DeclaringType!);

    private readonly IFileSelectionDialogService _fileSelectionDialogService;
    private readonly IFileViewerService _fileViewerService;
    private readonly IScreenshotFileEditService _screenshotFileEditService;
    private readonly IScreenshotOrVideoCreationService _screenshotOrVideoCreationService;
    private readonly IAttachmentSelectionPageViewModelSettings _settings;
    private readonly IUiThreadDispatcherService _uiThreadDispatcherService;
    private readonly IScreenshotOrVideoCreatedWatcher _watcherOnNewCreatedScreenshotsOrVideos;
    /// <summary>
    /// An empty list means nothing is being watched; the start method uses this as its guard and
    /// the stop method clears it.
    /// </summary>
    private readonly List<IFileSystemWatcher> _fileSystemWatchers = new();
    private FileItemPageViewModel _selectedFileItem;

    public AttachmentSelectionPageViewModel(
        List<TicketFile> attachments,
        AttachmentSelectionPageValidationResultWithInputs validationResult,
        IFileSelectionDialogService fileSelectionDialogService,
        IScreenshotFileEditService screenshotFileEditService,
        IFileViewerService fileViewerService,
        IScreenshotOrVideoCreationService screenshotOrVideoCreationService,
        IScreenshotOrVideoCreatedWatcher watcherOnNewCreatedScreenshotsOrVideos,
        IAttachmentSelectionPageViewModelSettings settings,
        IUiThreadDispatcherService uiThreadDispatcherService)
    {
        _fileSelectionDialogService = fileSelectionDialogService;
        _screenshotFileEditService = screenshotFileEditService;
        _fileViewerService = fileViewerService;
        _screenshotOrVideoCreationService = screenshotOrVideoCreationService;
        _watcherOnNewCreatedScreenshotsOrVideos = watcherOnNewCreatedScreenshotsOrVideos;
        _settings = settings;
        _uiThreadDispatcherService = uiThreadDispatcherService;

        ValidationResult = validationResult;
        // A null attachment list gives an empty page. The starting files do not pass through
        // AddFile, so duplicates already in the input stay.
        FileList = new ObservableCollection<FileItemPageViewModel>(
            (attachments ?? new List<TicketFile>()).Select(file => new FileItemPageViewModel(file)));

        CreateScreenshotOrVideoCommand = new RelayCommand(OnCreateScreenshotOrVideo);
        SelectExistingFileCommand = new RelayCommand(OnSelectExistingFile);
        // View and remove are enabled only while a row is selected; the SelectedFileItem setter
        // asks both commands to check this again.
        ViewSelectedItemCommand = new RelayCommand(OnViewSelectedItem, () => SelectedFileItem != null);
        RemoveSelectedItemCommand = new RelayCommand(OnRemoveSelectedItem, () => SelectedFileItem != null);
        // AsyncCommand blocks a second start while navigation is still running.
        NextPageCommand = new AsyncCommand(OnNextPage);
        PreviousPageCommand = new AsyncCommand(OnPreviousPage);
    }

    public RelayCommand CreateScreenshotOrVideoCommand { get; }

    public ObservableCollection<FileItemPageViewModel> FileList { get; }

    public AsyncCommand NextPageCommand { get; }

    public AsyncCommand PreviousPageCommand { get; }

    public RelayCommand RemoveSelectedItemCommand { get; }

    public RelayCommand SelectExistingFileCommand { get; }

    public FileItemPageViewModel SelectedFileItem
    {
        get => _selectedFileItem;
        set
        {
            // Notifies only when SetProperty reports that the value really changed.
            if (SetProperty(ref _selectedFileItem, value))
            {
                ViewSelectedItemCommand.NotifyCanExecuteChanged();
                RemoveSelectedItemCommand.NotifyCanExecuteChanged();
            }
        }
    }

    public AttachmentSelectionPageValidationResultWithInputs ValidationResult { get; }

    public RelayCommand ViewSelectedItemCommand { get; }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            // Only on disposing does it stop the watchers and close the tool; base disposal
            // follows in either case.
            StopScreenshotOrVideoCreation();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// A file already in the list (same path, any case) is not added twice.
    /// </summary>
    private void AddFile(TicketFile ticketFile)
    {
        // Example: "C:\Shots\A.PNG" and "c:\shots\a.png" count as the same file, so the second is
        // skipped.
        if (FileList.Any(item => string.Equals(item.Path, ticketFile.Path, StringComparison.OrdinalIgnoreCase)))
        {
            return;
        }

        FileList.Add(new FileItemPageViewModel(ticketFile));
    }

    private AttachmentSelectionTicketModifier CreateTicketModifier()
    {
        // A snapshot of the list at call time; later list changes do not affect this modifier.
        return new AttachmentSelectionTicketModifier(FileList.Select(item => item.TicketFile).ToList());
    }

    private void OnCreateScreenshotOrVideo()
    {
        try
        {
            // Watching starts before the tool opens, so a file the tool saves right away is still
            // seen. If opening fails, the watchers stay active until the stop method runs.
            StartWatchingForNewFiles();
            _screenshotOrVideoCreationService.OpenScreenshotOrVideoCreationApplication();
        }
        catch (Exception ex)
        {
            Logger.LogError(ex, "Could not start the screenshot or video creation tool.");
            WeakReferenceMessenger.Default.Send(new ScreenshotOrVideoCreationExceptionMessage(ex));
        }
    }

    /// <summary>
    /// The watcher raises its event on a worker thread; the list is bound by the view, so the file
    /// is added on the UI thread.
    /// </summary>
    private void OnFileCreated(object sender, FileSystemEventArgs e)
    {
        Logger.LogInformation($"New screenshot or video file detected: {e.FullPath}");
        // The returned task is not awaited, so the watcher's handler returns at once.
        _ = _uiThreadDispatcherService.InvokeAsync(() => AddFile(new TicketFile(e.FullPath)));
    }

    private async Task OnNextPage()
    {
        // Watching stops before the modifier is built, so no file arrives between building the
        // list and leaving the page.
        StopScreenshotOrVideoCreation();
        await NavigateForward(CreateTicketModifier());
    }

    private async Task OnPreviousPage()
    {
        StopScreenshotOrVideoCreation();
        await NavigateBackward(CreateTicketModifier());
    }

    private void OnRemoveSelectedItem()
    {
        FileList.Remove(SelectedFileItem);
        // Clearing the selection disables the view and remove commands again.
        SelectedFileItem = null;
    }

    private void OnSelectExistingFile()
    {
        // Each picked file goes through AddFile, so files already listed are skipped.
        foreach (var ticketFile in _fileSelectionDialogService.ShowDialog())
        {
            AddFile(ticketFile);
        }
    }

    /// <summary>
    /// Images open in the screenshot editor, so markings can be added; other files open in the
    /// application the system assigns to them.
    /// </summary>
    private void OnViewSelectedItem()
    {
        var item = SelectedFileItem;
        // Video and Other both fall through to the system's default application.
        if (item.FileType == FileType.Image)
        {
            try
            {
                _screenshotFileEditService.OpenInFileEditor(item.Path);
            }
            catch (Exception ex)
            {
                Logger.LogError(ex, $"Could not open '{item.Path}' in the screenshot editor.");
                WeakReferenceMessenger.Default.Send(new ImageEditExceptionMessage(ex));
            }

            // Return here so an image is not opened in its default application as well.
            return;
        }

        try
        {
            _fileViewerService.OpenFileWithSystemDefaultApplication(item.Path);
        }
        catch (Exception ex)
        {
            Logger.LogError(ex, $"Could not open '{item.Path}' with its default application.");
            WeakReferenceMessenger.Default.Send(new FileViewerExceptionMessage(ex));
        }
    }

    /// <summary>
    /// Watches every folder the tool may save into; a folder that cannot be watched is skipped.
    /// Called again while watching, it does nothing.
    /// </summary>
    private void StartWatchingForNewFiles()
    {
        // Prevents a second set of watchers, which would add every new file twice.
        if (_fileSystemWatchers.Any())
        {
            return;
        }

        foreach (var location in _settings.PossibleAttachmentLocations)
        {
            // A null result marks a folder that cannot be watched; the other folders are still
            // watched.
            var watcher = _watcherOnNewCreatedScreenshotsOrVideos.CreateFileSystemWatcher(location);
            if (watcher == null)
            {
                continue;
            }

            watcher.Created += OnFileCreated;
            // The handler is attached before events are enabled, so the first event is not lost.
            watcher.EnableRaisingEvents = true;
            _fileSystemWatchers.Add(watcher);
        }
    }

    /// <summary>
    /// Stops watching and closes the tool, so files created after leaving the page are not added.
    /// </summary>
    private void StopScreenshotOrVideoCreation()
    {
        foreach (var watcher in _fileSystemWatchers)
        {
            // Events are switched off before detaching and disposing, so no handler call runs on a
            // disposed watcher.
            watcher.EnableRaisingEvents = false;
            watcher.Created -= OnFileCreated;
            watcher.Dispose();
        }

        _fileSystemWatchers.Clear();
        // The tool is closed even when no watcher was ever created.
        _screenshotOrVideoCreationService.CloseScreenshotOrVideoCreationApplication();
    }
}
