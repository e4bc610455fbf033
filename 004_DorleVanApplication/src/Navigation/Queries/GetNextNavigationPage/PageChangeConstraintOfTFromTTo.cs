/*
 * Ties a predicate over the ticket data to one source-page type and one target-page type.
 * ConsiderPage waits for the required device-information loaders, then reloads the ticket from
 * persistence and returns the predicate's result for it.
 */
using DorleVan.Application.Common.Interfaces;
using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Base;
using DorleVan.Application.Navigation.Common;
using DorleVan.Domain.Contexts.TicketData;

namespace DorleVan.Application.Navigation.Queries.GetNextNavigationPage;

public class PageChangeConstraint<TFrom, TTo> : PageChangeConstraint
	where TFrom : PageViewModel
	where TTo : PageViewModel
{
	private readonly Func<ITicketData, bool> _constraint;
	private readonly IPersistenceService _persistenceService;
	private readonly IEnumerable<IDeviceInformationLoader> _requiredLoaders;
	
	public PageChangeConstraint(Func<ITicketData, bool> constraint, IEnumerable<IDeviceInformationLoader> requiredLoaders,
		IPersistenceService persistenceService)
	{
		_constraint = constraint;
		_requiredLoaders = requiredLoaders;
		_persistenceService = persistenceService;
	}
	
	public override Type FromType => typeof(TFrom);

	public override Type ToType => typeof(TTo);

	public override async Task<bool> ConsiderPage()
	{
		await WhenReady();
		var ticket = await _persistenceService.Get();
		return Applies(ticket);
	}

	private bool Applies(ITicketData ticket)
	{
		return _constraint.Invoke(ticket);
	}

	private async Task WhenReady()
	{
		// With no loaders given, the predicate runs at once on the current ticket.
		if (_requiredLoaders != null)
		{
			// Completed and faulted tasks are skipped, so only pending or canceled loader tasks
			// are awaited.
			var tasks = _requiredLoaders.Select(loader => loader.GetTask()).Where(t =>
				t.Status != TaskStatus.RanToCompletion && t.Status != TaskStatus.Faulted).ToList();
			// Loader failures are swallowed, so the predicate still runs on whatever data the
			// ticket holds.
			try
			{
				await Task.WhenAll(tasks);
			}
			catch (Exception)
			{
			}
		}
	}
}
