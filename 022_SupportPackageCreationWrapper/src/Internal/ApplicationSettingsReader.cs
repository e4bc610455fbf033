/*
 * Reads the wrapper's settings from an XML config file and turns them into an ApplicationSettings
 * object. A missing file is logged and rethrown; any other error passes through unlogged.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Common.Logging;
using Evlelix.Utilities.Classes;

namespace SupportPackageCreationWrapper.Internal
{
    internal class ApplicationSettingsReader
    {
        private static readonly ILog Logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        internal ApplicationSettings GetAllApplicationSettingsFromConfigFile(string configFilePath)
        {
            try
            {
                var reader = new XmlConfigReader(configFilePath);

                // Splits the raw value on commas without trimming, so "a, b" yields "a" and " b".
                var supportPackageIdFeedbackIds = reader.GetValueFromKey("SupportPackageIdFeedback").ToString()
                    .Split(',');

                // Split size and wait time stay strings here; ApplicationSettings parses them with
                // int.Parse, so a non-numeric value throws FormatException from that constructor.
                return new ApplicationSettings(
                    reader.GetValueFromKey("SupportPackageCreatorToolPath").ToString(),
                    reader.GetValueFromKey("SupportPackageResultFolderPath").ToString(),
                    reader.GetValueFromKey("SupportPackageSplitSize").ToString(),
                    reader.GetValueFromKey("SupportPackageCreationMaxWaitTimeForServiceStartInMinutes")
                        .ToString(),
                    supportPackageIdFeedbackIds.ToList());
            }
            catch (FileNotFoundException fnfex)
            {
                Logger.Error(fnfex.Message);
                throw;
            }
        }
    }
}
