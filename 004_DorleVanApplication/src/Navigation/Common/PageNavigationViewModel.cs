using CommunityToolkit.Mvvm.ComponentModel;
using DorleVan.Application.Common.Exceptions;
using DorleVan.Application.Navigation.Queries.GetNextNavigationPage;
using MediatR;

namespace DorleVan.Application.Navigation.Common
{
	/// <summary>
	/// Holds the wizard's current page and swaps it when that page invokes its navigation delegate.
	/// Only the selected page carries the delegate.
	/// </summary>
	public class PageNavigationViewModel : ObservableRecipient
	{
		private readonly IMediator _mediator;
		private PageViewModel _selectedPageViewModel;

		public PageViewModel SelectedPageViewModel
		{
			get => _selectedPageViewModel;
			set => SetProperty(ref _selectedPageViewModel, value);
		}

		public PageNavigationViewModel(PageViewModel startPageViewModel, IMediator mediator)
		{
			_mediator = mediator;
			SelectedPageViewModel = startPageViewModel;
			SelectedPageViewModel.NextNavigation = OnNavigationRequested;
		}

		/// <summary>
		/// Called when the hosting window is cleaned up; drops the messenger registrations as
		/// OnDeactivated does.
		/// </summary>
		public void Cleanup()
		{
			OnDeactivated();
		}

		/// <summary>
		/// Deactivates the current page as well and drops the messenger registrations of both the
		/// page and this host.
		/// </summary>
		protected override void OnDeactivated()
		{
			SelectedPageViewModel.IsActive = false;

			Messenger.UnregisterAll(SelectedPageViewModel);
			Messenger.UnregisterAll(this);
		}

		private void Navigate(PageViewModel nextPage)
		{
			if (nextPage == SelectedPageViewModel)
			{
				return;
			}

			// Detaching the outgoing page means a late click on it no longer starts a navigation.
			SelectedPageViewModel.NextNavigation = null;
			nextPage.NextNavigation = OnNavigationRequested;

			SelectedPageViewModel = nextPage;
		}

		private async Task OnNavigationRequested(NavigationEvent navigationEvent)
		{
			try
			{
				var query = new NextNavigationPageQuery(SelectedPageViewModel, navigationEvent);

				PageViewModel nextPageViewModel = await _mediator.Send(query);

				// Wenn der currentPageViewModel dem selectedPageViewModel entspricht, wird navigiert.
				// Der aktuelle selectedPageViewModel muss überprüft werden, um doppelte Navigation zu verhindern.
				// Dies ist notwendig, da es vorkommen kann, dass Code sehr schnell (Doppelklick etc.) ausgeführt wird
				// und der nächste PageViewModel dadurch zweimal erzeugt wird, was eine doppelte Navigation bedeuten würde.
				if (query.CurrentPage == SelectedPageViewModel)
				{
					Navigate(nextPageViewModel);
				}
			}
			catch (NextNavigationException ex)
			{
				SelectedPageViewModel.ShowUnexpectedErrorMessage(ex);
			}
			catch (Exception ex)
			{
				// The error is shown on whichever page is selected when it is caught.
				SelectedPageViewModel.ShowUnexpectedErrorMessage(ex);
			}
		}
	}
}
