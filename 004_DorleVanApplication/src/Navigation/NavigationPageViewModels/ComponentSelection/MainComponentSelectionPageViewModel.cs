/*
 * Lists main components and navigates forward when a component invokes its NextNavigation
 * callback, or backward through PreviousPageCommand, both with no ticket modification. The
 * constructor points every component's NextNavigation at one shared handler, which disables every
 * selection button before awaiting forward navigation. Dispose sets those callbacks back to null
 * before base disposal.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using DorleVan.Application.Common.Commanding;
using DorleVan.Application.Navigation.Common;
using DorleVan.Application.Navigation.Common.TicketModification;

namespace DorleVan.Application.Navigation.NavigationPageViewModels.ComponentSelection;

public class MainComponentSelectionPageViewModel : PageViewModel
{
    public IReadOnlyList<MainComponentViewModel> ComponentsList { get; }
    public AsyncCommand PreviousPageCommand { get; }

    public MainComponentSelectionPageViewModel(
        IEnumerable<MainComponentViewModel> components,
        MainComponentSelectionPageValidationResultWithInputs validationResult)
    {
        // Copied into a list once, so the components wired here are the same instances that
        // Dispose clears.
        ComponentsList = components.ToList();
        foreach (MainComponentViewModel component in ComponentsList)
        {
            component.NextNavigation = MainComponentViewModelOnForwardNavigation;
        }

        PreviousPageCommand = new AsyncCommand(OnPreviousCommand);
    }

    protected override void Dispose(bool disposing)
    {
        foreach (MainComponentViewModel component in ComponentsList)
        {
            // Clearing the delegate drops each component's reference back to this page.
            component.NextNavigation = null;
        }

        base.Dispose(disposing);
    }

    private async Task MainComponentViewModelOnForwardNavigation()
    {
        foreach (MainComponentViewModel component in ComponentsList)
        {
            component.SelectionButtonIsEnabled = false;
        }

        await NavigateForward(TicketModifier.NoModification);
    }

    private async Task OnPreviousCommand()
    {
        await NavigateBackward(TicketModifier.NoModification);
    }
}
