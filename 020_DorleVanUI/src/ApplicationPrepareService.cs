/*
 * Runs the startup steps that follow container creation, in a fixed order through the mediator:
 * soft recovery mode, command-line arguments, OpenID Connect service factory initialization,
 * device information and finally the first navigation page. Prepare never lets an exception
 * escape. A failing step stops the steps after it and leaves a text in ErrorMessageToDisplay.
 * MainViewModel reads ErrorMessageToDisplay, FirstPageNavigationViewModel and DeviceIsOffline once
 * Prepare has finished, so these properties are only meaningful after that point.
 */
using System;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using DorleVan.Application.Authentication.Interfaces;
using DorleVan.Application.Common.Exceptions;
using DorleVan.Application.Common.Parameter;
using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation;
using DorleVan.Application.DiagnosisDeviceInformation.Interfaces;
using DorleVan.Application.Navigation.Common;
using DorleVan.Application.Navigation.Queries.GetFirstNavigationPage;
using DorleVan.Application.TicketData.Commands.HandleArguments;
using DorleVan.Application.WizardSettings.Commands.SoftRecoveryMode;
using DorleVan.CrossCutting.StringExtension;
using DorleVan.Domain.Contexts.Configuration.SoftRecoveryMode;
using DorleVanUI.ViewModels;
using Common.Logging;
using MediatR;
using DorleVanUI.Properties;
using SupportToolSystemWrapper.Interfaces;

namespace DorleVanUI
{
    public class ApplicationPrepareService
    {
        /// <summary>
        /// Argument keys: catid takes precedence over cid, and ec is read independently of both.
        /// </summary>
        private const string BifCategoryIdParameter = "catid";
        private const string BifComponentIdParameter = "cid";
        private const string BifErrorCodeParameter = "ec";

        private readonly IEnvironment _environmentInstance;
        private readonly INetworkInformationService _networkInformationService;
        private readonly SoftRecoverySettings _softRecoverySettings;
        private readonly IOpenIdConnectServiceFactory _openIdConnectServiceFactory;

        private static readonly ILog Logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private readonly IMediator _mediator;

        public ApplicationPrepareService(IMediator mediator, IEnvironment environmentInstance, INetworkInformationService networkInformationService, SoftRecoverySettings softRecoverySettings, IOpenIdConnectServiceFactory openIdConnectServiceFactory)
        {
            _mediator = mediator;
            _environmentInstance = environmentInstance;
            _networkInformationService = networkInformationService;
            _softRecoverySettings = softRecoverySettings;
            _openIdConnectServiceFactory = openIdConnectServiceFactory;
        }

        /// <summary>
        /// Read live from the network service on every access, not captured during Prepare.
        /// </summary>
        public bool DeviceIsOffline => !_networkInformationService.IsSystemOnline;
        /// <summary>
        /// Null or empty means no error. It is set by LoadNavigation or, for failures in the
        /// earlier steps, by the catch in Prepare.
        /// </summary>
        public string ErrorMessageToDisplay { get; private set; }
        public PageNavigationViewModel FirstPageNavigationViewModel { get; private set; }

        public async Task Prepare()
        {
            try
            {
                await InitializeSoftRecoveryMode();

                await InitializeArguments();

                await _openIdConnectServiceFactory.Initialize();
                // The device information loaders listen for the sign-in, which the first navigation
                // announces for a user who is already signed in, so they are set up before it.
                await LoadDeviceInformation();
                await LoadNavigation();
            }
            catch (Exception ex)
            {
                // A message already recorded is kept; otherwise the exception text is shown with
                // an "Unknown error: " prefix. Steps after the failing one do not run, so a
                // failure while reading arguments, for example, leaves
                // FirstPageNavigationViewModel null.
                if (string.IsNullOrEmpty(ErrorMessageToDisplay))
                {
                    Logger.Error("Could not prepare application! Will show unknown error to user.", ex);
                    ErrorMessageToDisplay = "Unknown error: " + ex.Message;
                }
            }
        }

