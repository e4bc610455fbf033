/*
 * Builds a support package through the creation engine. The package id, target path and additional
 * file list all come from the attachment content. The file list is resolved by the pattern
 * converter, wildcard entries are expanded against the file system, and only files that exist are
 * handed to the engine. Path problems are logged and the affected entry is dropped rather than
 * thrown, while engine failures reach the caller. Only the first package the engine returns is
 * passed back.
 */
using AttachmentPatternParser.SupportPackageFileSetsConverterEngine;
using Microsoft.Extensions.Logging;
using DorleVan.Application.Attachment.Interfaces;
using DorleVan.Application.GarritecSupportService.Attachments;
using DorleVan.CrossCutting;
using DorleVan.Domain.Contexts.TicketData.Attachments;
using SupportPackageCreationWrapper;
using SupportPackagesShared.DataTypes;
using SupportToolSystemWrapper.Interfaces;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;

namespace DorleVan.Infrastructure.SupportPackages.Creator;

[ExcludeFromCodeCoverage]
public class SupportPackageCreationService : ISupportPackageCreationService
{
    private readonly IAttachmentAdditionToPathsConverter _attachmentAdditionToPathsConverter;
    private readonly ICreateSupportPackageEngine _createSupportPackageEngine;
    private readonly IDirectory _directoryWrapper;
    private readonly IFileInfoFactory _fileInfoFactory;
    private readonly IPath _pathWrapper;
    private readonly ISupportPackageTargetPathService _supportPackageTargetPathService;
    private readonly ILogger Logger = LoggerProvider.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    public SupportPackageCreationService(
        ICreateSupportPackageEngine createSupportPackageEngine,
        IFileInfoFactory fileInfoFactory,
        IAttachmentAdditionToPathsConverter attachmentAdditionToPathsConverter,
        IDirectory directoryWrapper,
        IPath pathWrapper,
        ISupportPackageTargetPathService supportPackageTargetPathService
        )
    {
        _createSupportPackageEngine = createSupportPackageEngine;
        _fileInfoFactory = fileInfoFactory;
        _attachmentAdditionToPathsConverter = attachmentAdditionToPathsConverter;
        _directoryWrapper = directoryWrapper;
        _pathWrapper = pathWrapper;
        _supportPackageTargetPathService = supportPackageTargetPathService;
    }

    public async Task<SupportPackageFile> CreateSupportPackage(AttachmentContent attachmentContent)
    {
        var supportPackageId = attachmentContent.GetSupportPackageId();

        string supportPackageFilePath = _supportPackageTargetPathService.GetArchiveBaseFilePath(attachmentContent.HardwareId);

        var additionalFiles = CreateListWithExistingFiles(attachmentContent.GetAdditionalFilePaths(_attachmentAdditionToPathsConverter));

        // The zip size and zip count limits are passed as 0 and default; what those values mean is
        // decided by the engine.
        var supportPackages = await _createSupportPackageEngine.CreateSupportPackage(supportPackageId: supportPackageId,
            vehicleId: attachmentContent.VehicleId, additionalFiles: additionalFiles,
            maxZipSizeInMb: 0, maxNumberOfZips: default, outputDirectory: supportPackageFilePath);

        // First throws InvalidOperationException if the engine returns no packages; any packages
        // after the first are not returned.
        return supportPackages.First();
    }

    /// <summary>
    /// Runs two passes. The first turns each non-empty entry into file info, expanding entries that
    /// contain '*' through HandleSearchPattern and catching factory errors for single entries. The
    /// second keeps only entries whose Exists is true and logs a warning for the rest. Example:
    /// given "C:\logs\*.txt", "" and "C:\a.cfg", with a.cfg missing, only the matching .txt files
    /// are returned.
    /// </summary>
    private List<IFileInfo> CreateListWithExistingFiles(IEnumerable<string> additionalFileList)
    {
        List<IFileInfo> filesBeforeFiltering = new();
        List<IFileInfo> files = new();

        foreach (string file in additionalFileList)
        {
            if (!string.IsNullOrEmpty(file))
            {
                // Only '*' triggers expansion; an entry containing just '?' is treated as one
                // literal path.
                if (file.Contains('*'))
                {
                    IEnumerable<string> enumeratedFiles = HandleSearchPattern(file);
                    // The factory calls for enumerated files sit outside any try, so an exception
                    // here propagates out of CreateSupportPackage.
                    filesBeforeFiltering.AddRange(enumeratedFiles.Select(enumeratedFile => _fileInfoFactory.Create(enumeratedFile)));
                }
                else
                {
                    try
                    {
                        filesBeforeFiltering.Add(_fileInfoFactory.Create(file));
                    }
                    catch (Exception e)
                    {
                        Logger.LogError("Could not create FileInfo from additional file with path: " + file);
                        Logger.LogError(e.Message);
                    }
                }
            }
        }

        foreach (IFileInfo? file in filesBeforeFiltering)
        {
            if (file.Exists)
            {
                files.Add(file);
            }
            else
            {
                Logger.LogWarning("Additional file with path " + file.FullName + " not found. Removed from list.");
            }
        }

        return files;
    }

    /// <summary>
    /// Splits the entry into a directory and a file-name pattern, then lists matching files in that
    /// directory only, without subfolders. For example, "C:\logs\app*.log" searches "C:\logs" with
    /// "app*.log". Any exception, or an empty directory or pattern part, is logged and yields an
    /// empty list, so the entry contributes no files.
    /// </summary>
    [SuppressMessage("Style", "IDE0063:Verwendung einfacher \"using\"-Anweisung", Justification = "Debugging purpose")]
    private IEnumerable<string> HandleSearchPattern(string additionalFile)
    {
        string? path;
        string? searchPattern;
        try
        {
            path = _pathWrapper.GetDirectoryName(additionalFile);
            Logger.LogDebug("Path from additional file: " + path);
            searchPattern = _pathWrapper.GetFileName(additionalFile);
            Logger.LogDebug("SearchPattern from additional file: " + searchPattern);
        }
        catch (Exception e)
        {
            Logger.LogError("Could not get path or searchPattern from additional file string '" + additionalFile + "'!");
            Logger.LogError(e.Message);
            return new List<string>();
        }

        try
        {
            if (string.IsNullOrEmpty(path) || string.IsNullOrEmpty(searchPattern))
            {
                Logger.LogError("Could not get path or searchPattern from additional file string '" + additionalFile + "'! They are empty or null");
                return new List<string>();
            }
            
            return _directoryWrapper.EnumerateFiles(path, searchPattern, SearchOption.TopDirectoryOnly);
        }
        catch (Exception e)
        {
            Logger.LogError($"Issue with {additionalFile}: could not perform Directory.Enumerate with path '{path}' and search pattern '{searchPattern}'. {e.Message}");
            return new List<string>();
        }
    }
}
