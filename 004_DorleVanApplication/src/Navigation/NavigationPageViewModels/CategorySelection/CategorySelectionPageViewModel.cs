/*
 * Shows a fixed list of categories and revalidates the unchanged ticket whenever a category
 * reports a selection. The constructor hands each category a callback into this page. The
 * mediator's answer then replaces the bound validation result. The next and previous commands
 * navigate with no ticket change. Dispose clears every category's callback before the base dispose
 * runs.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MediatR;
using DorleVan.Application.Common.Commanding;
using DorleVan.Application.Navigation.Common;
using DorleVan.Application.Navigation.Common.TicketModification;
using DorleVan.Application.Navigation.Common.Validation;
using DorleVan.Application.Validation.Queries.GetValidationResult;
using DorleVan.Domain.Contexts.TicketData;

namespace DorleVan.Application.Navigation.NavigationPageViewModels.CategorySelection
{
    /// <summary>
    /// Category page. Selecting a category revalidates at once; the current ticket and wizard hold no
    /// category, so navigation leaves both unchanged.
    /// </summary>
    public class CategorySelectionPageViewModel : PageViewModel
    {
        private readonly IMediator _mediator;

        #region Properties

        public IReadOnlyList<CategoryViewModel> CategoriesList { get; }
        public string ComponentDisplayName { get; }

        public CategorySelectionPageValidationResult ValidationResult
        {
            get => _validationResult;
            private set => SetProperty(ref _validationResult, value);
        }

        #endregion Properties

        #region Constructors

        public CategorySelectionPageViewModel(IEnumerable<CategoryViewModel> categories, string componentDisplayName, CategorySelectionPageValidationResult validationResult, IMediator mediator)
        {
            _mediator = mediator;
            // The categories are copied once, so the list the view binds to and the list Dispose
            // walks hold the same instances, whatever the source sequence does later.
            CategoriesList = categories.ToList();
            foreach (var category in CategoriesList)
            {
                // Each selection awaits its own query, so with overlapping selections the result
                // that finishes last is the one shown.
                category.NextNavigation = CategoryViewModelOnValueSelected;
            }

            ComponentDisplayName = componentDisplayName;
            ValidationResult = validationResult;

            // The command is disabled while NavigateForwardClicked is true, so repeated clicks do
            // not run OnNextPage again while that flag is set.
            NextPageCommand = new AsyncCommand(OnNextPage, () => !NavigateForwardClicked);
            PreviousPageCommand = new AsyncCommand(OnPreviousPage);
        }

        #endregion Constructors

        #region ViewModel Command

        public AsyncCommand NextPageCommand { get; }
        public AsyncCommand PreviousPageCommand { get; }

        #endregion ViewModel Command

        #region Methods

        private async Task CategoryViewModelOnValueSelected()
        {
            // The current ticket holds no category, so the choice stays on this page: the ticket
            // is validated as it is.
            // NoInputsViewModel is passed because this page has no input fields.
            var validationResult = await _mediator.Send(new ValidationResultQuery(new Navigation.NavigationPageViewModels.Login.NoInputsViewModel(), TicketModifier.NoModification));
            // A result of any other type becomes null through the as cast and is stored as null.
            ValidationResult = validationResult as CategorySelectionPageValidationResult;
        }

        private async Task OnPreviousPage()
        {
            await NavigateBackward(TicketModifier.NoModification);
        }

        private async Task OnNextPage()
        {
            await NavigateForward(TicketModifier.NoModification);
        }

        protected override void Dispose(bool disposing)
        {
            foreach (var category in CategoriesList)
            {
                // Clearing the callback stops a category that outlives this page from calling into
                // it after disposal.
                category.NextNavigation = null;
            }
            base.Dispose(disposing);
        }

        #endregion Methods

        #region ViewModel Properties

        private CategorySelectionPageValidationResult _validationResult;

        #endregion ViewModel Properties
    }
}
