/*
 * Starts an OpenID Connect sign-in and turns the connect service's events into messenger messages
 * for the rest of the application. The constructor subscribes to three events. LoginFromZero
 * records the requested authentication type and starts the flow. If the flow cannot start, the
 * error is added to the login page's error holder instead of being thrown. On success the user is
 * fetched, written into the ticket and then announced with the stored authentication type, and any
 * failure becomes a sign-in exception message.
 */
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Logging;
using DorleVan.Application.Authentication.Interfaces;
using DorleVan.Application.Common.Exceptions;
using DorleVan.Application.Common.Messaging;
using DorleVan.Application.Navigation.Common.Validation;
using DorleVan.Application.Navigation.NavigationPageViewModels.Login;
using DorleVan.Application.Properties;
using DorleVan.Domain.Contexts.TicketData.Setters;
using OpenIdConnect.Interfaces;
using System;

namespace DorleVan.Application.Authentication.Commands.LoginFromZero
{
    /// <inheritdoc cref="ILoginFromZeroService"/>
    public sealed class LoginFromZeroService : ILoginFromZeroService, IDisposable
    {
        private readonly IAuthenticatedUserInfoClient _authenticatedUserInfoClient;
        private readonly ILogger _logger;
        private readonly IOpenIdConnectService _openIdConnectService;
        private readonly IPageViewModelValidationResultErrorHolder _pageViewModelValidationResultErrorHolder;
        private readonly ITicketSetterService _ticketSetterService;
        /// <summary>
        /// Written by LoginFromZero and read later by the success handler, it stays null until the
        /// first login call.
        /// </summary>
        private AuthenticationType? _authenticationType;

        /// <inheritdoc />
        public LoginFromZeroService(
            IOpenIdConnectServiceFactory openIdConnectServiceFactory, ITicketSetterService ticketSetterService,
            IPageViewModelValidationResultErrorHolder pageViewModelValidationResultErrorHolder, IAuthenticatedUserInfoClient authenticatedUserInfoClient,
            ILogger<LoginFromZeroService> logger)
        {
            // Construction fails with ArgumentException when the factory has no instance, so the
            // other members can use the connect service without a null check.
            _openIdConnectService = openIdConnectServiceFactory.Instance ?? throw new ArgumentException("Instance property of IOpenIdConnectServiceFactory is null. The factory must be initialized by the application.");
            _ticketSetterService = ticketSetterService;
            _pageViewModelValidationResultErrorHolder = pageViewModelValidationResultErrorHolder;
            _authenticatedUserInfoClient = authenticatedUserInfoClient;
            _logger = logger;

            // Subscribing in the constructor means events raised by the connect service reach this
            // object from construction on, before any LoginFromZero call.
            _openIdConnectService.SignedInSuccessful += OpenIdConnectServiceOnSignedInSuccessful;
            _openIdConnectService.SignInException += OpenIdConnectServiceOnSignInException;
            _openIdConnectService.AuthenticationInProgress += OnAuthenticationInProgress;
        }

        /// <inheritdoc />
        public void Dispose()
        {
            _openIdConnectService.SignedInSuccessful -= OpenIdConnectServiceOnSignedInSuccessful;
        }

        /// <inheritdoc />
        public void LoginFromZero(AuthenticationType authenticationType)
        {
            // Stored before the flow starts, so the success handler, which runs later on an event,
            // can report which authentication type was used.
            _authenticationType = authenticationType;
            try
            {
                // Start login process:
                _openIdConnectService.StartFromZero();
            }
            catch (Exception ex)
            {
                // User canceled login process in the browser. The validation result must be shown here in the login page.
                _logger.LogError(ex, "Could not handle LoginFromZeroCommand with browser!");
                // The error is shown on the login page through the holder and nothing is rethrown,
                // so the command handler completes normally.
                LoginPageViewModelValidationResult validationResult = new LoginPageViewModelValidationResult();
                validationResult.AddMessage(ex.Message);
                _pageViewModelValidationResultErrorHolder.Add(validationResult);
            }
        }

        private void OnAuthenticationInProgress(object? sender, EventArgs e)
        {
            _logger.LogDebug("Send AuthenticationInProgressMessage");
            // Sent on the default weak-reference messenger, so it reaches whichever recipients are
            // registered for this message type.
            WeakReferenceMessenger.Default.Send(new AuthenticationInProgressMessage());
        }

        /// <summary>
        /// Async void event handler: every exception is caught inside, because the event raiser
        /// cannot await this method or observe an exception that escapes it.
        /// </summary>
        private async void OpenIdConnectServiceOnSignedInSuccessful(object? sender, EventArgs e)
        {
            try
            {
                var authenticatedUser = await _authenticatedUserInfoClient.GetAuthenticatedUser();
                // The user is stored in the ticket before the message is sent, so recipients of
                // OnAuthenticatedMessage find it already persisted.
                await _ticketSetterService.SetAuthenticatedUser(authenticatedUser);

                _logger.LogDebug("Send OnAuthenticatedMessage");
                // If no login call has set the type, GetValueOrDefault yields the enum's default
                // value.
                WeakReferenceMessenger.Default.Send(new OnAuthenticatedMessage(_authenticationType.GetValueOrDefault(), authenticatedUser));
            }
            catch (GetAuthenticatedUserException ex)
            {
                _logger.LogError(ex, "Error on signing in");
                _logger.LogDebug("Send SignInExceptionMessage");
                // The original exception is only logged, and the message carries a new exception
                // with the localized user-info error text.
                WeakReferenceMessenger.Default.Send(new SignInExceptionMessage(new GetAuthenticatedUserException(Resources.GetUserInfoRequestErrorMessage)));
            }
            catch (Exception exception)
            {
                _logger.LogError(exception, "Error on signing in");
                _logger.LogDebug("Send SignInExceptionMessage");
                WeakReferenceMessenger.Default.Send(new SignInExceptionMessage(exception));
            }
        }

        private void OpenIdConnectServiceOnSignInException(object? sender, Exception e)
        {
            _logger.LogDebug("Send SignInExceptionMessage");
            // Passes the connect service's exception through unchanged, unlike the user-fetch
            // failure path above.
            WeakReferenceMessenger.Default.Send(new SignInExceptionMessage(e));
        }
    }
}
