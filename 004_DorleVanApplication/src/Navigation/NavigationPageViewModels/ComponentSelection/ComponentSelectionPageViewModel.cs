/*
 * Presents a list of component view models and turns a choice of one into forward navigation. The
 * constructor points each component's NextNavigation at this page, so a component that has sent
 * its own selection hands control back here. The page then disables every selection button and
 * navigates forward without modifying the ticket. Dispose clears those links again.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using JetBrains.Annotations;
using MediatR;
using DorleVan.Application.Common.Commanding;
using DorleVan.Application.Common.Messaging;
using DorleVan.Application.Navigation.Common;
using DorleVan.Application.Navigation.Common.TicketModification;
using DorleVan.Application.Navigation.Common.Validation;
using DorleVan.Application.Navigation.NavigationPageViewModels.Login;
using DorleVan.Application.TicketData.Commands.SetComponentSelection;
using DorleVan.Domain.Contexts.TicketData;

namespace DorleVan.Application.Navigation.NavigationPageViewModels.ComponentSelection
{
    public class ComponentSelectionPageValidationResultWithInputs : PageViewModelValidationResultWithInputs
    {
        public ComponentSelectionPageValidationResultWithInputs(PageInputsViewModel inputsViewModel) : base(inputsViewModel)
        {
        }
    }

    public class ComponentSelectionPageViewModel : PageViewModel
    {
        public ComponentSelectionPageViewModel(IEnumerable<ComponentViewModel> components, ComponentSelectionPageValidationResultWithInputs validationResult)
        {
            // The sequence is materialized once so the same instances are wired here, disabled on
            // navigation and unhooked in Dispose. Enumerating the source again could yield
            // different objects.
            ComponentsList = components.ToList();
            foreach (var component in ComponentsList)
            {
                component.NextNavigation = ComponentViewModelOnForwardNavigation;
            }

            PreviousPageCommand = new AsyncCommand(OnPreviousPage);
        }

        private async Task OnPreviousPage()
        {
            await NavigateBackward(TicketModifier.NoModification);
        }

        [NotNull, ItemNotNull]
        public IReadOnlyList<ComponentViewModel> ComponentsList { get; }

        public AsyncCommand PreviousPageCommand { get; }

        private async Task ComponentViewModelOnForwardNavigation()
        {
            // Each component's command checks this flag before it can execute, so disabling all of
            // them first keeps a second choice from starting while navigation is in progress.
            foreach (var component in ComponentsList)
            {
                component.IsSelectionButtonEnabled = false;
            }
            await NavigateForward(TicketModifier.NoModification);
        }

        protected override void Dispose(bool disposing)
        {
            // Clearing the delegates drops every component's reference to this page before the
            // base disposal runs.
            foreach (var component in ComponentsList)
            {
                component.NextNavigation = null;
            }

            base.Dispose(disposing);
        }
    }
}
