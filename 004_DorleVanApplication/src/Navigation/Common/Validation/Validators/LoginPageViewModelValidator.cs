/*
 * Fails the login page when the ticket holds no authenticated user, whether its user info is null
 * or its authenticated user is. In that case the result carries one resource message; otherwise it
 * carries none, which makes Success true.
 */
using DorleVan.Domain.Contexts.TicketData;
using DorleVan.Application.Navigation.NavigationPageViewModels.Login;
using DorleVan.Application.Properties;

namespace DorleVan.Application.Navigation.Common.Validation.Validators
{
	public class LoginPageViewModelValidator : PageViewModelValidator<LoginPageViewModelValidationResult>
	{
		public LoginPageViewModelValidator(IPageViewModelValidationResultErrorHolder pageViewModelValidationResultErrorHolder)
			: base(pageViewModelValidationResultErrorHolder)
		{
		}

		protected override LoginPageViewModelValidationResult RunValidation(ITicketData ticket)
		{
			LoginPageViewModelValidationResult result = new LoginPageViewModelValidationResult();
			
			if (ticket.UsersInfo?.AuthenticatedUser == null)
			{
				result.AddMessage(Resources.ValidationErrorAuthenticatedUserUnsetLabel);
			}
			
			return result;
		}
	}
}