        private async Task InitializeArguments()
        {
            var solver = new ArgumentSolver();
            Arguments commandLineArguments = solver.Solve(_environmentInstance.GetCommandLineArgs());
            // RawArguments is filled by Solve, so it is logged only after that call.
            Logger.Info($"Application was called with the following arguments: {solver.RawArguments}");

            // Whitespace-only values count as missing. When both catid and cid have values, only
            // the category command is sent and cid is ignored.
            string argCategoryId = commandLineArguments.Get(BifCategoryIdParameter, null);
            if (!argCategoryId.IsNullOrWhiteSpace())
            {
                await _mediator.Send(new CategoryParameterCommand(argCategoryId));
            }
            else
            {
                string argComponentId = commandLineArguments.Get(BifComponentIdParameter, null);
                if (!argComponentId.IsNullOrWhiteSpace())
                {
                    await _mediator.Send(new MainOrSubComponentParameterCommand(argComponentId));
                }
            }

            // The error code command is always sent, with null when ec is absent.
            string errorCodeArg = commandLineArguments.GetArgumentOrNull(BifErrorCodeParameter);
            await _mediator.Send(new ErrorCodeParameterCommand(errorCodeArg));
        }

        private async Task LoadDeviceInformation()
        {           
            await _mediator.Send(new LoadDeviceInformationCommand());
        }

        private async Task InitializeSoftRecoveryMode()
        {
            // When the setting is off, no command is sent at all.
            if (_softRecoverySettings.SoftRecoveryModeActive)
            {
                await _mediator.Send(new SetSoftRecoveryModeActiveCommand());
            }
        }

        /// <summary>
        /// Sign-in failures surface here. Both catch blocks only record a message and swallow the
        /// exception, so Prepare still ends normally and FirstPageNavigationViewModel stays null.
        /// </summary>
        private async Task LoadNavigation()
        {
            try
            {
                var page = await _mediator.Send(new FirstNavigationPageQuery());
                FirstPageNavigationViewModel = new PageNavigationViewModel(page, _mediator);
            }
            catch (LoginFailedException loginFailedException)
            {
                Logger.Error("RefreshTokenResult is unexpected!");
                Logger.Info("Show message box 'RefreshTokenFailedUnknownError'.");
                // The user sees the resource text, a space and a line break, then "Case:" with the
                // exception message in quotes.
                SetErrorMessageToDisplay(Resources.RefreshTokenFailedUnknownError + " " + Environment.NewLine + $"Case: '{loginFailedException.Message}'");
            }
            catch (Exception ex)
            {
                Logger.Error("Could not load navigation", ex);
                Logger.Error("GetAuthenticatedUser failed with unexpected exception!", ex);
                var exceptionDetails = new StringBuilder();
                try
                {
                    // Details are collected only for HttpRequestException, plus one level of inner
                    // exception, and for WebException. Any other exception leaves the builder
                    // empty, so the logged details are blank.
                    var httpRequestException = ex as HttpRequestException;
                    if (httpRequestException is not null)
                    {
                        exceptionDetails.AppendLine();
                        exceptionDetails.Append(httpRequestException.Message);
                        if (httpRequestException.InnerException is not null)
                        {
                            exceptionDetails.AppendLine();
                            exceptionDetails.Append(httpRequestException.InnerException.Message);
                        }
                    }
                    var webException = ex as System.Net.WebException;
                    if (webException is not null)
                    {
                        exceptionDetails.AppendLine();
                        exceptionDetails.Append(webException.Message);
                    }
                }
                catch (Exception getExceptionDetailsException)
                {
                    // If gathering the details throws, the top-level message is used instead.
                    Logger.Error("Could not get detailed exception information.", getExceptionDetailsException);
                    exceptionDetails.AppendLine();
                    exceptionDetails.Append(ex.Message);
                }
                Logger.Error(exceptionDetails);
                Logger.Info("Show message box 'RefreshTokenFailedDueToConnectivityIssue'.");
                // Every exception other than LoginFailedException ends with the connectivity
                // message, whatever its actual cause.
                SetErrorMessageToDisplay(Resources.RefreshTokenFailedDueToConnectivityIssue);
            }
        }

        /// <summary>
        /// Nothing is shown here; MainViewModel displays the stored text once preparation has
        /// finished.
        /// </summary>
        private void SetErrorMessageToDisplay(string errorMessage)
        {
            ErrorMessageToDisplay = errorMessage;
        }
    }
}
