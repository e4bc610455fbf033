/*
 * Chooses which page template the main view shows by testing the runtime type of the current page
 * view model. Each page type has its own settable DataTemplate property, normally assigned where
 * the selector is declared in XAML. Any item of an unknown type, and a null item, produce a null
 * template.
 */
using System.Windows;
using System.Windows.Controls;
using DorleVan.Application.Navigation.NavigationPageViewModels.Attachments;
using DorleVan.Application.Navigation.NavigationPageViewModels.CategorySelection;
using DorleVan.Application.Navigation.NavigationPageViewModels.Clarification;
using DorleVan.Application.Navigation.NavigationPageViewModels.ClarificationSummary;
using DorleVan.Application.Navigation.NavigationPageViewModels.ComponentSelection;
using DorleVan.Application.Navigation.NavigationPageViewModels.DiagnosisDevice;
using DorleVan.Application.Navigation.NavigationPageViewModels.LanguageSelection;
using DorleVan.Application.Navigation.NavigationPageViewModels.Login;
using DorleVan.Application.Navigation.NavigationPageViewModels.Transfer;
using DorleVan.Application.Navigation.NavigationPageViewModels.Vehicle;

namespace DorleVanUI.TemplateSelectors
{
	public class MainViewTemplateSelector : DataTemplateSelector
	{
		/// <summary>
		/// Every template property defaults to null, so a page whose property was never set also
		/// gets a null template.
		/// </summary>
		public DataTemplate AttachmentSelectionDataTemplate { get; set; }
		public DataTemplate CategorySelectionDataTemplate { get; set; }
		public DataTemplate ClarificationFormDataTemplate { get; set; }
		public DataTemplate ClarificationSummaryDataTemplate { get; set; }
		public DataTemplate ComponentSelectionDataTemplate { get; set; }
		public DataTemplate ContactPersonDataTemplate { get; set; }
		public DataTemplate DiagnosisDeviceDataTemplate { get; set; }
		public DataTemplate LanguageSelectionDataTemplate { get; set; }
		public DataTemplate LoginDataTemplate { get; set; }
		public DataTemplate MainComponentSelectionDataTemplate { get; set; }
		public DataTemplate TransferDataTemplate { get; set; }
		public DataTemplate VehicleFormDataTemplate { get; set; }


		public override DataTemplate SelectTemplate(object item, DependencyObject container)
		{
			// Arms are tested from top to bottom, and the first type match wins. A null item
			// matches no type pattern and falls through to the discard.
			// ChangeUserAndContactPersonPageViewModel is mapped to the ContactPerson template.
			return item switch
			{
				MainComponentSelectionPageViewModel _ =>
					MainComponentSelectionDataTemplate,
				ComponentSelectionPageViewModel _ =>
					ComponentSelectionDataTemplate,
				CategorySelectionPageViewModel _ =>
					CategorySelectionDataTemplate,
				ClarificationFormPageViewModel _ =>
					ClarificationFormDataTemplate,
				TransferPageViewModel _ =>
					TransferDataTemplate,
				LoginPageViewModel _ =>
					LoginDataTemplate,
				ChangeUserAndContactPersonPageViewModel _ =>
					ContactPersonDataTemplate,
				LanguageSelectionPageViewModel _ =>
					LanguageSelectionDataTemplate,
				VehicleFormPageViewModel _ =>
					VehicleFormDataTemplate,
				ClarificationSummaryPageViewModel _ =>
					ClarificationSummaryDataTemplate,
				DiagnosisDeviceFormPageViewModel _ =>
					DiagnosisDeviceDataTemplate,
				AttachmentSelectionPageViewModel _ =>
					AttachmentSelectionDataTemplate,
				_ => null
			};
		}
	}
}
