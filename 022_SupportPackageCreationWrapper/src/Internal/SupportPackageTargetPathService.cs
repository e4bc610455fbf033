using System;
using Common.Logging;
using SupportPackageCreationWrapper.Internal;
using SystemInformationProvider;
using SystemInterface;
using SystemInterface.IO;

namespace SupportPackageCreationWrapper.Internal
{
    internal interface ISupportPackageTargetPathService
    {
        string GetArchiveBaseFilePath(string supportPackageId);
    }

    internal class SupportPackageTargetPathService : ISupportPackageTargetPathService
    {
        private const string BifFallbackHardwareId = "Unknown";
        private const string BifPrefixTools = "S";
        private const string BifPrefixFeedback = "F";

        private readonly IDateTime _dateTimeInstance;
        private readonly IPath _pathInstance;
        private readonly ISupportPackageCreationServiceSettings _supportPackageCreationServiceSettings;
        private readonly IHardwareIdProvider _hardwareIdProvider;

        /// <summary>
        ///  Initializes a new instance of the <see cref="SupportPackageTargetPathService"/> class.
        /// </summary>
        /// <param name="supportPackageCreationServiceSettings">The support package creation service.</param>
        /// <param name="dateTimeInstance">Current date time. </param>
        /// <param name="pathInstance">A path implementation. Can be mocked for testing purposes.</param>
        /// <param name="hardwareIdProvider">Provides hardware information</param>
        /// <exception cref="ArgumentNullException"></exception>
        public SupportPackageTargetPathService(ISupportPackageCreationServiceSettings supportPackageCreationServiceSettings,
            IHardwareIdProvider hardwareIdProvider, IDateTime dateTimeInstance, IPath pathInstance)
        {
            _dateTimeInstance = dateTimeInstance ?? throw new ArgumentNullException(nameof(dateTimeInstance));
            _pathInstance = pathInstance ?? throw new ArgumentNullException(nameof(pathInstance));
            _supportPackageCreationServiceSettings = supportPackageCreationServiceSettings ??
                                                     throw new ArgumentNullException(nameof(supportPackageCreationServiceSettings));
            _hardwareIdProvider = hardwareIdProvider ??
                                  throw new ArgumentNullException(nameof(hardwareIdProvider));
        }

        /// <summary>
        /// Returns a file path based on a support package id, hardware id, date time stamp and a fixed prefix to store a support package result.
        /// </summary>
        /// <param name="supportPackageId">The support package id in the csn file.</param>
        /// <returns>The path to that file.</returns>
        public string GetArchiveBaseFilePath(string supportPackageId)
        {
            // A blank hardware id becomes "Unknown" so the file name always has that part.
            var hardwareId = string.IsNullOrWhiteSpace(_hardwareIdProvider.HardwareId)
                ? BifFallbackHardwareId
                : _hardwareIdProvider.HardwareId;

            var resultFolderPath = _supportPackageCreationServiceSettings.ResultFolderPath;

            var prefix = GetPrefix(supportPackageId);
            // Example: feedback id, hardware id ABC at 2024-01-01 12:00:00 gives
            // F_ABC_20240101_120000.zip. Two calls in the same second produce the same name.
            var fileName = prefix + "_" + hardwareId + "_" +
                           _dateTimeInstance.Now.DateTimeInstance.ToString("yyyyMMdd_HHmmss") + ".zip";
            return _pathInstance.Combine(resultFolderPath, fileName);
        }

        private string GetPrefix(string supportPackageId)
        {
            // Ids listed in the feedback setting get "F", compared ignoring case; blank or other
            // ids get "S".
            if (string.IsNullOrWhiteSpace(supportPackageId)) return BifPrefixTools;

            foreach (var feedbackValue in _supportPackageCreationServiceSettings.SupportPackageIdFeedback)
            {
                if (feedbackValue.Equals(supportPackageId, StringComparison.InvariantCultureIgnoreCase))
                {
                    return BifPrefixFeedback;
                }
            }
            return BifPrefixTools;
        }
    }
}
