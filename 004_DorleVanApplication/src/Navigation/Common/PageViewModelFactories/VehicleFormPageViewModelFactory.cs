/*
 * Builds the vehicle form page's view model, with localized brand and product-group drop-downs and
 * a preselected answer index for each. An answer index already stored on the ticket wins.
 * Otherwise the ticket's German labels are matched, ignoring case, against the German RTS lists to
 * find an id, and DictionaryHelper locates that id in the localized lists. A product group that
 * matches no German label gets a second lookup after a fixed rewrite of a few older German names.
 * Any failure while building is traced and rethrown.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using DorleVan.Application.Common.Interfaces;
using DorleVan.Application.Common.Tools;
using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Interfaces;
using DorleVan.Application.Navigation.NavigationPageViewModels.Vehicle;
using DorleVan.Domain.Contexts.TicketData;
using Common.Logging;
using System.Diagnostics;
using MediatR;

   namespace DorleVan.Application.Navigation.Common.PageViewModelFactories
{
    public class VehicleFormPageViewModelFactory : GeneralPageViewModelFactory<VehicleFormPageValidationResultWithInputs>
    {
        /// <summary>
        /// One static logger, shared by all instances and named after the declaring type found
        /// through reflection.
        /// </summary>
        private static readonly ILog Logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private readonly IPersistenceService _persistenceService;
        private readonly IRtsGermanLoader _rtsGermanLoader;
       private readonly IRtsLocalizedLoader _rtsLocalizedLoader;
        private readonly IMediator _mediator;

        public VehicleFormPageViewModelFactory(IPersistenceService persistenceService, IRtsGermanLoader rtsGermanProductGroupLoader, IRtsLocalizedLoader rtsLocalizedProductGroupLoader, IMediator mediator)
        {
            _persistenceService = persistenceService;
            _rtsGermanLoader = rtsGermanProductGroupLoader;
            _rtsLocalizedLoader = rtsLocalizedProductGroupLoader;
            _mediator = mediator;
        }

        public override async Task<PageViewModel> Create(VehicleFormPageValidationResultWithInputs validationResult)
        {
            var ticket = await _persistenceService.Get();

            // Any exception is written to the trace with its type and message. It is then rethrown
            // with throw;, which keeps the original stack trace.
            try
            {
                // Each list is null when the localized loader returns no data, and the matching
                // drop-down below is then null too.
                var localizedBrandsFromRts = (await _rtsLocalizedLoader.GetLoadedData())?.Brands;
                var localizedProductGroupsFromRts = (await _rtsLocalizedLoader.GetLoadedData())?.ProductGroups;

                // The right side of ?? runs only when the ticket has no vehicle data or no stored
                // index, so the German brand lookup is skipped once an index is stored.
                var answerIndexBrandLocalized = ticket.VehicleData?.AnswerIndexBrandLocalized ??
                                                DictionaryHelper.GetAnswerIndex(localizedBrandsFromRts,
                                                    await GetSelectedBrandId(ticket));
                var answerIndexProductGroup = ticket.VehicleData?.AnswerIndexProductGroupLocalized ??
                                              DictionaryHelper.GetAnswerIndex(localizedProductGroupsFromRts,
                                                  await GetSelectedProductGroupId(ticket));

                // Keys "3" and "5" are left out of the brand drop-down. The answer index above is
                // still computed against the unfiltered localized list.
                var availableBrandsForDropDown = localizedBrandsFromRts
                    ?.Where(b => b.Key != "3" && b.Key != "5")
                    .Select(pair => new IdLabelTupleViewModel(new IdLabelTuple(pair.Key, pair.Value)));


                // Key "2" is likewise left out of the product-group drop-down.
                var availableProductGroupsForDropDown =
                    localizedProductGroupsFromRts?.Where(g => g.Key != "2")
                        .Select(pair => new IdLabelTupleViewModel(new IdLabelTuple(pair.Key, pair.Value)));

                var viewmodel = new VehicleFormPageViewModel(ticket.VehicleData, availableBrandsForDropDown,
                    answerIndexBrandLocalized, availableProductGroupsForDropDown, answerIndexProductGroup,
                    validationResult, _mediator);

                return viewmodel;

            }
            catch (Exception e)
            {
                Trace.WriteLine($"{e.GetType()} thrown: ${e.Message}");
                throw;
            }
        }

        /// <summary>
        /// Returns an empty string when the ticket has no vehicle data. Otherwise it returns the
        /// key of the first German RTS brand whose label equals BrandGerman, ignoring case. With no
        /// match or no loaded brands the result is null, because a default KeyValuePair has a null
        /// key.
        /// </summary>
        private async Task<string> GetSelectedBrandId(ITicketData ticket)
        {
            if (ticket.VehicleData == null)
            {
                return string.Empty;
            }

            var germanRtsProductGroups = (await _rtsGermanLoader.GetLoadedData())?.Brands;

            return germanRtsProductGroups?.FirstOrDefault(brand =>
                brand.Value.Equals(ticket.VehicleData.BrandGerman, StringComparison.InvariantCultureIgnoreCase)).Key;
        }

        /// <summary>
        /// Resolves the id the same way as GetSelectedBrandId, but retries with a rewritten label
        /// when the direct match gives null or empty.
        /// </summary>
        private async Task<string> GetSelectedProductGroupId(ITicketData ticket)
        {
            if (ticket.VehicleData == null)
            {
                return string.Empty;
            }

            var germanRtsProductGroups = (await _rtsGermanLoader.GetLoadedData())?.ProductGroups;
            var productGroupIdFromXsf = germanRtsProductGroups?.FirstOrDefault(productGroup =>
                    productGroup.Value.Equals(ticket.VehicleData.ProductGroupGerman,
                        StringComparison.InvariantCultureIgnoreCase))
                .Key;

            if (string.IsNullOrEmpty(productGroupIdFromXsf))
            {
                Logger.Warn(
                    "Could not map German XD product group with German RTS product group. Will perform special rewrite logic for certain product groups.");

                var deprecatedXsfValue = ticket.VehicleData.ProductGroupGerman;

                var newQuaravexValue = deprecatedXsfValue;
                // Example: "Supersportwagen" finds no German label, so it is rewritten to "PKW",
                // and the key of the group labelled "PKW" is returned if there is one.
                switch (deprecatedXsfValue)
                {
                    case "Personenwagen":
                    case "Supersportwagen":
                        newQuaravexValue = "PKW";
                        break;
                    case "Lastkraftwagen":
                        newQuaravexValue = "LKW";
                        break;
                    case "Omnibus":
                        newQuaravexValue = "Bus";
                        break;
                    case "Industrie-Aggregate":
                        newQuaravexValue = "Motor/IMO/IAG";
                        break;
                    // An unknown label keeps its value, so the second lookup repeats the first and
                    // gives null again.
                    default:
                        Logger.Warn("Could not find a mapping for German XD product group '" + deprecatedXsfValue + "'!");
                        break;
                }

                if (!string.Equals(deprecatedXsfValue, newQuaravexValue, StringComparison.InvariantCultureIgnoreCase))
                {
                    Logger.Info("Replaced old value '" + deprecatedXsfValue + "' with new value '" + newQuaravexValue + "'.");
                }

                productGroupIdFromXsf =
                    germanRtsProductGroups?.FirstOrDefault(productGroup =>
                        productGroup.Value.Equals(newQuaravexValue, StringComparison.InvariantCultureIgnoreCase)).Key;
            }

            // Null when neither the direct label nor the rewritten label matches.
            return productGroupIdFromXsf;
        }
    }
}
