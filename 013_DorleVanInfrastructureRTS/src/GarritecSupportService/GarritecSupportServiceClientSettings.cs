using DorleVan.Application.GarritecSupportService.Interfaces;

namespace DorleVan.Infrastructure.RTS.GarritecSupportService;

/// <summary>
/// Immutable settings for the support-service client and the support-package link generator. The
/// two XSF times are in seconds.
/// </summary>
public class GarritecSupportServiceClientSettings(string baseUrl,
                                                  string baseUrlInChina,
                                                  int overallTimeForXsfIdRetrieval,
                                                  int delayTimeForXsfIdRetrievalBetweenRetries,
                                                  string sourceSystemPath,
                                                  string supportEntry,
                                                  string supportPackageServiceBaseUrl) : IGarritecSupportServiceClientSettings
{
    public string BaseUrl { get; } = baseUrl;

    public string BaseUrlInChina { get; } = baseUrlInChina;

    public int OverallTimeForXsfIdRetrieval { get; } = overallTimeForXsfIdRetrieval;

    public int DelayTimeForXsfIdRetrievalBetweenRetries { get; } = delayTimeForXsfIdRetrievalBetweenRetries;

    /// <summary>
    /// Path of this program's ticket resource below the base URL, e.g. api/v1/sourcesystems/dorlevan/tickets.
    /// </summary>
    public string SourceSystemPath { get; } = sourceSystemPath;

    /// <summary>
    /// Path below the base URL of the support page that opens a prepared ticket, e.g. support/entry.
    /// </summary>
    public string SupportEntry { get; } = supportEntry;

    public string SupportPackageServiceBaseUrl { get; } = supportPackageServiceBaseUrl;
}
