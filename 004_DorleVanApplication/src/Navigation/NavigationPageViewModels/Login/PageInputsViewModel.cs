using CommunityToolkit.Mvvm.ComponentModel;
using DorleVan.Application.Navigation.Common.ValidatableInputField;
using DorleVan.Application.Navigation.Common.Validation;

namespace DorleVan.Application.Navigation.NavigationPageViewModels.Login
{
    /// <summary>
    /// Base for the input fields of a page. Changes of the fields are forwarded as
    /// InputValueUpdated, and a validation result is shown on the fields.
    /// </summary>
    public abstract class PageInputsViewModel : ObservableObject, IDisposable
    {
        ~PageInputsViewModel()
        {
            Dispose(false);
        }

        public event EventHandler InputValueUpdated;

        /// <summary>
        /// The fields in a fixed order; results built for the same inputs type list their fields in
        /// the same order.
        /// </summary>
        public abstract List<ValidatableInput> GetAllControls();

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Copies validity and message from the result's fields to these fields. With a sender only
        /// the field that raised the change is updated, so fields the user has not touched yet keep
        /// their state. A result without inputs changes nothing.
        /// </summary>
        public void UpdateValidation(PageViewModelValidationResult validationResult, object sender = null)
        {
            if (validationResult is not PageViewModelValidationResultWithInputs resultWithInputs)
            {
                return;
            }

            var controls = GetAllControls();
            var validatedControls = resultWithInputs.InputsViewModel.GetAllControls();

            for (var i = 0; i < controls.Count && i < validatedControls.Count; i++)
            {
                if (sender != null && !ReferenceEquals(controls[i], sender))
                {
                    continue;
                }

                controls[i].ValidationMessage = validatedControls[i].ValidationMessage;
                controls[i].IsValid = validatedControls[i].IsValid;
            }
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        /// <summary>
        /// Handler for the fields' ValueUpdated; passes the changed field on as sender.
        /// </summary>
        protected void ValueUpdated(object sender, EventArgs e)
        {
            InputValueUpdated?.Invoke(sender, e);
        }
    }
}
