/*
 * Shows the signed-in user's details and the workshop name, each taken as null when any link in
 * its chain is missing. It prefills the outlet id input from the workshop and shows the given
 * validation result on it. Next first sends the automatic logout flag, then navigates forward with
 * a modifier carrying the current outlet id value. Signing in with another account awaits a logout
 * before returning to the first page. The page creates its inputs and disposes them with itself.
 */
using DorleVan.Application.Authentication.Commands.Logout;
using DorleVan.Application.Common.Commanding;
using DorleVan.Application.Navigation.Common;
using DorleVan.Application.Navigation.Common.TicketModification.ViewModelModifiers;
using DorleVan.Application.WizardSettings.Commands.LogoutAutomaticallyAfterSubmit;
using DorleVan.Domain.Contexts.TicketData;
using DorleVan.Domain.Contexts.TicketData.Users;
using MediatR;

namespace DorleVan.Application.Navigation.NavigationPageViewModels.Login
{
    /// <summary>
    /// Shows the signed-in user and the workshop and takes the outlet id. Next stores the outlet id
    /// and the automatic logout choice; signing in with another account logs out and goes back to
    /// the login page.
    /// </summary>
    public class ChangeUserAndContactPersonPageViewModel : PageViewModel
    {
        private readonly IMediator _mediator;
        private bool _logoutAutomaticallyAfterSubmit;

        public ChangeUserAndContactPersonPageViewModel(IMediator mediator,
            ChangeUserAndContactPersonPageValidationResult validationResult, UsersInfo userInfo, Workshop workshop)
        {
            _mediator = mediator;

            // Null-conditional access yields null for every user field when userInfo, its
            // authenticated user or the user details are missing.
            var authenticatedUser = userInfo?.AuthenticatedUser;
            UserId = authenticatedUser?.UserId;
            Firstname = authenticatedUser?.UserDetail?.Firstname;
            Lastname = authenticatedUser?.UserDetail?.Lastname;
            Mail = authenticatedUser?.UserDetail?.Mail;
            Telephone = authenticatedUser?.UserDetail?.Telephone;
            OutletName = workshop?.WorkshopDetail?.Name;

            Inputs = new ChangeUserAndContactPersonInputsViewModel();
            // This is null when no workshop, or no outlet id, is known.
            Inputs.WorkshopId.Value = workshop?.OutletId;
            // No sender is passed, so the field takes validity and message from the result. A
            // result without inputs leaves the field unchanged.
            Inputs.UpdateValidation(validationResult);

            NextPageCommand = new AsyncCommand(OnNextPage);
            LoginWithAnotherAccountCommand = new AsyncCommand(OnLoginWithAnotherAccount);
        }

        public string Firstname { get; }

        public ChangeUserAndContactPersonInputsViewModel Inputs { get; }

        public string Lastname { get; }

        public AsyncCommand LoginWithAnotherAccountCommand { get; }

        /// <summary>
        /// Log out once the ticket has been submitted; applied when the user goes on.
        /// </summary>
        public bool LogoutAutomaticallyAfterSubmit
        {
            get => _logoutAutomaticallyAfterSubmit;
            set => SetProperty(ref _logoutAutomaticallyAfterSubmit, value);
        }

        public string Mail { get; }

        public AsyncCommand NextPageCommand { get; }

        public string OutletName { get; }

        public string Telephone { get; }

        public string UserId { get; }

        private async Task OnLoginWithAnotherAccount()
        {
            await _mediator.Send(new LogoutCommand(false));
            // Runs only after the logout command has completed.
            await NavigateToFirstPage();
        }

        private async Task OnNextPage()
        {
            // The flag is sent before navigating, so it stays stored even if the forward
            // navigation does not go ahead.
            await _mediator.Send(new SetLogoutAutomaticallyAfterSubmitFlagCommand(LogoutAutomaticallyAfterSubmit));
            // Passes the field's current value as it stands, which can be null or empty.
            await NavigateForward(new ChangeUserAndContactTicketModifier(Inputs.WorkshopId.Value));
        }

        protected override void Dispose(bool disposing)
        {
            // The page created these inputs, so it disposes them here, which detaches the field's
            // change relay.
            Inputs.Dispose();
            base.Dispose(disposing);
        }
    }
}
