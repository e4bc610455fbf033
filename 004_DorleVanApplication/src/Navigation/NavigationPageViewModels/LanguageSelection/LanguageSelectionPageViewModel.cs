/*
 * Keeps a list of support language entries. When one entry is chosen, the handler for its Selected
 * event clears the flag on every other entry, so only the chosen entry stays selected. The entries
 * store the language on the ticket themselves. The subscriptions made in the constructor are
 * removed again in Dispose.
 */
using DorleVan.Application.Common.Commanding;
using DorleVan.Application.Navigation.Common;
using DorleVan.Application.Navigation.Common.TicketModification;

namespace DorleVan.Application.Navigation.NavigationPageViewModels.LanguageSelection
{
    /// <summary>
    /// Page for the language in which the support contacts the user. Each choice is stored at
    /// once, so the navigation itself changes nothing on the ticket.
    /// </summary>
    public class LanguageSelectionPageViewModel : PageViewModel
    {
        public LanguageSelectionPageViewModel(IEnumerable<LanguageViewModel> languages,
            LanguageSelectionPageViewModelValidationResultWithInputs validationResult)
        {
            // The sequence is copied once, so subscribing and unsubscribing walk exactly the same
            // entries even if the source is lazy.
            LanguagesList = languages.ToList();
            foreach (var language in LanguagesList)
            {
                language.Selected += OnLanguageSelected;
            }

            ValidationResult = validationResult;
            // Next can execute only while NavigateForwardClicked is false.
            NextPageCommand = new AsyncCommand(OnNextPage, () => !NavigateForwardClicked);
            PreviousPageCommand = new AsyncCommand(OnPreviousPage);
        }

        public IReadOnlyList<LanguageViewModel> LanguagesList { get; }

        public AsyncCommand NextPageCommand { get; }

        public AsyncCommand PreviousPageCommand { get; }

        public LanguageSelectionPageViewModelValidationResultWithInputs ValidationResult { get; }

        protected override void Dispose(bool disposing)
        {
            foreach (var language in LanguagesList)
            {
                // Detaches from every entry so the entries' events no longer hold a reference to
                // this page.
                language.Selected -= OnLanguageSelected;
            }

            base.Dispose(disposing);
        }

        private void OnLanguageSelected(object sender, EventArgs e)
        {
            // Entries are compared by reference with the sender. Example: with entries de, en and
            // fr and en chosen, de and fr are set to false, while en keeps the true it set before
            // raising the event.
            foreach (var language in LanguagesList.Where(language => language != sender))
            {
                language.IsSelected = false;
            }
        }

        private async Task OnNextPage()
        {
            await NavigateForward(TicketModifier.NoModification);
        }

        private async Task OnPreviousPage()
        {
            await NavigateBackward(TicketModifier.NoModification);
        }
    }
}
