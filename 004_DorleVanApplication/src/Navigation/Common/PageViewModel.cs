/*
 * Base class for wizard pages. A page asks for navigation through a delegate that the host
 * assigns, and it shows errors as a message string. NavigateForward and NavigateBackward send an
 * event with a direction and a ticket modifier, and NavigateToFirstPage sends an absolute event;
 * all three do nothing while no delegate is assigned. Both Dispose() and the finalizer go through
 * Dispose(bool), which subclasses override.
 */
using System.Text;
using CommunityToolkit.Mvvm.ComponentModel;
using DorleVan.Application.Navigation.Common.TicketModification;

namespace DorleVan.Application.Navigation.Common
{
	public abstract class PageViewModel : ObservableRecipient, IDisposable
	{
		~PageViewModel()
		{
			Dispose(false);
		}

		public delegate Task NavigationDelegate(NavigationEvent nextPageNavigationEvent);

		private bool _navigateForwardClicked;
		public bool NavigateForwardClicked
		{
			get => _navigateForwardClicked;
			private set => SetProperty(ref _navigateForwardClicked, value);
		}

		public NavigationDelegate NextNavigation { get; set; }

		private string _unexpectedErrorMessage;
		public string UnexpectedErrorMessage
		{
			get => _unexpectedErrorMessage;
			set => SetProperty(ref _unexpectedErrorMessage, value);
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		public async Task NavigateBackward(TicketModifier ticketModifier)
		{
			if (NextNavigation != null)
			{
				await NextNavigation(new NextPageNavigationEvent(NavigationDirection.Backward, ticketModifier));
			}
		}

		public async Task NavigateForward(TicketModifier ticketModifier)
		{
			// This is set before the delegate check, so it becomes true even when no delegate is
			// assigned and the request is dropped.
			NavigateForwardClicked = true;
			if (NextNavigation != null)
			{
				await NextNavigation(new NextPageNavigationEvent(NavigationDirection.Forward, ticketModifier));
			}
		}

		public void ShowUnexpectedErrorMessage(Exception ex)
		{
			UnexpectedErrorMessage = new StringBuilder(ex.Message).AppendLine(ex.StackTrace).ToString();
		}

		protected virtual void Dispose(bool disposing)
		{
		}

		protected async Task NavigateToFirstPage()
		{
			if (NextNavigation != null)
			{
				await NextNavigation(new AbsolutePageNavigationEvent(NavigationDirection.AbsoluteFirstPage));
			}
		}
	}
}
