/*
 * Simulated zipper whose CreateSingleZip does nothing, so no source file is read and no archive is
 * written at the target path.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using AttachmentZipper;
using SupportToolSystemWrapper.Interfaces;

namespace DorleVan.Infrastructure.SupportPackages.Creator.Simulation;

[ExcludeFromCodeCoverage]
public class FileZipperSimulation : IFileZipper
{
    public void CreateSingleZip(IEnumerable<IFileInfo> sourceFiles, string targetFileFullPath, string? args = null, string? fin = null, string? readme = null, string? deviceInfoFilePath = null)
    {
    }
}
