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
        /// <param name="vehicleFilter">Vehicle FIN as filter.</param>
        /// <param name="additionalFiles">Additional files.</param>
        /// <param name="splitSize">Defines the split file size</param>
        /// <param name="timeout">Defines the timeout in minutes to wait for the service start</param>
        /// <param name="targetFileName">The base file path to save the created support packages.</param>
        /// <returns>A list of supportpackage files</returns>
        Task<List<SupportPackageFile>> CreateSupportPackage(string supportPackageId, string vehicleFilter, IReadOnlyCollection<IFileInfo> additionalFiles, int? splitSize, int? timeout, string targetFileName);
    }
}
