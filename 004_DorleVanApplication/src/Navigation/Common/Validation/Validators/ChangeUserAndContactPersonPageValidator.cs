/*
 * Checks that the ticket names a workshop with an outlet id. If it does not, the workshop id input
 * of a fresh inputs view model is given a resource message and marked invalid. In both cases that
 * view model is wrapped in the page's validation result.
 */
using DorleVan.Domain.Contexts.TicketData;
using DorleVan.Application.Navigation.NavigationPageViewModels.Login;
using DorleVan.Application.Properties;

namespace DorleVan.Application.Navigation.Common.Validation.Validators
{
	public class ChangeUserAndContactPersonPageValidator : PageViewModelValidator<ChangeUserAndContactPersonPageValidationResult>
	{
		public ChangeUserAndContactPersonPageValidator(IPageViewModelValidationResultErrorHolder pageViewModelValidationResultErrorHolder)
			: base(pageViewModelValidationResultErrorHolder)
		{
		}

		protected override ChangeUserAndContactPersonPageValidationResult RunValidation(ITicketData ticket)
		{
			ChangeUserAndContactPersonInputsViewModel inputsViewModel = new ChangeUserAndContactPersonInputsViewModel();

			// A null workshop and an empty outlet id both fail here.
			if (string.IsNullOrEmpty(ticket.Workshop?.OutletId))
			{
				// outletID invalid
				inputsViewModel.WorkshopId.ValidationMessage = Resources.ValidationErrorOutletIdMissingLabel;
				inputsViewModel.WorkshopId.IsValid = false;
			}

			return new ChangeUserAndContactPersonPageValidationResult(inputsViewModel);
		}
	}
}
