using CommunityToolkit.Mvvm.Messaging;
using DorleVan.Application.Authentication.Commands.LoginFromZero;
using DorleVan.Application.Common.Commanding;
using DorleVan.Application.Common.Messaging;
using DorleVan.Application.Navigation.Common;
using DorleVan.Application.Navigation.Common.TicketModification;
using MediatR;

namespace DorleVan.Application.Navigation.NavigationPageViewModels.Login
{
    /// <summary>
    /// Login page. The command starts the sign-in in the browser; once the signed-in user is
    /// stored on the ticket, OnAuthenticatedMessage arrives and the page moves on.
    /// </summary>
    public class LoginPageViewModel : PageViewModel
    {
        private readonly IMediator _mediator;
        private readonly IUiThreadDispatcherService _uiThreadDispatcherService;

        public LoginPageViewModel(IMediator mediator, LoginPageViewModelValidationResult validationResult,
            IUiThreadDispatcherService uiThreadDispatcherService)
        {
            _mediator = mediator;
            _uiThreadDispatcherService = uiThreadDispatcherService;
            ValidationResult = validationResult;
            LoginCommand = new AsyncCommand(OnLogin);

            // Registers for OnAuthenticatedMessage (see OnActivated).
            IsActive = true;
        }

        public AsyncCommand LoginCommand { get; }

        /// <summary>
        /// Errors of an earlier sign-in or user query; null when there are none.
        /// </summary>
        public LoginPageViewModelValidationResult ValidationResult { get; }

        protected override void OnActivated()
        {
            Messenger.Register<LoginPageViewModel, OnAuthenticatedMessage>(this, (recipient, message) => recipient.OnAuthenticated());
        }

        /// <summary>
        /// The message comes from the sign-in's thread; navigation changes what the view shows, so
        /// it runs on the UI thread.
        /// </summary>
        private void OnAuthenticated()
        {
            _ = _uiThreadDispatcherService.InvokeAsync(() => _ = NavigateForward(TicketModifier.NoModification));
        }

        private async Task OnLogin()
        {
            await _mediator.Send(new LoginFromZeroCommand(AuthenticationType.FirstTime));
        }
    }
}
