/*
 * Base class for a page's validation outcome: by default it succeeds when the combined messages
 * are null, empty or whitespace.
 */
using CommunityToolkit.Mvvm.ComponentModel;

namespace DorleVan.Application.Navigation.Common.Validation
{
	public abstract class PageViewModelValidationResult : ObservableObject
	{
		public abstract string AllMessages { get; }
		public virtual bool Success => string.IsNullOrWhiteSpace(AllMessages);
	}
}
