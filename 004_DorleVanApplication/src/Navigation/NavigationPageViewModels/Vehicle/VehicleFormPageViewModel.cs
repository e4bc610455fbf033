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
using DorleVan.Application.Navigation.Common.WizardModification;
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

            // Normally, VIN and FIN are the same, but the inputs allow changing one, independent of the other.
            // In case setting up both to NULL afterwards resets both
            var fin = vehicleContext?.Fin;
            var vin = vehicleContext?.Vin;
            // When FIN and VIN match ignoring case, only FIN is shown and VIN starts empty. For
            // example, FIN "abc" and VIN "ABC" give FIN "abc" and an empty VIN.
            if (fin != null && !string.IsNullOrEmpty(fin) && fin.Equals(vin, StringComparison.InvariantCultureIgnoreCase))
            {
                vin = null;
            }

            var ecuDiogenesName = vehicleContext?.EcuDiogenesName;
            var finValue = fin;
            var vinValue = vin;
            var oldControlUnitNumber = vehicleContext?.OldControlUnitNumber;
            var newControlUnitNumber = vehicleContext?.NewControlUnitNumber;
            // Both checkboxes start unchecked when the context holds null, so "not answered" and
            // "not changed" are told apart by the second flag.
            var controlUnitChangedIsSelected = vehicleContext?.ControlUnitWasChanged ?? false; // null from context is legal but can be casted to false in the inputs
            // This is true only for an explicit false in the context. A null value leaves both
            // boxes unchecked.
            var notControlUnitNotChangedIsSelected = vehicleContext?.ControlUnitWasChanged == false;
            Inputs = new VehicleInputsViewModel(ecuDiogenesName: ecuDiogenesName, fin: finValue, vin: vinValue, oldControlUnitNumber: oldControlUnitNumber, newControlUnitNumber: newControlUnitNumber, controlUnitChangedIsSelected: controlUnitChangedIsSelected, controlUnitNotChangedIsSelected: notControlUnitNotChangedIsSelected, answerIndexBrand: answerIndexBrand, answerIndexProductGroup: answerIndexProductGroup);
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
            await NavigateForward(new VehicleFormTicketModifier(vehicleContext), WizardSettingsModifier.NoModification);
        }

        private async Task OnPreviousPage()
        {
            var vehicleContext = GetVehicleContext();
            await NavigateBackward(new VehicleFormTicketModifier(vehicleContext), WizardSettingsModifier.NoModification);
        }

        /// <summary>
        /// Builds the context from the current inputs. Brand and product group are resolved from
        /// the selected index into the option lists.
        /// </summary>
        [NotNull]
        private VehicleContext GetVehicleContext()
        {
            // If none is selected, it will be NULL, if one is selected it will be TRUE. If FALSE is explicitly checked, this is covered as well.
            var controlUnitWasChanged = Inputs.ControlUnitChangedIsSelected.Value != true && Inputs.ControlUnitNotChangedIsSelected.Value != true
                ? default(bool?)
                : Inputs.ControlUnitChangedIsSelected.Value;

            var brand = IdLabelTupleListHelper.GetIdLabelTupleFromIndex(BrandViewModelList, Inputs.AnswerIndexBrand.Value);
            var productGroup = IdLabelTupleListHelper.GetIdLabelTupleFromIndex(ProductGroupViewModelList, Inputs.AnswerIndexProductGroup.Value);

            // The brand id and the control device id are always passed as null from this page.
            return new VehicleContext(brand: brand,
                answerIndexBrand: Inputs.AnswerIndexBrand.Value,
                brandId: null,
                productGroup: productGroup,
                answerIndexProductGroup: Inputs.AnswerIndexProductGroup.Value,
                econtrolDeviceId: null,
                ecuDiogenesName: Inputs.EcuDiogenesName,
                fin: Inputs.Fin.Value,
                vin: Inputs.Vin.Value,
                controlUnitWasChanged: controlUnitWasChanged,
                oldControlUnitNumber: Inputs.OldControlUnitNumber.Value,
                newControlUnitNumber: Inputs.NewControlUnitNumber.Value);
        }
    }
}
