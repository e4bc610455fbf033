using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using JetBrains.Annotations;
using MediatR;
using DorleVan.Application.Common.Commanding;
using DorleVan.Application.Navigation.Common;
using DorleVan.Application.Navigation.Common.TicketModification.ViewModelModifiers;
using DorleVan.Application.Navigation.Common.ValidatableInputField;
using DorleVan.Application.Navigation.Common.Validation;
using DorleVan.Application.Navigation.NavigationPageViewModels.Login;
using DorleVan.Application.Validation.Queries.GetValidationResult;
using DorleVan.Domain.Contexts.TicketData;

namespace DorleVan.Application.Navigation.NavigationPageViewModels.Vehicle
{
    /// <summary>
    /// Wizard page for vehicle data. Every input change triggers a validation round trip, and
    /// moving forward or back stores the current inputs in the ticket as a new VehicleContext.
    /// </summary>
    public class VehicleFormPageViewModel : PageViewModel
    {
        private readonly IMediator _mediator;

        public VehicleFormPageViewModel([CanBeNull] VehicleContext vehicleContext,
            [NotNull] IEnumerable<IdLabelTupleViewModel> brandViewModelList,
            int? answerIndexBrand,
            [NotNull] IEnumerable<IdLabelTupleViewModel> productGroupViewModelList,
            int? answerIndexProductGroup,
            VehicleFormPageValidationResultWithInputs validationResult,
            IMediator mediator)
        {
            _mediator = mediator;
            // Forward navigation is allowed only while no forward click is in progress, so a
            // double click cannot store and navigate twice.
            NextPageCommand = new AsyncCommand(OnNextPage, () => !NavigateForwardClicked);
            PreviousPageCommand = new AsyncCommand(OnPreviousPage);

            DeleteVehicleContextDataFromFieldsCommand = new RelayCommand(OnDeleteVehicleContextDataFromFields);

            // The current vehicle context holds the vehicle id, shown as FIN, and the control unit,
            // shown as ECU name; the control unit answers start unchecked and the numbers empty.
            Inputs = new VehicleInputsViewModel(ecuDiogenesName: vehicleContext?.ControlUnit, fin: vehicleContext?.VehicleId, vin: null, oldControlUnitNumber: null, newControlUnitNumber: null, controlUnitChangedIsSelected: false, controlUnitNotChangedIsSelected: false, answerIndexBrand: answerIndexBrand, answerIndexProductGroup: answerIndexProductGroup);
            // The validation result passed in is applied before the event is wired, so this
            // initial update does not start a new validation query.
            Inputs.UpdateValidation(validationResult); // do not needed additional tooltip update (done already in the ctor)
            Inputs.InputValueUpdated += OnInputValueUpdated;
            BrandViewModelList = brandViewModelList.ToList();
            ProductGroupViewModelList = productGroupViewModelList.ToList();
        }

        /// <summary>
        /// Calls the PageInputsViewModels validation and updates the inputs validation result and the view representation accordingly.
        /// </summary>
        /// <param name="sender">Sender of the event that fires this method.</param>
        /// <param name="e">Event arguments.</param>
        private void OnInputValueUpdated(object sender, EventArgs e)
        {
            // The modifier is built from the current inputs, so the handler validates the state
            // the ticket would get if the user navigated now.
            var validationTask = _mediator.Send(new ValidationResultQuery(Inputs, new VehicleFormTicketModifier(GetVehicleContext())));
            // The continuation reads Result only after the task has completed. A faulted query
            // rethrows inside this callback rather than here.
            validationTask.GetAwaiter().OnCompleted(() => { Inputs.UpdateValidation(validationTask.Result, sender); });
        }

        [NotNull] public VehicleInputsViewModel Inputs { get; }

        [NotNull, ItemNotNull] public IReadOnlyList<IdLabelTupleViewModel> BrandViewModelList { get; }

        [NotNull] public RelayCommand DeleteVehicleContextDataFromFieldsCommand { get; }

        [NotNull] public AsyncCommand NextPageCommand { get; }

        [NotNull] public AsyncCommand PreviousPageCommand { get; }

        [NotNull, ItemNotNull] public IReadOnlyList<IdLabelTupleViewModel> ProductGroupViewModelList { get; }

        /// <summary>
        /// Clears the vehicle identity, the brand, the product group and the control unit answer.
        /// The ECU name and the control unit numbers are kept.
        /// </summary>
        private void OnDeleteVehicleContextDataFromFields()
        {
            Inputs.Fin.Value = null;
            Inputs.Vin.Value = null;
            Inputs.AnswerIndexBrand.Value = null;
            Inputs.AnswerIndexProductGroup.Value = null;
            Inputs.ControlUnitChangedIsSelected.Value = false;
            Inputs.ControlUnitNotChangedIsSelected.Value = false;
        }

        private async Task OnNextPage()
        {
            var vehicleContext = GetVehicleContext();
            await NavigateForward(new VehicleFormTicketModifier(vehicleContext));
        }

        private async Task OnPreviousPage()
        {
            var vehicleContext = GetVehicleContext();
            await NavigateBackward(new VehicleFormTicketModifier(vehicleContext));
        }

        /// <summary>
        /// Builds the context from the current inputs: the FIN, or the VIN when no FIN is given, and
        /// the ECU name. The current vehicle context holds no brand, product group or control unit
        /// answers.
        /// </summary>
        [NotNull]
        private VehicleContext GetVehicleContext()
        {
            var vehicleId = string.IsNullOrWhiteSpace(Inputs.Fin.Value) ? Inputs.Vin.Value : Inputs.Fin.Value;
            return new VehicleContext(vehicleId: vehicleId, controlUnit: Inputs.EcuDiogenesName);
        }
    }
}
