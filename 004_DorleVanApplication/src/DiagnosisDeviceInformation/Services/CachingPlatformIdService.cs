/*
 * Finds out the running platform from the platform information loader once and caches it. A
 * failure, missing data or an unrecognised value all fall back to Platform.OpenShell.
 */
using System.Reflection;
using Microsoft.Extensions.Logging;
using DorleVan.Application.Common.Exceptions;
using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Interfaces;
using DorleVan.Application.DiagnosisDeviceInformation.Interfaces;
using DorleVan.CrossCutting;
using DorleVan.Domain.Contexts.DiagnosisDeviceInformation;

namespace DorleVan.Application.DiagnosisDeviceInformation.Services;

public class CachingPlatformIdService : IPlatformIdService
{
    private static readonly ILogger Logger = LoggerProvider.GetLogger(MethodBase.GetCurrentMethod()!.DeclaringType!);

    private readonly IPlatformInformationLoader _platformInformationLoader;

    private Platform? _platformCache;

    public CachingPlatformIdService(IPlatformInformationLoader platformInformationLoader)
    {
        _platformInformationLoader = platformInformationLoader;
    }

    public async Task<Platform> GetPlatform()
    {
        // DetectPlatform returns a value on every path. So after the first call the cache is set,
        // even when the fallback was used, and the loader is not asked again.
        if (_platformCache is not null)
        {
            return _platformCache;
        }

        _platformCache = await DetectPlatform();

        return _platformCache;
    }

    private async Task<Platform> DetectPlatform()
    {
        try
        {
            Platform? detectedPlatform = (await _platformInformationLoader.GetLoadedData())?.PlatformName;
            if (detectedPlatform is not null)
            {
                // The bool result is ignored. When no platform matches the value, platform is left
                // null and OpenShell is returned.
                Platform.TryFromValue(detectedPlatform.Value, out var platform);
                return platform ?? Platform.OpenShell;
            }
        }
        catch (PlatformInformationServiceException ex)
        {
            Logger.LogError(ex, "Error while detecting platform. Using default platform Open Shell.");
            return Platform.OpenShell;
        }
        catch (AggregateException ex)
        {
            // Both branches log and return OpenShell; only the message differs. The exact type
            // comparison means subclasses of PlatformInformationServiceException count as unknown
            // errors.
            if (ex.InnerExceptions.All(innerEx=>innerEx.GetType() == typeof(PlatformInformationServiceException)))
            {
                Logger.LogError(ex, "Error while detecting platform. Using default platform Open Shell.");
                return Platform.OpenShell;
            }
            Logger.LogError(ex, "Unknown error while detecting platform. Using default platform Open Shell.");
            return Platform.OpenShell;
        }
        
        // Reached when the loader returns no data or the data has no platform name.
        Logger.LogWarning("Detected platform is null. Using default platform Open Shell.");
        return Platform.OpenShell;
    }
}
