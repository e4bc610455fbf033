/*
 * Builds the support package locally for soft recovery mode. Additional paths from the attachment
 * content are wrapped as file info objects, a timestamped archive path is computed, and everything
 * is zipped into one archive together with the configured device info file. Unlike the
 * engine-based service, this one does not expand wildcards or check entries for existence or
 * emptiness. The zip call runs on the thread pool through Task.Run, and the archive path is
 * returned once that call finishes.
 */
using System.Diagnostics.CodeAnalysis;
using AttachmentZipper;
using DorleVan.Application.Attachment.Interfaces;
using DorleVan.Application.GarritecSupportService.Attachments;
using DorleVan.Domain.Contexts.TicketData.Attachments;
using SupportPackagesShared.DataTypes;
using SupportToolSystemWrapper.Interfaces;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DorleVan.Infrastructure.SupportPackages.Creator;

[ExcludeFromCodeCoverage]
public class SupportPackageCreationServiceSoftRecoveryMode : ISupportPackageCreationService
{
    private readonly IAttachmentAdditionToPathsConverter _attachmentAdditionToPathsConverter;
    private readonly IFileInfoFactory _fileInfoFactory;
    private readonly IFileZipper _fileZipper;
    private readonly ISupportPackageCreationServiceSettings _supportPackageCreationServiceSettings;
    private readonly ISupportPackageTargetPathService _supportPackageTargetPathService;

    public SupportPackageCreationServiceSoftRecoveryMode(
        IAttachmentAdditionToPathsConverter attachmentAdditionToPathsConverter,
        ISupportPackageTargetPathService supportPackageTargetPathService,
        IFileZipper fileZipper,
        ISupportPackageCreationServiceSettings supportPackageCreationServiceSettings,
        IFileInfoFactory fileInfoFactory)
    {
        _attachmentAdditionToPathsConverter = attachmentAdditionToPathsConverter;
        _supportPackageTargetPathService = supportPackageTargetPathService;
        _fileZipper = fileZipper;
        _supportPackageCreationServiceSettings = supportPackageCreationServiceSettings;
        _fileInfoFactory = fileInfoFactory;
    }

    public async Task<SupportPackageFile> CreateSupportPackage(AttachmentContent attachmentContent)
    {
        IEnumerable<string> pathsFromAdditionalFiles = attachmentContent.GetAdditionalFilePaths(_attachmentAdditionToPathsConverter);
        // ToList runs path resolution and every factory call immediately on the caller's thread.
        // Their exceptions therefore surface before zipping starts, and the closure captures a
        // fixed list.
        IEnumerable<IFileInfo> files = pathsFromAdditionalFiles.Select(path => _fileInfoFactory.Create(path)).ToList();
        string targetPath = _supportPackageTargetPathService.GetArchiveBaseFilePath(attachmentContent.HardwareId);
        string deviceInfoFilePath = _supportPackageCreationServiceSettings.DeviceInfoFilePath;

        await Task.Run(() =>
        {
            // Only the device info path is passed; args, fin and readme stay null.
            _fileZipper.CreateSingleZip(files, targetPath, deviceInfoFilePath: deviceInfoFilePath);
        });

        return new SupportPackageFile(targetPath);
    }
}
