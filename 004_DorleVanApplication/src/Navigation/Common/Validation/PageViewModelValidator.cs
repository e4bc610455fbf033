/*
 * Decides whether the wizard must stay on a page. Validate runs the subclass check on the ticket,
 * and a failed result is turned into a new page view model through the current wizard page's
 * factory. When the check passes, an error held for this result type is popped and shown the same
 * way. Null means that neither the check nor the holder reported an error.
 */
using DorleVan.Domain.Contexts.TicketData;
using DorleVan.Application.Navigation.Common.Wizard;

namespace DorleVan.Application.Navigation.Common.Validation
{
	public abstract class PageViewModelValidator
	{
		public abstract PageViewModelValidationResult GetValidationResult(ITicketData ticket);
		public abstract Task<PageViewModel> Validate(ITicketData ticket, WizardPage currentWizardPage);
	}

	public abstract class PageViewModelValidator<TValidationResult> : PageViewModelValidator
		where TValidationResult : PageViewModelValidationResult
	{
		private readonly IPageViewModelValidationResultErrorHolder _pageViewModelValidationResultErrorHolder;

		public PageViewModelValidator(IPageViewModelValidationResultErrorHolder pageViewModelValidationResultErrorHolder)
		{
			_pageViewModelValidationResultErrorHolder = pageViewModelValidationResultErrorHolder;
		}

		public override PageViewModelValidationResult GetValidationResult(ITicketData ticket)
		{
			return RunValidation(ticket);
		}

		public override async Task<PageViewModel> Validate(ITicketData ticket, WizardPage currentWizardPage)
		{
			var validationResult = RunValidation(ticket);
			if (!validationResult.Success)
			{
				return await currentWizardPage.Factory.Create(validationResult);
			}

			// This is reached only when the ticket check passes, so a held error is looked at only
			// after the ticket itself is valid.
			var heldError = _pageViewModelValidationResultErrorHolder.Pop<TValidationResult>();
			if (heldError != null)
			{
				return await currentWizardPage.Factory.Create(heldError);
			}

			return null;
		}

		protected abstract TValidationResult RunValidation(ITicketData ticket);
	}
}
