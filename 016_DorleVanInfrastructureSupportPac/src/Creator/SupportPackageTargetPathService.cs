/*
 * Builds archive paths by combining the result folder with S_<hardwareId>_<timestamp>.zip, reading
 * the time from the injected clock.
 */
using DorleVan.Application.Attachment.Interfaces;
using SupportToolSystemWrapper.Interfaces;

namespace DorleVan.Infrastructure.SupportPackages.Creator;

public class SupportPackageTargetPathService : ISupportPackageTargetPathService
{
    private const string BifFallbackHardwareId = "Unknown";

    private readonly IDateTime _dateTimeInstance;
    private readonly IPath _pathInstance;
    private readonly ISupportPackageCreationServiceSettings _supportPackageCreationServiceSettings;

    public SupportPackageTargetPathService(IDateTime dateTimeInstance, IPath pathInstance, ISupportPackageCreationServiceSettings supportPackageCreationServiceSettings)
    {
        _dateTimeInstance = dateTimeInstance;
        _pathInstance = pathInstance;
        _supportPackageCreationServiceSettings = supportPackageCreationServiceSettings;
    }
    public string GetArchiveBaseFilePath(string hardwareId)
    {
        // Only null falls back to "Unknown"; an empty id is kept and gives "S__<timestamp>.zip".
        hardwareId ??= BifFallbackHardwareId;
        var resultFolderPath = _supportPackageCreationServiceSettings.ResultFolderPath;
        // The timestamp has second precision: eight date digits, an underscore and six time
        // digits. Two calls for the same id within one second therefore produce the same path.
        var archiveFilename = $"S_{hardwareId}_{_dateTimeInstance.Now.ToString("yyyyMMdd_HHmmss")}.zip";

        return _pathInstance.Combine(resultFolderPath, archiveFilename);
    }
}
