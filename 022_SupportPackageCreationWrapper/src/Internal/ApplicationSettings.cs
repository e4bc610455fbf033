using System.Collections.Generic;

namespace SupportPackageCreationWrapper.Internal
{
    /// <summary>
    ///     Simple data container class to store all application settings.
    /// </summary>
    internal class ApplicationSettings
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationSettings" /> class.
        /// </summary>
        public ApplicationSettings(string supportPackageCreatorToolPath, string supportPackageResultFolderPath,
            string supportPackageSplitSize, string supportPackageCreationMaxWaitTimeForServiceStartInMinutes,
            List<string> supportPackageIdFeedback)
        {
            // Values are taken as read; only the two numeric settings are checked, by parsing.
            SupportPackageCreatorToolPath = supportPackageCreatorToolPath;
            SupportPackageResultFolderPath = supportPackageResultFolderPath;
            // The list comes from splitting a comma separated setting, so entries keep any
            // surrounding spaces.
            SupportPackageIdFeedback = supportPackageIdFeedback;
            // int.Parse throws FormatException on a missing or non-numeric value, which fails
            // engine startup.
            SupportPackageSplitSize = int.Parse(supportPackageSplitSize);
            SupportPackageCreationMaxWaitTimeForServiceStartInMinutes =
                int.Parse(supportPackageCreationMaxWaitTimeForServiceStartInMinutes);
        }

        /// <summary>
        /// Gets the support package creator tool path.
        /// </summary>
        public string SupportPackageCreatorToolPath { get; }

        /// <summary>
        /// Gets the support package result folder path.
        /// </summary>
        public string SupportPackageResultFolderPath { get; }

        /// <summary>
        /// Gets the support package split size.
        /// </summary>
        public int SupportPackageSplitSize { get; }

        /// <summary>
        /// Gets the support package creation maximum wait time for service start in minutes.
        /// </summary>
        public int SupportPackageCreationMaxWaitTimeForServiceStartInMinutes { get; }

        /// <summary>
        /// Gets a feedback type provider.
        /// </summary>
        public List<string> SupportPackageIdFeedback { get; }
    }
}
