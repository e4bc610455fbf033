/*
 * Simulated converter for the design time and simulation setups; it ignores every argument and
 * returns a fresh empty list, so no additional file paths are ever resolved.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using DorleVan.Domain.Contexts.TicketData.Attachments;

namespace DorleVan.Infrastructure.SupportPackages.Creator.Simulation;

[ExcludeFromCodeCoverage]
public class AttachmentAdditionToPathsConverterSimulation : IAttachmentAdditionToPathsConverter
{
    public IEnumerable<string> GetFileNamesFromPattern(string pattern, TimeSpan? range, string vehicleId, int? limit, long? maxFileSizeInBytes)
    {
        return new List<string>();
    }
}
