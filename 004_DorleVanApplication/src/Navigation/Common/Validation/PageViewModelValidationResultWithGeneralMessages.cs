/*
 * Collects free-text validation messages. Success depends only on whether any message was added,
 * so AddMessage("") makes it fail while AllMessages stays empty after joining with newlines and
 * trimming.
 */
namespace DorleVan.Application.Navigation.Common.Validation
{
	public abstract class PageViewModelValidationResultWithGeneralMessages : PageViewModelValidationResult
	{
		private List<string> _messages;

		public PageViewModelValidationResultWithGeneralMessages()
		{
			_messages = new List<string>();
		}

		public override string AllMessages => string.Join("\n", _messages).Trim();
		public override bool Success => _messages.Any() == false;

		public void AddMessage(string message)
		{
			_messages.Add(message);
			OnPropertyChanged(nameof(AllMessages));
		}
	}
}
