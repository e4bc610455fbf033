/*
 * Resolves the first wizard page to show at start-up. It fetches the authenticated user, stores it
 * on the ticket, broadcasts an OnAuthenticatedMessage through WeakReferenceMessenger and returns
 * the ChangeUserAndContactPerson page. Each failure leads to the login page instead. A token
 * refresh that needs user authentication gives a plain login page. A GetAuthenticatedUserException
 * gives a login page with the user-info error message. Any other exception gives a login page with
 * the generic login error. Only an unexpected RefreshTokenResult escapes, as a
 * LoginFailedException.
 */
using System.Reflection;
using CommunityToolkit.Mvvm.Messaging;
using MediatR;
using Microsoft.Extensions.Logging;
using DorleVan.Application.Authentication.Interfaces;
using DorleVan.Application.Common.Exceptions;
using DorleVan.Application.Common.Messaging;
using DorleVan.Application.Navigation.Common;
using DorleVan.Application.Navigation.Common.Wizard;
using DorleVan.Application.Navigation.NavigationPageViewModels.Login;
using DorleVan.Application.Properties;
using DorleVan.CrossCutting;
using DorleVan.Domain.Contexts.TicketData.Setters;
using OpenIdConnect.Enums;
using OpenIdConnect.Exceptions;

namespace DorleVan.Application.Navigation.Queries.GetFirstNavigationPage;

public class FirstNavigationPageQueryHandler : IRequestHandler<FirstNavigationPageQuery, PageViewModel>
{
	private static readonly ILogger Logger = LoggerProvider.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
	private readonly IAuthenticatedUserInfoClient _authenticatedUserInfoClient;
	private readonly ITicketSetterService _ticketSetterService;
	private readonly IWizardPageList _wizardPageList;

	public FirstNavigationPageQueryHandler(IAuthenticatedUserInfoClient authenticatedUserInfoClient, ITicketSetterService ticketSetterService,
		IWizardPageList wizardPageList)
	{
		_authenticatedUserInfoClient = authenticatedUserInfoClient;
		_ticketSetterService = ticketSetterService;
		_wizardPageList = wizardPageList;
	}
	
	public async Task<PageViewModel> Handle(FirstNavigationPageQuery request, CancellationToken cancellationToken)
	{
		try
		{
			var authenticatedUser = await _authenticatedUserInfoClient.GetAuthenticatedUser();
			await _ticketSetterService.SetAuthenticatedUser(authenticatedUser);
			
			Logger.LogDebug("Send OnAuthenticatedMessage");
			// The message is sent only after the user has been stored on the ticket. If either
			// earlier await throws, no message goes out.
			WeakReferenceMessenger.Default.Send(new OnAuthenticatedMessage(AuthenticationType.FirstTime, authenticatedUser));
			
			return await _wizardPageList.ChangeUserAndContactPersonPageViewModelWizardPage.Factory.Create(null);
		}
		catch (UserInfoAccessFailedException exception)
		{
			// A TokenRefreshException wrapped in UserInfoAccessFailedException is handled the same
			// way as one thrown directly. Any other inner exception is treated as unexpected.
			if (exception.InnerException is TokenRefreshException tokenRefreshException)
			{
				return await HandleTokenRefreshException(tokenRefreshException);
			}

			return await HandleUnexpectedException(exception);
		}
		catch (TokenRefreshException tokenRefreshException)
		{
			return await HandleTokenRefreshException(tokenRefreshException);
		}
		catch (GetAuthenticatedUserException exception)
		{
			Logger.LogError(exception, "Error authenticating user.");

			var validationResult = new LoginPageViewModelValidationResult();
			validationResult.AddMessage(Resources.GetUserInfoRequestErrorMessage);

			return await _wizardPageList.LoginPageViewModelWizardPage.Factory.Create(validationResult);
		}
		catch (Exception exception)
		{
			return await HandleUnexpectedException(exception);
		}
	}

	private async Task<PageViewModel> HandleTokenRefreshException(TokenRefreshException tokenRefreshException)
	{
		// Only UserAuthenticationNeeded maps to a page. Every other result is rethrown as
		// LoginFailedException.
		switch (tokenRefreshException.RefreshTokenResult)
		{
			case RefreshTokenResult.UserAuthenticationNeeded:
				return await _wizardPageList.LoginPageViewModelWizardPage.Factory.Create(null);

			default:
				Logger.LogError(
					"RefreshTokenResult is unexpected! Will throw LoginFailedException.");
				throw new LoginFailedException("Unknown Error");
		}
	}
	
	private async Task<PageViewModel> HandleUnexpectedException(Exception exception)
	{
		Logger.LogError(exception,
			"GetAuthenticatedUser failed with unexpected exception!");

		var validationResult = new LoginPageViewModelValidationResult();
		validationResult.AddMessage(Resources.LoginErrorLabel);
		return await _wizardPageList.LoginPageViewModelWizardPage.Factory.Create(validationResult);
	}
}
