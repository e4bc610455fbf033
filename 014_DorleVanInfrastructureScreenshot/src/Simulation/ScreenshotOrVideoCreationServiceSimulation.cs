/*
 * Stands in for the screenshot tool by writing empty files into each configured attachment
 * location when the application is opened. Closing does nothing. Paths are joined through the
 * injected IPath, and the timestamp in each file name comes from the injected IDateTime.
 */
using DorleVan.Application.Attachment.Interfaces;
using SupportToolSystemWrapper.Interfaces;
using System.Diagnostics.CodeAnalysis;
using System.IO;

namespace DorleVan.Infrastructure.Screenshot.Simulation;

/// <summary>
/// This simulation class is meant to be used, when no actual parent tool is available, yet. 
/// </summary>
[ExcludeFromCodeCoverage]
public class ScreenshotOrVideoCreationServiceSimulation : IScreenshotOrVideoCreationService
{
    private readonly IDateTime _dateTime;
    private readonly IPath _path;
    private readonly IScreenshotOrVideoCreationServiceSimulationSettings _settings;

    public ScreenshotOrVideoCreationServiceSimulation(IScreenshotOrVideoCreationServiceSimulationSettings settings, IDateTime dateTime,
      IPath path)
    {
        _settings = settings;
        _dateTime = dateTime;
        _path = path;
    }

    public void CloseScreenshotOrVideoCreationApplication()
    {
    }

    public void OpenScreenshotOrVideoCreationApplication()
    {
        // simulate one screenshot and one video in every location
        foreach (var path in _settings.PossibleAttachmentLocations)
        {
            // Ticks are read again for each file. For example, ticks 638000000000000000 give
            // SimulationFile_638000000000000000.jpg. The different prefixes and extensions keep
            // the three names apart even if the clock has not moved.
            var newFileName = $"SimulationFile_{_dateTime.Now.Ticks}.jpg";
            var newFile = File.Create(_path.Combine(path, newFileName));
            // Closing at once releases the handle and leaves an empty file on disk.
            newFile.Close();

            newFileName = $"SimulationFile_{_dateTime.Now.Ticks}.mp4";
            newFile = File.Create(_path.Combine(path, newFileName));
            newFile.Close();

            newFileName = $"SimulationFile_ExtraLongName_{_dateTime.Now.Ticks}.mp4";
            newFile = File.Create(_path.Combine(path, newFileName));
            newFile.Close();
        }
    }
}
