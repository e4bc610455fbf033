/*
 * Starts an external screenshot editor on a given file, passing the file path and a mode flag as
 * separate arguments. The editor's location comes from the injected settings, and its folder
 * becomes the process working directory.
 */
using DorleVan.Application.Attachment.Interfaces;
using System.Diagnostics;

namespace DorleVan.Infrastructure.ScreenshotMarking;

public class AddMarkingToolCallerService : IScreenshotFileEditService
{
    private readonly bool _isEditorModeEnabled;
    private readonly IScreenshotFileEditServiceSettings _settings;

    public AddMarkingToolCallerService(IScreenshotFileEditServiceSettings settings)
    {
        _settings = settings;

        // Nothing changes this flag after construction, so GetMode always yields "true".
        _isEditorModeEnabled = true;
    }

    public void OpenInFileEditor(string path)
    {
        // Path.GetDirectoryName returns null for a null or root path; in that case this throws
        // before any process starts.
        Process.Start(new ProcessStartInfo
        {
            WorkingDirectory = Path.GetDirectoryName(_settings.ScreenshotEditorToolPath) ??
                               throw new InvalidOperationException("Screenshot editor application path is null! Please adjust settings."),
            FileName = _settings.ScreenshotEditorToolPath,
            ArgumentList = { path, GetMode() }
        });
    }

    private string GetMode()
    {
        return _isEditorModeEnabled ? "true" : "false";
    }
}
