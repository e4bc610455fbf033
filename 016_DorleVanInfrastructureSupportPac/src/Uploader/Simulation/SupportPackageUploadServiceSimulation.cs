/*
 * Simulated upload that logs, waits SimulationSettings.GeneralDelay and then reports success for
 * the given file; nothing is read or sent, and the metadata is ignored.
 */
using System.Diagnostics.CodeAnalysis;
using Microsoft.Extensions.Logging;
using DorleVan.Application.Attachment.Interfaces;
using DorleVan.Application.GarritecSupportService.Attachments;
using DorleVan.CrossCutting;
using System.Reflection;
using System.Threading.Tasks;
using SupportPackagesShared.DataTypes;

namespace DorleVan.Infrastructure.SupportPackages.Uploader.Simulation;

[ExcludeFromCodeCoverage]
public class SupportPackageUploadServiceSimulation : ISupportPackageUploadService
{
    private readonly ILogger _logger = LoggerProvider.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    public async Task<UploadAttachmentInfo> UploadInBackground(SupportPackageFile supportPackageFile, Meta? metaInformation)
    {
        _logger.LogTrace("Using Simulator for SupportPackageUploadService - this will only simulate success or failure, but not upload any files!");
        await Task.Delay(SimulationSettings.GeneralDelay);
        // The success flag is fixed at true, whatever the file or metadata.
        return new UploadAttachmentInfo(supportPackageFile, true);
    }
}
