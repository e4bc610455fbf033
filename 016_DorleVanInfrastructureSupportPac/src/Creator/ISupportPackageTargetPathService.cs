/*
 * Contract for computing the support package archive path for a hardware id.
 */
namespace DorleVan.Infrastructure.SupportPackages.Creator;

public interface ISupportPackageTargetPathService
{
    string GetArchiveBaseFilePath(string hardwareId);
}
