using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MediatR;
using DorleVan.Application.Common.Commanding;
using DorleVan.Application.Navigation.Common;
using DorleVan.Application.Navigation.Common.TicketModification.ViewModelModifiers;
using DorleVan.Application.Navigation.Common.Validation;
using DorleVan.Application.Navigation.Common.WizardModification.Modifiers;
using DorleVan.Application.Validation.Queries.GetValidationResult;
using DorleVan.Domain.Contexts.TicketData;

namespace DorleVan.Application.Navigation.NavigationPageViewModels.CategorySelection
{
    /// <summary>
    /// Category page. Selecting a category revalidates at once, and navigation passes the choice to
    /// both the ticket and the wizard layout.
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
            private set => Set(ref _validationResult, value);
        }

        #endregion Properties

        #region Constructors

        public CategorySelectionPageViewModel(IEnumerable<CategoryViewModel> categories, string componentDisplayName, CategorySelectionPageValidationResult validationResult, IMediator mediator)
        {
            _mediator = mediator;
            CategoriesList = categories.ToList();
            foreach (var category in CategoriesList)
            {
                // A category calls back into the page on selection; Dispose clears this so that
                // categories do not keep the page alive.
                category.NextNavigation = CategoryViewModelOnValueSelected;
            }

            ComponentDisplayName = componentDisplayName;
            ValidationResult = validationResult;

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
            // The first selected category wins. With none selected the id is null and a modifier
            // is still built.
            var selectedCategoryId = CategoriesList.FirstOrDefault(cat => cat.IsSelected)?.Id;
            var ticketModifier = new CategorySelectionTicketModifier(selectedCategoryId);

            // NoInputsViewModel is passed because only the category choice, carried by the
            // modifier, is validated.
            var validationResult = await _mediator.Send(new ValidationResultQuery(new Navigation.NavigationPageViewModels.Login.NoInputsViewModel(), ticketModifier));
            // A result of another type becomes null after the cast and clears the shown
            // validation.
            ValidationResult = validationResult as CategorySelectionPageValidationResult;
        }

        private async Task OnPreviousPage()
        {
            var selectedCategoryId = CategoriesList.FirstOrDefault(cat => cat.IsSelected)?.Id;
            var ticketModifier = new CategorySelectionTicketModifier(selectedCategoryId);
            // The wizard modifier lets later pages depend on the category; it is applied going
            // back too, so the page sequence stays consistent.
            var wizardModifier = new CategorySelectionDependentWizardModifier(selectedCategoryId);

            await NavigateBackward(ticketModifier, wizardModifier);
        }

        private async Task OnNextPage()
        {
            var selectedCategoryId = CategoriesList.FirstOrDefault(cat => cat.IsSelected)?.Id;
            var ticketModifier = new CategorySelectionTicketModifier(selectedCategoryId);
            var wizardModifier = new CategorySelectionDependentWizardModifier(selectedCategoryId);

            await NavigateForward(ticketModifier, wizardModifier);
        }

        protected override void Dispose(bool disposing)
        {
            foreach (var category in CategoriesList)
            {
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
