/*
 * Supplies the device-info file path and result folder path as strings.
 */
namespace DorleVan.Application.Attachment.Interfaces;

public interface ISupportPackageCreationServiceSettings
{
    string DeviceInfoFilePath { get; }

    string ResultFolderPath { get; }
}
