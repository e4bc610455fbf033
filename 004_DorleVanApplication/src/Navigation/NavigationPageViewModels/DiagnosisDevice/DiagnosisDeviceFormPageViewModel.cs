using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using JetBrains.Annotations;
using MediatR;
using DorleVan.Application.Common.Commanding;
using DorleVan.Application.Navigation.Common;
using DorleVan.Application.Navigation.Common.TicketModification.ViewModelModifiers;
using DorleVan.Application.Navigation.Common.Validation;
using DorleVan.Application.Navigation.NavigationPageViewModels.Login;
using DorleVan.Application.Validation.Queries.GetValidationResult;
using DorleVan.Domain.Contexts.Configuration.SoftRecoveryMode;
using DorleVan.Domain.Contexts.TicketData;

namespace DorleVan.Application.Navigation.NavigationPageViewModels.DiagnosisDevice
{
    /// <summary>
    /// Wizard page for the diagnosis device. It validates live and stores the system number on
    /// forward or backward navigation.
    /// </summary>
    public class DiagnosisDeviceFormPageViewModel : PageViewModel
    {
        private readonly IMediator _mediator;

        public DiagnosisDeviceFormPageViewModel([CanBeNull] Domain.Contexts.TicketData.DiagnosisDevice diagnosisDevice,
            [NotNull] IEnumerable<IdLabelTupleViewModel> releaseViewModelList,
            DiagnosisDeviceFormPageValidationResultWithInputs validationResult,
            bool showOpenShellSystemNumberInfo,
            IMediator mediator,
            SoftRecoverySettings softRecoverySettings)
        {
            ShowOpenShellSystemNumberInfo = showOpenShellSystemNumberInfo;
            SoftRecoverySettings = softRecoverySettings;

            _mediator = mediator;
            NextPageCommand = new AsyncCommand(OnNextPage, () => !NavigateForwardClicked);
            PreviousPageCommand = new AsyncCommand(OnPreviousPage);

            // The current device data holds only the system number of these inputs; the others,
            // like every input when there is no device, start empty.
            Inputs = new DiagnosisDeviceInputsViewModel(null, null, diagnosisDevice?.SystemNumber, null);
            // The validation result passed in is applied before the event is wired, so this
            // initial update does not start a new validation query.
            Inputs.UpdateValidation(validationResult); // do not needed additional tooltip update (done already in the ctor)
            Inputs.InputValueUpdated += OnInputValueUpdated;
            ReleaseViewModelList = releaseViewModelList.ToList();
        }

        /// <summary>
        /// Calls the PageInputsViewModels validation and updates the inputs validation result and the view representation accordingly.
        /// </summary>
        /// <param name="sender">Sender of the event that fires this method.</param>
        /// <param name="e">Event arguments.</param>
        private void OnInputValueUpdated(object sender, EventArgs e)
        {
            var validationTask = _mediator.Send(new ValidationResultQuery(Inputs, new DiagnosisDeviceFormTicketModifier(Inputs.SystemNumber.Value)));
            // The continuation reads Result only after the task has completed. The sender is
            // passed on so the update can be tied to the field that changed.
            validationTask.GetAwaiter().OnCompleted(() => { Inputs.UpdateValidation(validationTask.Result, sender); });
        }

        [NotNull] public DiagnosisDeviceInputsViewModel Inputs { get; }

        /// <summary>
        /// When set to <code>true</code>, the system number input will have additional hints on where to find the Open Shell system number for these types of devices.
        /// </summary>
        public bool ShowOpenShellSystemNumberInfo { get; }

        /// <summary>
        /// May be null, so any binding to it has to handle a missing value.
        /// </summary>
        [CanBeNull]
        public SoftRecoverySettings SoftRecoverySettings { get; }

        [NotNull] public AsyncCommand NextPageCommand { get; }

        [NotNull] public AsyncCommand PreviousPageCommand { get; }

        [NotNull, ItemNotNull] public IReadOnlyList<IdLabelTupleViewModel> ReleaseViewModelList { get; }

        private async Task OnNextPage()
        {
            // Both directions store the same data, so input is kept even when the user goes back.
            await NavigateForward(new DiagnosisDeviceFormTicketModifier(Inputs.SystemNumber.Value));
        }

        private async Task OnPreviousPage()
        {
            await NavigateBackward(new DiagnosisDeviceFormTicketModifier(Inputs.SystemNumber.Value));
        }
    }
}
