/*
 * Builds the page for changing the user and the workshop, starting from the persisted ticket and
 * preferring data that the loaders already hold. The user is rebuilt only when both the loaded
 * user details and the ticket's user info exist; it keeps the user id from the ticket and takes
 * the loaded details. The loaded workshop replaces the ticket's workshop only when its outlet id
 * is not empty. The mediator and the validation result are passed to the page unchanged.
 */
using System.Threading.Tasks;
using DorleVan.Domain.Contexts.TicketData;
using DorleVan.Domain.Contexts.TicketData.Users;
using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Interfaces;
using DorleVan.Application.Navigation.NavigationPageViewModels.Login;
using MediatR;
using DorleVan.Application.Common.Interfaces;

namespace DorleVan.Application.Navigation.Common.PageViewModelFactories
{
	public class ChangeUserAndContactPersonPageViewModelFactory : GeneralPageViewModelFactory<ChangeUserAndContactPersonPageValidationResult>
	{
		private readonly IAuthenticatedUserInfoLoader _authenticatedUserInfoLoader;
		private readonly IMediator _mediator;
		private readonly IPersistenceService _persistenceService;
		private readonly IWorkshopDataLoader _workshopDataLoader;

		public ChangeUserAndContactPersonPageViewModelFactory(
			IPersistenceService persistenceService,
			IWorkshopDataLoader workshopDataLoader,
			IAuthenticatedUserInfoLoader authenticatedUserInfoLoader,
			IMediator mediator)
		{
			_persistenceService = persistenceService;
			_workshopDataLoader = workshopDataLoader;
			_authenticatedUserInfoLoader = authenticatedUserInfoLoader;
			_mediator = mediator;
		}

		public override async Task<PageViewModel> Create(ChangeUserAndContactPersonPageValidationResult validationResult)
		{
			ITicketData ticket = await _persistenceService.Get();

			UsersInfo userInfoFromTicket = ticket.UsersInfo;
			Workshop workshopFromTicket = ticket.Workshop;

			// Prefer the already loaded user details and otherwise use the user from the ticket
			var userInfo = userInfoFromTicket;

			UserDetail loadedAuthenticatedUser = await _authenticatedUserInfoLoader.GetLoadedData();
			// When the ticket has no user info, userInfo stays null even if details were loaded,
			// because the user id can only come from the ticket.
			if (loadedAuthenticatedUser != null && userInfoFromTicket != null)
			{
				AuthenticatedUser loadedUserInfo = new AuthenticatedUser(userInfoFromTicket.AuthenticatedUser.UserId, loadedAuthenticatedUser);
				userInfo = new UsersInfo(loadedUserInfo);
			}

			// Prefer the already loaded workshop and otherwise use the workshop from the ticket
			var workshop = workshopFromTicket;

			Workshop loadedWorkshop = await _workshopDataLoader.GetLoadedData();
			// For example, a loaded workshop with an empty outlet id leaves the ticket's workshop
			// in place, and that workshop may itself be null.
			if (loadedWorkshop != null && !string.IsNullOrEmpty(loadedWorkshop.OutletId))
			{
				workshop = loadedWorkshop;
			}

			return new ChangeUserAndContactPersonPageViewModel(_mediator, validationResult, userInfo, workshop);
		}
	}
}
