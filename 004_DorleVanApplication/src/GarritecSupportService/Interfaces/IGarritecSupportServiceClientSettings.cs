/*
 * Base URLs (general and China), integer XsfId-retrieval timings (overall and between retries),
 * and source-system, support-entry and support-package strings.
 */
namespace DorleVan.Application.GarritecSupportService.Interfaces;

public interface IGarritecSupportServiceClientSettings
{
    string BaseUrl { get; }

    string BaseUrlInChina { get; }

    int OverallTimeForXsfIdRetrieval { get; }

    int DelayTimeForXsfIdRetrievalBetweenRetries { get; }

	string SourceSystemPath { get; }

	string SupportEntry { get; }

	string SupportPackageServiceBaseUrl { get; }
}
