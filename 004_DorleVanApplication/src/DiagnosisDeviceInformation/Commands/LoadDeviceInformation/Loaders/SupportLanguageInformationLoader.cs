/*
 * Turns the platform information's UI language into a two-letter language. A ticket updater
 * registered at construction writes that language to the ticket as the contact-person language.
 * Load waits on the platform information loader, so that loader's data feeds this one.
 */
using System.Threading;
using System.Threading.Tasks;
using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Base;
using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Interfaces;
using DorleVan.Domain.Contexts.Configuration.Language;
using DorleVan.Domain.Contexts.TicketData.Setters;

namespace DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders
{
    public class SupportLanguageInformationLoader : InfrastructureDataItemLoader<TwoLetterIsoLanguageName>, ISupportLanguageInformationLoader
    {
        private readonly IPlatformInformationLoader _platformInformationLoader;

        public SupportLanguageInformationLoader(IPlatformInformationLoader platformInformationLoader, 
            IAutomaticTicketUpdaterForLoaderFactory automaticTicketUpdaterForLoaderFactory)
            : base(InfrastructureLoaderMode.Refreshable)
        {
            _platformInformationLoader = platformInformationLoader;

            // The updater wraps SetXsfLanguageToTicket and is handed to the base; when it runs is
            // decided there, not here.
            var ticketUpdater = automaticTicketUpdaterForLoaderFactory
                .CreateTicketUpdater<TwoLetterIsoLanguageName>(SetXsfLanguageToTicket);

            SetAutomaticTicketUpdater(ticketUpdater);
        }

        protected override bool DataLoadingSuccessful(TwoLetterIsoLanguageName loadedData)
        {
            // If platform information is null, a language is still built from a null UI language;
            // this check then rejects any result whose IsoName is null or empty.
            return loadedData != null && !string.IsNullOrEmpty(loadedData.IsoName);
        }

        protected override async Task<TwoLetterIsoLanguageName> Load(CancellationToken cancellationToken)
        {
            var platformInformation = await _platformInformationLoader.GetLoadedData();
            return new TwoLetterIsoLanguageName(platformInformation?.UiLanguage);
        }

        private async Task SetXsfLanguageToTicket(ITicketSetterService ticketSetterService, TwoLetterIsoLanguageName language)
        {
            await ticketSetterService.SetXsfContactPersonLanguage(language);
        }
    }
}
