/*
 * Holds the result folder and the device info file path, both fixed at construction; they feed
 * archive paths, simulation output and soft-recovery zips.
 */
using DorleVan.Application.Attachment.Interfaces;

namespace DorleVan.Infrastructure.SupportPackages.Creator;

public class SupportPackageCreationServiceSettings : ISupportPackageCreationServiceSettings
{
    public SupportPackageCreationServiceSettings(string resultFolderPath, string deviceInfoFilePath)
    {
        ResultFolderPath = resultFolderPath;
        DeviceInfoFilePath = deviceInfoFilePath;
    }

    public string DeviceInfoFilePath { get; }
    public string ResultFolderPath { get; }
}
