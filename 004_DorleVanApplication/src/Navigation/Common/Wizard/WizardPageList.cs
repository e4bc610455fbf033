/*
 * Builds the fixed, ordered list of wizard steps once, at construction: login, change of user and
 * contact person, main component selection, attachment selection and transfer. Each step pairs a
 * validator with a factory that creates the step's page view model, and the last three are given
 * null in place of a validator. The constructor's services are used only to build these validators
 * and factories. The first two steps are also exposed as properties so callers can reach them
 * directly, and the whole list is exposed read-only.
 */
using DorleVan.Application.Common.Interfaces;
using DorleVan.Application.Attachment.Interfaces;
using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Interfaces;
using DorleVan.Application.Navigation.Common.PageViewModelFactories;
using DorleVan.Application.Navigation.Common.Validation;
using DorleVan.Application.Navigation.Common.Validation.Validators;
using DorleVan.Application.Navigation.NavigationPageViewModels.Attachments;
using DorleVan.Application.Navigation.NavigationPageViewModels.ComponentSelection;
using DorleVan.Application.Navigation.NavigationPageViewModels.Login;
using DorleVan.Application.Navigation.NavigationPageViewModels.Transfer;
using MediatR;
using SupportToolSystemWrapper.Interfaces;

namespace DorleVan.Application.Navigation.Common.Wizard
{
	public class WizardPageList : IWizardPageList
	{
		public WizardPageList(
			IMediator mediator,
			IPersistenceService persistenceService,
			IConfigurationService configurationService,
			IEnvironment environment,
			IPageViewModelValidationResultErrorHolder pageViewModelValidationResultErrorHolder,
			IWorkshopDataLoader workshopDataLoader,
			IAuthenticatedUserInfoLoader authenticatedUserInfoLoader,
			IFileSelectionDialogService fileSelectionDialogService,
			IScreenshotFileEditService screenshotFileEditService,
			IScreenshotOrVideoCreationService screenshotOrVideoCreationService,
			IScreenshotOrVideoCreatedWatcher watcherOnNewCreatedScreenshotsOrVideos,
			IAttachmentSelectionPageViewModelSettings selectionPageViewModelSettings,
			IFileViewerService fileViewerService,
			IUiThreadDispatcherService uiThreadDispatcherService,
			ITransferViewStateChangeSideEffectsFactory transferViewStateChangeSideEffectsFactory)
		{
			// Both validators receive the same error holder instance.
			LoginPageViewModelWizardPage = new WizardPage<LoginPageViewModel, NoInputsViewModel>(
				new LoginPageViewModelValidator(pageViewModelValidationResultErrorHolder),
				new LoginPageViewModelFactory(mediator, uiThreadDispatcherService));

			ChangeUserAndContactPersonPageViewModelWizardPage = new WizardPage<ChangeUserAndContactPersonPageViewModel, ChangeUserAndContactPersonInputsViewModel>(
				new ChangeUserAndContactPersonPageValidator(pageViewModelValidationResultErrorHolder),
				new ChangeUserAndContactPersonPageViewModelFactory(persistenceService, workshopDataLoader, authenticatedUserInfoLoader, mediator));

			// The order of this list is the order of the steps, and its first two entries are the
			// same instances as the two properties.
			_wizardPages = new List<WizardPage>
			{
				LoginPageViewModelWizardPage,
				ChangeUserAndContactPersonPageViewModelWizardPage,
				new WizardPage<MainComponentSelectionPageViewModel, NoInputsViewModel>(
					null,
					new MainComponentSelectionPageViewModelFactory(configurationService, mediator)),

				new WizardPage<AttachmentSelectionPageViewModel, NoInputsViewModel>(
					null,
					new AttachmentSelectionPageViewModelFactory(
						persistenceService, fileSelectionDialogService, screenshotFileEditService,
						fileViewerService, screenshotOrVideoCreationService, watcherOnNewCreatedScreenshotsOrVideos,
						selectionPageViewModelSettings,
					uiThreadDispatcherService)),

				new WizardPage<TransferPageViewModel, NoInputsViewModel>(
					null,
					new TransferPageViewModelFactory(persistenceService, environment, transferViewStateChangeSideEffectsFactory))
			};
		}

		/// <summary>
		/// This field is filled only in the constructor and never changed afterwards.
		/// </summary>
		private readonly List<WizardPage> _wizardPages;

		public WizardPage<ChangeUserAndContactPersonPageViewModel, ChangeUserAndContactPersonInputsViewModel> ChangeUserAndContactPersonPageViewModelWizardPage { get; }
		public WizardPage<LoginPageViewModel, NoInputsViewModel> LoginPageViewModelWizardPage { get; }
		/// <summary>
		/// AsReadOnly wraps the list on each read, so callers cannot add or remove steps, although
		/// the step objects themselves are shared.
		/// </summary>
		public IReadOnlyList<WizardPage> WizardPages => _wizardPages.AsReadOnly();
	}
}
