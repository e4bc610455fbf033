/*
 * Returns a fixed, hard-coded set of six supported languages without reading any file. Get writes
 * a trace message, maps each code through the culture-to-display-name mapper and tags the label,
 * then returns an already completed task. Apart from the mapper and the logger no state is kept,
 * so each call rebuilds the list.
 */
namespace DorleVan.Infrastructure.Configuration.Simulation
{
    using Common.Logging;
    using DorleVan.Application.Common.Interfaces.Configuration;
    using DorleVan.Domain.Contexts.Configuration.Language;
    using DorleVan.Infrastructure.Configuration.Mappings;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Threading.Tasks;

    /// <summary>
    /// Simulation alternative for <see cref="LanguageConfigurationService"/>.
    /// </summary>
    public class LanguageConfigurationServiceSimulation : ILanguageConfigurationService
    {
        private static readonly ILog Logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private readonly ICultureInfoToDisplayNameMapper _cultureInfoToDisplayNameMapper;

        /// <summary>
        /// Initializes a new instance of the <see cref="LanguageConfigurationServiceSimulation"/> class.
        /// </summary>
        /// <param name="cultureInfoToDisplayNameMapper">The culture information to display name mapper.</param>
        public LanguageConfigurationServiceSimulation(ICultureInfoToDisplayNameMapper cultureInfoToDisplayNameMapper)
        {
            this._cultureInfoToDisplayNameMapper = cultureInfoToDisplayNameMapper;
        }

        /// <summary>
        /// Loads all supported languages
        /// </summary>
        /// <returns>load task with result of files instance</returns>
        public Task<LanguageConfiguration> Get()
        {
            // Written on every call, so the log shows each time the simulated languages are
            // served.
            Logger.Trace("Using LanguageConfigurationService in Simulation Mode!");
            // Codes are mapped in list order, and each label is whatever the mapper returns plus "
            // (SIM)": a mapper label L for "de" becomes "L (SIM)". Because the list is constant,
            // no emptiness check or configuration exception is needed here, unlike the file-based
            // service.
            return
                Task.FromResult
                (
                    new LanguageConfiguration
                    (
                        new List<string>
                        {
                            "de",
                            "en",
                            "fr",
                            "es",
                            "ja",
                            "zh"
                        }.Select
                        (
                            lang => new SupportLanguage
                            (
                                new TwoLetterIsoLanguageName(lang),
                                this._cultureInfoToDisplayNameMapper.GetTranslatedLanguageLabel
                                (
                                    new TwoLetterIsoLanguageName(lang)
                                ) + " (SIM)"
                            )
                        ).ToList()
                    )
                );
        }
    }
}
