/*
 * Carries the folders where the simulation writes its files. The sequence reference is kept as
 * passed, not copied, so each simulated opening enumerates it again. An empty sequence creates
 * nothing.
 */
using DorleVan.Application.Attachment.Interfaces;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace DorleVan.Infrastructure.Screenshot.Simulation;

[ExcludeFromCodeCoverage]
public class ScreenshotOrVideoCreationServiceSimulationSettings : IScreenshotOrVideoCreationServiceSimulationSettings
{
    public ScreenshotOrVideoCreationServiceSimulationSettings(IEnumerable<string> possibleAttachmentLocations)
    {
        PossibleAttachmentLocations = possibleAttachmentLocations;
    }

    public IEnumerable<string> PossibleAttachmentLocations { get; }
}
