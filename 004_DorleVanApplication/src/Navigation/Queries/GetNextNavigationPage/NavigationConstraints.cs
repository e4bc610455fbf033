/*
 * Supplies the wizard's page-change constraints as two lists, one for moving back and one for
 * moving forward. Each call rebuilds its list through a new NavigationConstraintFactory. Every
 * condition checks the wizard settings rather than the ticket data, so a page such as attachment
 * selection is allowed as a target only while its skip setting is false.
 */
using DorleVan.Application.Common.Interfaces;
using DorleVan.Application.Navigation.NavigationPageViewModels.Attachments;
using DorleVan.Application.Navigation.NavigationPageViewModels.ComponentSelection;
using DorleVan.Application.Navigation.NavigationPageViewModels.Login;
using DorleVan.Application.Navigation.NavigationPageViewModels.Transfer;
using DorleVan.Application.WizardSettings;

namespace DorleVan.Application.Navigation.Queries.GetNextNavigationPage
{
    public class NavigationConstraints : INavigationConstraints
    {
        private readonly IPersistenceService _persistenceService;
        private readonly IWizardSettings _wizardSettings;

        public NavigationConstraints(
            IPersistenceService persistenceService,
            IWizardSettings wizardSettings)
        {
            _persistenceService = persistenceService;
            _wizardSettings = wizardSettings;
        }

        /// <summary>
        /// These are three backward rules, each with null required loaders. The lambdas read the
        /// settings when they are evaluated, not when the list is built, so a setting changed later
        /// is still seen.
        /// </summary>
        public IReadOnlyList<PageChangeConstraint> CreateBackwardConstraints()
        {
            var factory = new NavigationConstraintFactory(_persistenceService);

            return new List<PageChangeConstraint>
            {
                factory.Create<TransferPageViewModel, AttachmentSelectionPageViewModel>(ticketData => !_wizardSettings.SkipAttachmentsPage, null),
                // A main component given at start-up skips its selection page.
                factory.Create<AttachmentSelectionPageViewModel, MainComponentSelectionPageViewModel>(ticketData => !_wizardSettings.SkipMainComponentSelection, null),
                factory.Create<TransferPageViewModel, MainComponentSelectionPageViewModel>(ticketData => !_wizardSettings.SkipMainComponentSelection, null),
            };
        }

        /// <summary>
        /// The forward rules mirror the backward ones. From main component selection, or from the
        /// user and contact person page, a target page is allowed only while its skip setting is
        /// false.
        /// </summary>
        public IReadOnlyList<PageChangeConstraint> CreateForwardConstraints()
        {
            var factory = new NavigationConstraintFactory(_persistenceService);

            return new List<PageChangeConstraint>
            {
                factory.Create<MainComponentSelectionPageViewModel, AttachmentSelectionPageViewModel>(ticketData => !_wizardSettings.SkipAttachmentsPage, null),
                factory.Create<ChangeUserAndContactPersonPageViewModel, MainComponentSelectionPageViewModel>(ticketData => !_wizardSettings.SkipMainComponentSelection, null),
                factory.Create<ChangeUserAndContactPersonPageViewModel, AttachmentSelectionPageViewModel>(ticketData => !_wizardSettings.SkipAttachmentsPage, null),
            };
        }
    }
}
