/*
 * Builds the attachment selection page. The factory keeps eight services: it uses the persistence
 * service to read the stored ticket, and it hands the ticket's files, the validation result and
 * the other seven services to each new page view model. Create passes the validation result
 * through unchanged, so the page gets the inputs and messages that the result carries. The ticket
 * is read again on every call, so the page lists the files stored at the moment it is created.
 */
using DorleVan.Application.Common.Interfaces;
using DorleVan.Domain.Contexts.TicketData.Attachments;
using DorleVan.Application.Attachment.Interfaces;
using DorleVan.Application.Navigation.NavigationPageViewModels.Attachments;

namespace DorleVan.Application.Navigation.Common.PageViewModelFactories
{
	public class AttachmentSelectionPageViewModelFactory : GeneralPageViewModelFactory<AttachmentSelectionPageValidationResultWithInputs>
	{
		private readonly IFileSelectionDialogService _fileSelectionDialogService;
		private readonly IFileViewerService _fileViewerService;
		private readonly IPersistenceService _persistenceService;
		private readonly IScreenshotFileEditService _screenshotFileEditService;
		private readonly IScreenshotOrVideoCreationService _screenshotOrVideoCreationService;
		private readonly IAttachmentSelectionPageViewModelSettings _settings;
		private readonly IUiThreadDispatcherService _uiThreadDispatcherService;
		private readonly IScreenshotOrVideoCreatedWatcher _watcherOnNewCreatedScreenshotsOrVideos;

		public AttachmentSelectionPageViewModelFactory(
			IPersistenceService persistenceService,
			IFileSelectionDialogService fileSelectionDialogService,
			IScreenshotFileEditService screenshotFileEditService,
			IFileViewerService fileViewerService,
			IScreenshotOrVideoCreationService screenshotOrVideoCreationService,
			IScreenshotOrVideoCreatedWatcher watcherOnNewCreatedScreenshotsOrVideos,
			IAttachmentSelectionPageViewModelSettings settings,
			IUiThreadDispatcherService uiThreadDispatcherService)
		{
			_fileSelectionDialogService = fileSelectionDialogService;
			_screenshotFileEditService = screenshotFileEditService;
			_fileViewerService = fileViewerService;
			_screenshotOrVideoCreationService = screenshotOrVideoCreationService;
			_watcherOnNewCreatedScreenshotsOrVideos = watcherOnNewCreatedScreenshotsOrVideos;
			_settings = settings;
			_uiThreadDispatcherService = uiThreadDispatcherService;
			_persistenceService = persistenceService;
		}

		public override async Task<PageViewModel> Create(AttachmentSelectionPageValidationResultWithInputs validationResult)
		{
			// The ticket is awaited and its Files list is handed to the page as it is, without a
			// copy being made here.
			List<TicketFile> attachments = (await _persistenceService.Get()).Files;
			
			return new AttachmentSelectionPageViewModel(
				attachments,
				validationResult,
				_fileSelectionDialogService,
				_screenshotFileEditService,
				_fileViewerService,
				_screenshotOrVideoCreationService,
				_watcherOnNewCreatedScreenshotsOrVideos,
				_settings,
				_uiThreadDispatcherService);
		}
	}
}
