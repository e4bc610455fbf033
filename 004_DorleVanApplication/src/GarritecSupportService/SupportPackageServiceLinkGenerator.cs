/*
 * Builds a deeplink for a support package from the configured service base URL and a new random
 * GUID used as the link name.
 */
using System;
using System.IO;
using DorleVan.Application.GarritecSupportService.Interfaces;
using DorleVan.Domain.Contexts.TicketData;

namespace DorleVan.Application.GarritecSupportService;

public class SupportPackageServiceLinkGenerator : ISupportPackageServiceLinkGenerator
{
    private const string BifDeeplinkEndpoint = "api/v1/deeplink/";
    private readonly IGarritecSupportServiceClientSettings _settings;

    public SupportPackageServiceLinkGenerator(IGarritecSupportServiceClientSettings settings)
    {
        _settings = settings;
    }

    public AttachmentLink Generate()
    {
        var linkName = Guid.NewGuid();
        // TrimEnd prevents a double slash: a base of "base/" or "base" both yield
        // "base/api/v1/deeplink/" followed by the GUID in its hyphenated form. The same GUID
        // becomes the link name.
        var linkUrl = $"{_settings.SupportPackageServiceBaseUrl.TrimEnd('/')}/{BifDeeplinkEndpoint}{linkName}";
        return new AttachmentLink(linkName, linkUrl);
    }
}
