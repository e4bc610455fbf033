/*
 * Simulates support package creation without reading the attachment content. After
 * SimulationSettings.LongDelay it does one of two things: if the flag set through
 * ShouldThrowException is on, it throws SupportPackageWasNotBuiltException; otherwise it writes a
 * small text file named SimulationMode_SupportPackage_Single.zip into the configured result folder
 * and returns that file. The flag is plain instance state, and the simulation registration
 * resolves this service as a single instance, so one toggle reaches every consumer.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Extensions.Logging;
using DorleVan.Application.Attachment.Interfaces;
using DorleVan.Application.Common.Exceptions;
using DorleVan.Application.GarritecSupportService.Attachments;
using DorleVan.CrossCutting;
using System.Reflection;
using System.Threading.Tasks;
using DorleVan.Infrastructure.SupportPackages.Creator;
using SupportPackageCreationWrapper;
using SupportPackagesShared.DataTypes;
using SupportToolSystemWrapper.Interfaces;

namespace DorleVan.Infrastructure.SupportPackages.Creator.Simulation;

[ExcludeFromCodeCoverage]
public class SupportPackageCreationServiceSimulation : ISupportPackageCreationService
{
    private readonly ILogger _logger = LoggerProvider.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    private readonly IDirectory _directoryWrapper;
    private readonly IFile _fileWrapper;
    private readonly IPath _pathWrapper;
    private readonly ISupportPackageCreationServiceSettings _settings;

    /// <summary>
    /// Read only after the delay, so a toggle made while a creation call is waiting still decides
    /// that call's outcome.
    /// </summary>
    private bool _shouldThrow;

    public SupportPackageCreationServiceSimulation(
        ISupportPackageCreationServiceSettings settings,
        IPath pathWrapper,
        IFile fileWrapper,
        IDirectory directoryWrapper)
    {
        _settings = settings;
        _pathWrapper = pathWrapper;
        _fileWrapper = fileWrapper;
        _directoryWrapper = directoryWrapper;
    }

    public async Task<SupportPackageFile> CreateSupportPackage(AttachmentContent attachmentContent)
    {
        _logger.LogTrace("Will not run support package creation in Simulation Mode! This is about simulating success or failure only.");

        return await CreateExampleResultFile();
    }

    public void ShouldThrowException(bool shouldThrow)
    {
        _shouldThrow = shouldThrow;
    }

    private async Task<SupportPackageFile> CreateExampleResultFile()
    {
        await Task.Delay(SimulationSettings.LongDelay);

        if (_shouldThrow)
        {
            throw new SupportPackageWasNotBuiltException();
        }

        // Plain concatenation with no separator, so ResultFolderPath must end with one. For
        // example, "out\" gives "out\SimulationMode_SupportPackage_Single.zip", while "out" gives
        // "outSimulationMode_SupportPackage_Single.zip" in the parent folder.
        string resultFileFullPath = _settings.ResultFolderPath + "SimulationMode_SupportPackage_Single.zip";

        if (!_directoryWrapper.Exists(_pathWrapper.GetDirectoryName(resultFileFullPath)))
        {
            _directoryWrapper.CreateDirectory(_pathWrapper.GetDirectoryName(resultFileFullPath));
        }

        _fileWrapper.WriteAllText(resultFileFullPath, "Simulationsdaten");
        return new SupportPackageFile(resultFileFullPath);
    }
}
