/*
 * Holds the tool path given at construction as a read-only settings value for the screenshot
 * service.
 */
using DorleVan.Application.Attachment.Interfaces;

namespace DorleVan.Infrastructure.Screenshot;

public class ScreenshotToolCallerServiceSettings : IScreenshotOrVideoCreationServiceSettings
{
    public ScreenshotToolCallerServiceSettings(string toolPath)
    {
        ToolPath = toolPath;
    }

public string ToolPath { get; }
}
