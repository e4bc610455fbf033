/*
 * Computes the page that follows a navigation event in the wizard. Going to the absolute first
 * page from the ChangeUserAndContactPerson page leads to the login page. For a
 * NextPageNavigationEvent, the handler applies the event's ticket modifier, reloads the ticket and
 * scans the wizard page list after the current page; for Backward it scans a reversed copy. It
 * returns the first page that has no matching constraint or whose constraint's ConsiderPage
 * returns true. Forward moves first run the current page's validator, which can return a page in
 * place of moving on.
 */
using MediatR;
using Microsoft.Extensions.Logging;
using DorleVan.Application.Common.Exceptions;
using DorleVan.Application.Common.Interfaces;
using DorleVan.Application.Navigation.Common;
using DorleVan.Application.Navigation.Common.Wizard;
using DorleVan.CrossCutting;
using DorleVan.Domain.Contexts.TicketData;
using DorleVan.Domain.Contexts.TicketData.Setters;
using System.Diagnostics;
using System.Reflection;
using static DorleVan.Application.Navigation.Common.NavigationDirection;

namespace DorleVan.Application.Navigation.Queries.GetNextNavigationPage;

public class NextNavigationPageQueryHandler : IRequestHandler<NextNavigationPageQuery, PageViewModel>
{
	private static readonly ILogger Logger = LoggerProvider.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
	private readonly INavigationConstraints _navigationConstraints;
	private readonly IPersistenceService _persistenceService;
	private readonly ITicketSetterService _ticketSetterService;
	private readonly IWizardPageList _wizardPageList;
	/// <summary>
	/// ToList copies the page sequence once at construction, so later changes to WizardPages are
	/// not seen by this handler.
	/// </summary>
	private readonly List<WizardPage> _wizardPages;
	
	public NextNavigationPageQueryHandler(IPersistenceService persistenceService, IWizardPageList wizardPageList,
		INavigationConstraints navigationConstraints, ITicketSetterService ticketSetterService)
	{
		_persistenceService = persistenceService;
		_wizardPageList = wizardPageList;
		_navigationConstraints = navigationConstraints;
		_ticketSetterService = ticketSetterService;
		_wizardPages = wizardPageList.WizardPages.ToList();
	}
	
	public async Task<PageViewModel> Handle(NextNavigationPageQuery request, CancellationToken cancellationToken)
	{
		// This check comes before the event type test, so it applies whatever kind of event
		// carries the AbsoluteFirstPage direction.
		if (request.NavigationEvent.NavigationDirection == AbsoluteFirstPage &&
			request.CurrentPage is NavigationPageViewModels.Login.ChangeUserAndContactPersonPageViewModel)
		{
			return await _wizardPageList.LoginPageViewModelWizardPage.Factory.Create(null);
		}
		if (request.NavigationEvent is NextPageNavigationEvent ev)
		{
			try
			{
				await _ticketSetterService.ModifyTicket(ev.TicketModifier);

				var ticket = await _persistenceService.Get();

				if (ev.NavigationDirection == Forward)
				{
					return await NavigateForward(request, ticket, _wizardPages);
				}

				if (ev.NavigationDirection == Backward)
				{
					// Reversing lets ConsiderNextPage keep scanning toward higher indexes. With
					// pages A, B, C and B as current, the reversed list is C, B, A, so A is the
					// only candidate.
					return await NavigateBackward(request, _wizardPages.AsEnumerable().Reverse().ToList());
				}
			}
			catch (TaskCanceledException)
			{
				Trace.WriteLine("Task cancelled.");
				Logger.LogWarning("Task cancelled.");
				return request.CurrentPage;
			}

			// Reached when the direction is neither Forward nor Backward.
			Logger.LogWarning(
				$"Will throw NextNavigationException! Could not go {ev.NavigationDirection} from page {request.CurrentPage}. Fix me in NextNavigationPageQueryHandler.");
			throw new NextNavigationException(
				$"Could not go {ev.NavigationDirection} from page {request.CurrentPage}. Fix me in NextNavigationPageQueryHandler.");
		}

		Logger.LogWarning(
			$"Will throw NextNavigationException! Don't know where to go because it's a relative page change but the event is not. Direction {request.NavigationEvent.NavigationDirection} from page {request.CurrentPage}. Fix me in NextNavigationPageQueryHandler.");
		throw new NextNavigationException(
			$"Don't know where to go because it's a relative page change but the event is not. Direction {request.NavigationEvent.NavigationDirection} from page {request.CurrentPage}. Fix me in NextNavigationPageQueryHandler.");
	}

	private async Task<PageViewModel> ConsiderNextPage(NextNavigationPageQuery request, IList<WizardPage> wizardPages,
		WizardPage currentWizardPage, IEnumerable<PageChangeConstraint> navigationConstraints)
	{
		// Candidates are the pages after the current one, in list order. With pages A, B, C, D and
		// B as current, C is tried first. If a B-to-C constraint returns false, D is tried, and D
		// is returned if it has no constraint.
		var indexOfCurrentPage = wizardPages.IndexOf(currentWizardPage);
		foreach (var wizardPage in wizardPages.Where(wp => wizardPages.IndexOf(wp) > indexOfCurrentPage))
		{
			// Only the first constraint registered for a given from/to pair is evaluated. Any
			// other constraint for the same pair is ignored.
			var constraint = navigationConstraints.FirstOrDefault(constraint =>
				constraint.FromType == request.CurrentPage.GetType() &&
				constraint.ToType == wizardPage.PageViewModelType);

			if (constraint == null)
			{
				return await wizardPage.Factory.Create(null);
			}

			var considerPage = await constraint.ConsiderPage();
			if (considerPage)
			{
				return await wizardPage.Factory.Create(null);
			}
		}

		// Thrown when the current page is last or every later page was rejected by its constraint.
		throw new NextNavigationException(
			$"Could not go {request.NavigationEvent.NavigationDirection} from page {request.CurrentPage}. Fix me in NextNavigationPageQueryHandler.");
	}
	
	private async Task<PageViewModel> ForwardValidation(WizardPage currentWizardPage, ITicketData ticket)
	{
		// A null result means the page has no validator or validation passed, so navigation goes
		// on. Any other result is shown in place of the next page.
		return currentWizardPage.Validator == null ? null : await currentWizardPage.Validator.Validate(ticket, currentWizardPage);
	}
		
	private async Task<PageViewModel> NavigateBackward(NextNavigationPageQuery request, IList<WizardPage> wizardPages)
	{
		var navigationConstraints = _navigationConstraints.CreateBackwardConstraints();
		// First throws if the current page type is not in the wizard list, and that exception
		// propagates to the caller.
		var currentWizardPage = wizardPages.First(wp => wp.PageViewModelType == request.CurrentPage.GetType());
		return await ConsiderNextPage(request, wizardPages, currentWizardPage, navigationConstraints);
	}
		
	private async Task<PageViewModel> NavigateForward(NextNavigationPageQuery request, ITicketData ticket, IList<WizardPage> wizardPages)
	{
		var currentWizardPage = wizardPages.First(wp => wp.PageViewModelType == request.CurrentPage.GetType());
		var validationResult = await ForwardValidation(currentWizardPage, ticket);
		if (validationResult != null)
		{
			return validationResult;
		}

		// Constraints are built only after validation passes, so a failed validation never
		// evaluates them.
		var navigationConstraints = _navigationConstraints.CreateForwardConstraints();
		return await ConsiderNextPage(request, wizardPages, currentWizardPage, navigationConstraints);
	}
}
