/*
 * Passes a finished package to the upload job engine and maps its boolean answer onto
 * UploadAttachmentInfo. Any exception from the engine call becomes a failed result instead of
 * reaching the caller.
 */
using DorleVan.Application.Attachment.Interfaces;
using DorleVan.Application.GarritecSupportService.Attachments;
using DorleVan.CrossCutting;
using System;
using System.Threading.Tasks;
using SupportPackagesShared.DataTypes;
using SupportToolSystemWrapper.Interfaces;
using Microsoft.Extensions.Logging;
using UploadJobEngineWrapper;

namespace DorleVan.Infrastructure.SupportPackages.Uploader;

public class SupportPackageUploadService : ISupportPackageUploadService
{
    private readonly IUploadJobEngine _jobEngine;

    public SupportPackageUploadService(IUploadJobEngine jobEngine)
    {
        _jobEngine = jobEngine;
    }

    public async Task<UploadAttachmentInfo> UploadInBackground(SupportPackageFile supportPackageFile, Meta? metaInformation)
    {
        try
        {
            // The engine call itself is synchronous, and Task.FromResult wraps an already known
            // value, so the method completes without yielding.
            if (_jobEngine.UploadInBackground(supportPackageFile, metaInformation))
            {
                return await Task.FromResult(new UploadAttachmentInfo(supportPackageFile, true));
            }

            return await Task.FromResult(new UploadAttachmentInfo(supportPackageFile, false));
        }
        catch (Exception)
        {
            return await Task.FromResult(new UploadAttachmentInfo(supportPackageFile, false));
        }
    }
}
