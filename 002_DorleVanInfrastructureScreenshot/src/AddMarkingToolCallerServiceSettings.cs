/*
 * Holds the editor executable path given at construction and exposes it read-only through the
 * settings interface.
 */
using DorleVan.Application.Attachment.Interfaces;

namespace DorleVan.Infrastructure.ScreenshotMarking;

public class AddMarkingToolCallerServiceSettings(string screenshotEditorToolPath) : IScreenshotFileEditServiceSettings
{
    public string ScreenshotEditorToolPath { get; } = screenshotEditorToolPath;
}
