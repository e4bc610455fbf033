/*
 * Starts an external screenshot or video tool from the configured path and keeps its Process
 * handle in a shared field so a later close call can act on it. The open call has to come first,
 * and a close with nothing started simply returns.
 */
using Microsoft.Extensions.Logging;
using DorleVan.Application.Attachment.Interfaces;
using DorleVan.CrossCutting;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;

namespace DorleVan.Infrastructure.Screenshot;

/// <summary>
/// Uses a small win32 cpp application to capture screenshots
/// </summary>
[ExcludeFromCodeCoverage] // This class can not be tested
public class ScreenshotToolCallerService : IScreenshotOrVideoCreationService
{
    public ScreenshotToolCallerService(IScreenshotOrVideoCreationServiceSettings settings)
    {
        _settings = settings;
    }

    /// <summary>
    /// Closes the screenshot/video creation application
    /// </summary>
    public void CloseScreenshotOrVideoCreationApplication()
    {
        try
        {
            if (_currentProcess == null)
            {
                return;
            }

            // Only a still-running process gets a close request; if it has already exited, nothing
            // further is done.
            if (!_currentProcess.HasExited)
            {

                try
                {
                    // Asks the tool to close its main window; each close step is wrapped
                    // separately so a failure here still lets the handle be released.
                    _currentProcess.CloseMainWindow();
                }
                catch (Exception ex)
                {
                    Logger.LogWarning(ex, "Could not close video/screenshot creation app!");
                }
                try
                {
                    // Releases this component's resources for the process rather than terminating
                    // it.
                    _currentProcess.Close();
                }
                catch (Exception ex)
                {
                    Logger.LogWarning(ex, "Could not close video/screenshot creation app!");

                }
            }
        }
        catch (Exception ex)
        {
            // The outer catch also covers exceptions thrown by the HasExited check itself.
            Logger.LogWarning(ex, "Could not close video/screenshot creation app!");
        }
    }


    /// <summary>
    /// Starts the application
    /// </summary>
    public void OpenScreenshotOrVideoCreationApplication()
    {
        // Prepare the process to run
        ProcessStartInfo start = new()
        {
            WorkingDirectory = Path.GetDirectoryName(_settings.ToolPath) ?? throw new InvalidOperationException("Screenshot/Video creation application path is null! Please adjust settings."),
            FileName = _settings.ToolPath,
        };
        // Overwrites any earlier handle. Process.Start can return null, and a later close then
        // returns early.
        _currentProcess = Process.Start(start);
    }

    private static readonly ILogger Logger = LoggerProvider.GetLogger(
                           System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

    private readonly IScreenshotOrVideoCreationServiceSettings _settings;

    /// <summary>
    /// Null until the tool is opened.
    /// </summary>
    private Process? _currentProcess = null;
}
