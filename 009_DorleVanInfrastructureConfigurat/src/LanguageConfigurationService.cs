/*
 * Reads the supported-language list from a JSON file whose path comes from the injected settings,
 * checks that it holds at least one entry, and turns each entry into a SupportLanguage whose label
 * comes from the culture-to-display-name mapper. Get drives the whole flow: it calls
 * LoadConfiguration for the raw text, deserializes it with Newtonsoft.Json, validates it, then
 * maps it. All work runs synchronously on the calling thread and the returned task is already
 * completed. Nothing is cached, so every call rereads and reparses the file.
 */
namespace DorleVan.Infrastructure.Configuration
{
    using Common.Logging;
    using Newtonsoft.Json;
    using DorleVan.Application.Common.Exceptions;
    using DorleVan.Application.Common.Interfaces.Configuration;
    using DorleVan.Domain.Contexts.Configuration.Language;
    using DorleVan.Infrastructure.Configuration.DataTransferObjects;
    using DorleVan.Infrastructure.Configuration.Mappings;
    using SystemInterface.IO;
    using System.Linq;
    using System.Reflection;
    using System.Threading.Tasks;

    /// <summary>
    /// Provides SupportLanguage information.
    /// </summary>
    /// <seealso cref="DorleVan.Application.Common.Interfaces.Configuration.ILanguageConfigurationService" />
    public class LanguageConfigurationService : ILanguageConfigurationService
    {
        /// <summary>
        /// One logger shared by all instances; GetCurrentMethod in a static field initializer runs
        /// inside the static constructor, so DeclaringType resolves to this class.
        /// </summary>
        private static readonly ILog Logger = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);
        private readonly IFile _fileInstance;
        private readonly ICultureInfoToDisplayNameMapper _cultureInfoToDisplayNameMapper;
        private readonly ILanguageConfigurationServiceSettings _settings;

        /// <summary>
        /// Initializes a new instance of the <see cref="LanguageConfigurationService"/> class.
        /// </summary>
        /// <param name="file">The file.</param>
        /// <param name="cultureInfoToDisplayNameMapper">The culture information to display name mapper.</param>
        /// <param name="settings">The settings.</param>
        public LanguageConfigurationService(
            IFile file,
            ICultureInfoToDisplayNameMapper cultureInfoToDisplayNameMapper,
            ILanguageConfigurationServiceSettings settings
        )
        {
            this._fileInstance = file;
            this._cultureInfoToDisplayNameMapper = cultureInfoToDisplayNameMapper;
            this._settings = settings;
        }

        /// <summary>
        /// Gets settings for the supported languages.
        /// </summary>
        /// <returns>All supported languages.</returns>
        public Task<LanguageConfiguration> Get()
        {
            // Malformed JSON makes the deserializer throw its own exception here, which is not
            // caught, so the check below only covers well-formed content.
            LanguageConfigurationDto uncheckedInput =
                JsonConvert.DeserializeObject<LanguageConfigurationDto>(this.LoadConfiguration());

            // Rejects a JSON null document, a missing or null SupportedLanguageList and an empty
            // list alike; the error is logged before throwing, so the cause reaches the log even
            // if a caller catches the exception.
            if (uncheckedInput == null ||
                uncheckedInput.SupportedLanguageList == null ||
                uncheckedInput.SupportedLanguageList.Count < 1
            )
            {
                Logger.Error("Json for supported languages (list) cannot be serialized! Please check whether the document is given at the configured location and if the content matches the constructor parameter names.");
                throw new SupportLanguageConfigurationException(
                    "The input file could not be serialized! No languages given to select."
                );
            }

            // Entries keep the file's order: a list of "de" then "en" yields two SupportLanguage
            // values in that order, each labelled by the mapper for its code.
            return Task.FromResult(
                new LanguageConfiguration(
                    uncheckedInput.SupportedLanguageList.Select(
                        lang => new SupportLanguage(new TwoLetterIsoLanguageName(lang.TwoLetterIsoLanguageName), this._cultureInfoToDisplayNameMapper.GetTranslatedLanguageLabel(new TwoLetterIsoLanguageName(lang.TwoLetterIsoLanguageName)))
                    ).ToList()
                )
            );
        }

        /// <summary>
        /// Loads the actual configuration from the config file
        /// </summary>
        /// <returns>
        /// Raw content of configuration file as string
        /// </returns>
        private string LoadConfiguration()
        {
            return this._fileInstance.ReadAllText(this._settings.ConfigFilePath);
        }
    }
}
