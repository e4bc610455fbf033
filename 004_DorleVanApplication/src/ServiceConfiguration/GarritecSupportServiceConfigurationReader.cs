/*
 * Loads the list of service configurations from a JSON file whose path depends on soft recovery
 * mode and on whether the country is China, and converts single entries into MainComponent domain
 * objects. Reading never throws: any failure is logged and reported as null. Conversion maps each
 * attachment entry by its type and keeps the entry's skip flag.
 */
using Microsoft.Extensions.Logging;
using DorleVan.Application.ServiceConfiguration.DataTransferObjects;
using DorleVan.CrossCutting;
using DorleVan.Domain.Contexts.Configuration.SoftRecoveryMode;
using DorleVan.Domain.Contexts.TicketData;
using DorleVan.Domain.Contexts.TicketData.Attachments;
using System.Reflection;
using System.Text.Json;

namespace DorleVan.Application.ServiceConfiguration
{
    public class GarritecSupportServiceConfigurationReader
        : IGarritecSupportServiceConfigurationReader
    {
        /// <summary>
        /// A static logger whose category is this class, found by reflection on the current method.
        /// </summary>
        private static readonly ILogger Logger = LoggerProvider.GetLogger(MethodBase.GetCurrentMethod()!.DeclaringType);
        private readonly IGarritecSupportServiceConfigurationReaderSettings _settings;

        public GarritecSupportServiceConfigurationReader(IGarritecSupportServiceConfigurationReaderSettings settings)
        {
            _settings = settings;
        }

        public List<GarritecSupportServiceConfiguration>? ReadGarritecSupportServiceConfiguration(SoftRecoverySettings softRecoverySettings, bool countryIsChina)
        {
            try
            {
                // The whole file is read at once. A missing or unreadable file throws here and is
                // handled by the catch below.
                using var streamReader = new StreamReader(GetFilePath(softRecoverySettings, countryIsChina));
                var garritecSupportServiceConfigurationEntryAsString = streamReader.ReadToEnd();

                Logger.LogDebug(garritecSupportServiceConfigurationEntryAsString);

                // Passing null options uses the serializer defaults, so property names must match
                // the record parameters exactly, including case. A file holding [] yields an empty
                // list, while the literal null yields null.
                var deserializedGarritecSupportServiceConfiguration =
                    JsonSerializer.Deserialize<List<GarritecSupportServiceConfiguration>?>(garritecSupportServiceConfigurationEntryAsString, (JsonSerializerOptions?)null);

                if (deserializedGarritecSupportServiceConfiguration is not null)
                    Logger.LogDebug($"Deserialization of {nameof(GarritecSupportServiceConfiguration)} was successful. Found {deserializedGarritecSupportServiceConfiguration.Count} entries.");
                else
                    Logger.LogError($"Could not deserialize {nameof(GarritecSupportServiceConfiguration)} . The deserializer returned 'null'.");

                return deserializedGarritecSupportServiceConfiguration;
            }
            catch (Exception e)
            {
                // Callers get null both for a failed read and for null content, so they cannot
                // tell the two apart.
                Logger.LogError(e, $"Could not read {nameof(GarritecSupportServiceConfiguration)}! Will return 'null'.");
                return null;
            }
        }

        public MainComponent ToMainComponentEntity(GarritecSupportServiceConfiguration garritecSupportServiceConfiguration)
        {
            var attachmentInfoList = new List<AttachmentInfo>();

            // The list can still be null when the JSON omits it, despite its non-nullable type. A
            // null or empty list gives a component with no attachment infos.
            if (garritecSupportServiceConfiguration.AttachmentInfoList is not null && garritecSupportServiceConfiguration.AttachmentInfoList.Any())
            {
                foreach (var attachment in garritecSupportServiceConfiguration.AttachmentInfoList)
                    switch (attachment.AttachmentInfoType)
                    {
                        case AttachmentInfoType.SupportPackage:
                            attachmentInfoList.Add(new AttachmentFromSupportPackage(attachment.Value));
                            break;
                        case AttachmentInfoType.Pattern:
                            attachmentInfoList.Add(new AttachmentAdditionFromPattern(
                                attachment.Value,
                                attachment.Range,
                                attachment.Limit,
                                attachment.MaxFileSizeInBytes));
                            break;
                        // Entries of any other type are dropped without logging.
                        default:
                            break;
                    }
            }

            // ServiceId is used for the id and again as the following argument. Position is not
            // carried over.
            return new MainComponent(new MainComponentId(garritecSupportServiceConfiguration.ServiceId), garritecSupportServiceConfiguration.ServiceId, null, garritecSupportServiceConfiguration.SkipAttachments, attachmentInfoList);
        }

        /// <summary>
        /// Picks one of four paths. For example, soft recovery active with China gives the soft
        /// recovery China path, and both false gives the default path.
        /// </summary>
        private string GetFilePath(SoftRecoverySettings softRecoverySettings, bool countryIsChina)
        {
            if (softRecoverySettings.SoftRecoveryModeActive)
                return countryIsChina ? _settings.SoftRecoveryConfigurationForChinaFilePath :
                    _settings.SoftRecoveryGarritecSupportServiceConfigurationFilePath;

            return countryIsChina ? _settings.DefaultConfigurationForChinaFilePath :
                _settings.DefaultGarritecSupportServiceConfigurationFilePath;
        }
    }
}
