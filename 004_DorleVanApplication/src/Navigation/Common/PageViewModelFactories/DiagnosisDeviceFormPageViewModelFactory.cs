/*
 * Builds the diagnosis device form page's view model from the persisted ticket's device data and
 * the release list of the German RTS loader. Create turns each release key/value pair into an
 * id-label view model and falls back to an empty list when there is nothing to show. It also
 * decides whether the open-shell system number hint is shown, taking the open-shell flag from the
 * wizard settings. The soft recovery settings and the mediator are passed through to the page
 * unchanged.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DorleVan.Application.Common.Interfaces;
using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation;
using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Interfaces;
using DorleVan.Application.Monitoring;
using DorleVan.Application.Navigation.NavigationPageViewModels.DiagnosisDevice;
using DorleVan.Application.WizardSettings;
using DorleVan.Domain.Contexts.Configuration.SoftRecoveryMode;
using DorleVan.Domain.Contexts.TicketData;
using MediatR;

namespace DorleVan.Application.Navigation.Common.PageViewModelFactories
{
    public class DiagnosisDeviceFormPageViewModelFactory : GeneralPageViewModelFactory<DiagnosisDeviceFormPageValidationResultWithInputs>
    {
        private readonly IWizardSettings _wizardSettings;
        private readonly IPersistenceService _persistenceService;
        private readonly IRtsGermanLoader _rtsGermanLoader;
        private readonly IMediator _mediator;
        private readonly global::DorleVan.Domain.Contexts.Configuration.SoftRecoveryMode.SoftRecoverySettings _softRecoverySettings;

        public DiagnosisDeviceFormPageViewModelFactory(IPersistenceService persistenceService, IRtsGermanLoader rtsGermanLoader,
            IWizardSettings wizardSettings, IMediator mediator, SoftRecoverySettings softRecoverySettings)
        {
            _persistenceService = persistenceService;
            _rtsGermanLoader = rtsGermanLoader;
            _wizardSettings = wizardSettings;
            _mediator = mediator;
            _softRecoverySettings = softRecoverySettings;
        }

        public override async Task<PageViewModel> Create(
            DiagnosisDeviceFormPageValidationResultWithInputs validationResult)
        {
            var ticket = await _persistenceService.Get();
            var rtsResult = await _rtsGermanLoader.GetLoadedData();
            var diagnosisDeviceData = ticket.DiagnosisDeviceData;
            // The null-conditional operators make rtsReleases null, rather than throwing, when the
            // loaded data or its Releases are missing. The ?? below then supplies an empty list.
            var rtsReleases =
                rtsResult?.Releases?.Select(pair => new IdLabelTupleViewModel(new IdLabelTuple(pair.Key, pair.Value)));

            return new DiagnosisDeviceFormPageViewModel(diagnosisDeviceData,
                rtsReleases ?? new List<IdLabelTupleViewModel>(), validationResult,
                ShowOpenShellSystemNumberInfo(_wizardSettings.IsOpenShell, diagnosisDeviceData), _mediator,
                _softRecoverySettings);
        }

        /// <summary>
        /// Outside open-shell mode this is always false. In open-shell mode it is true when there
        /// is no device data, when the system number is null, empty or whitespace, or when it
        /// begins with "00". Examples: "0041" gives true, "   " gives true and "4100" gives false.
        /// </summary>
        private bool ShowOpenShellSystemNumberInfo(bool isOpenShell, DiagnosisDevice diagnosisDeviceData)
        {
            if (!isOpenShell)
            {
                return false;
            }

            if (diagnosisDeviceData == null)
            {
                return true;
            }

            if (string.IsNullOrWhiteSpace(diagnosisDeviceData.SystemNumber))
            {
                return true;
            }

            if (diagnosisDeviceData.SystemNumber != null && diagnosisDeviceData.SystemNumber.StartsWith("00"))
            {
                return true;
            }

            return false;
        }
    }
}
