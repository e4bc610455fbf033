/*
 * Declares the outlet id field of the user and contact person page. It relays the field's changes
 * through the base InputValueUpdated event and detaches that relay on dispose.
 */
using DorleVan.Application.Navigation.Common.ValidatableInputField;

namespace DorleVan.Application.Navigation.NavigationPageViewModels.Login
{
    /// <summary>
    /// Input of the user and contact person page: the workshop's outlet id.
    /// </summary>
    public class ChangeUserAndContactPersonInputsViewModel : PageInputsViewModel
    {
        public ChangeUserAndContactPersonInputsViewModel()
        {
            WorkshopId = new ValidatableInput<string>(null, true, string.Empty);
            // The base handler passes this field on as sender, so UpdateValidation can update just
            // this field.
            WorkshopId.ValueUpdated += ValueUpdated;
        }

        public ValidatableInput<string> WorkshopId { get; }

        public override List<ValidatableInput> GetAllControls()
        {
            // A new list is built on each call. Its order matters because UpdateValidation pairs
            // fields by index.
            return new List<ValidatableInput> { WorkshopId };
        }

        protected override void Dispose(bool disposing)
        {
            WorkshopId.ValueUpdated -= ValueUpdated;
            base.Dispose(disposing);
        }
    }
}
