using SupportPackagesShared.DataTypes;
using System.Collections.Generic;
using System.Threading.Tasks;
using SystemInterface.IO;

namespace SupportPackageCreationWrapper
{
    /// <summary>
    /// ICreateSupportPackageEngine interface to call the SupportPackageCreator.
    /// </summary>
    public interface ICreateSupportPackageEngine
    {
        /// <summary>
        /// Creates a support package with the name given in support package id and the given vehicle fin adressed vehicle (default is '*') and store it into the archiveBaseFilePath
        /// </summary>
        /// <param name="supportPackageId">The id of the support package in csn</param>
        /// <param name="vehicleId">Vehicle FIN as filter.</param>
        /// <param name="additionalFiles">Additional files.</param>
        /// <param name="maxZipSizeInMb">Defines the split file size</param>
        /// <param name="maxNumberOfZips">The most zips the package may be split into (null or 0: no limit)</param>
        /// <param name="outputDirectory">The base file path (.zip) or the folder to save the created support packages.</param>
        /// <returns>A list of supportpackage files</returns>
        Task<List<SupportPackageFile>> CreateSupportPackage(string supportPackageId, string vehicleId, IReadOnlyCollection<IFileInfo> additionalFiles, int? maxZipSizeInMb, int? maxNumberOfZips, string outputDirectory);
    }
}
