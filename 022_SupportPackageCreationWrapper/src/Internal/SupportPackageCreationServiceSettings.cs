using System;
using System.Collections.Generic;

namespace SupportPackageCreationWrapper.Internal
{
    internal interface ISupportPackageCreationServiceSettings
    {
        string ResultFolderPath { get; }
        string SupportPackageCreatorToolPath { get; }
        List<string> SupportPackageIdFeedback { get; set; }
    }
    internal class SupportPackageCreationServiceSettings : ISupportPackageCreationServiceSettings
    {
        /// <summary>
        ///  Initializes a new instance of the <see cref="SupportPackageCreationServiceSettings"/> class.
        /// </summary>
        /// <param name="supportPackageCreatorToolPath">The support package creator tool path.</param>
        /// <param name="resultFolderPath">The support package result folder path.</param>
        /// <param name="supportPackageIdFeedback">Feedback types.</param>
        /// <exception cref="ArgumentNullException"></exception>
        public SupportPackageCreationServiceSettings(string supportPackageCreatorToolPath, string resultFolderPath, List<string> supportPackageIdFeedback)
        {
            // All three values are required; a null throws ArgumentNullException, which the engine
            // wraps as StartUpException.
            ResultFolderPath = resultFolderPath ?? throw new ArgumentNullException(nameof(resultFolderPath));
            SupportPackageCreatorToolPath = supportPackageCreatorToolPath ?? throw new ArgumentNullException(nameof(supportPackageCreatorToolPath));
            SupportPackageIdFeedback = supportPackageIdFeedback ?? throw new ArgumentNullException(nameof(supportPackageIdFeedback));
        }

        /// <summary>
        /// Gets or sets the support package id feedback list.
        /// </summary>
        /// <value>
        /// The support package id feedback list.
        /// </value>
        public List<string> SupportPackageIdFeedback { get; set; }

        /// <summary>
        /// Gets the result folder path.
        /// </summary>
        /// <value>
        /// The result folder path.
        /// </value>
        public string ResultFolderPath { get; }

        /// <summary>
        /// Gets the support package creator tool path.
        /// </summary>
        /// <value>
        /// The support package creator tool path.
        /// </value>
        public string SupportPackageCreatorToolPath { get; }
    }
}
