/*
 * Resolves an attachment pattern to file names by forwarding it to the injected pattern-to-paths
 * converter. The call adds a replacement record built from this instance's session id and the
 * caller's vehicle id, and passes the range, limit and size cap through unchanged.
 */
using AttachmentPatternParser;
using DorleVan.CrossCutting;
using System;
using System.Collections.Generic;
using Microsoft.Extensions.Logging;
using DorleVan.Domain.Contexts.TicketData.Attachments;
using AttachmentPatternParser.SupportPackageFileSetsConverterEngine;

namespace DorleVan.Infrastructure.SupportPackages.Creator;

public class AttachmentAdditionToPathsConverter : IAttachmentAdditionToPathsConverter
{
    private readonly IPatternToPathsConverter _patternToPathsConverter;
    private readonly string _sessionId;

    public AttachmentAdditionToPathsConverter(IPatternToPathsConverter patternToPathsConverter)
    {
        _patternToPathsConverter = patternToPathsConverter;
        // Generated once per instance, so every call on the same converter shares one session id.
        _sessionId = Guid.NewGuid().ToString();
    }

    public IEnumerable<string> GetFileNamesFromPattern(string pattern, TimeSpan? range, string vehicleId, int? limit, long? maxFileSizeInBytes)
    {
        return _patternToPathsConverter.GetFileNamesFromPattern(pattern, new ReplacementInfos(_sessionId, vehicleId), range, limit, maxFileSizeInBytes);
    }
}
