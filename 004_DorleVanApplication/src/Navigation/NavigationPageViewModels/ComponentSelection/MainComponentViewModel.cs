using CommunityToolkit.Mvvm.ComponentModel;
using DorleVan.Application.Common.Commanding;
using DorleVan.Application.TicketData.Commands.SetMainComponentSelection;
using DorleVan.Domain.Contexts.TicketData;
using MediatR;

namespace DorleVan.Application.Navigation.NavigationPageViewModels.ComponentSelection;

/// <summary>
/// One selectable main component tile. Selecting it stores the main component on the ticket, then
/// hands over to the page's forward navigation.
/// </summary>
public class MainComponentViewModel : ObservableObject
{
    private readonly IMediator _mediator;
    private bool _selectionButtonIsEnabled;

    public MainComponentViewModel(MainComponent mainComponent, IMediator mediator)
    {
        _mediator = mediator;
        MainComponent = mainComponent;
        _selectionButtonIsEnabled = true;
        SelectMainComponentCommand = new AsyncCommand(OnSelectMainComponent, () => SelectionButtonIsEnabled);
    }

    public delegate Task NavigationDelegate();

    public string DisplayName => MainComponent.DisplayName;

    public string IconPath => MainComponent.IconPath;

    public MainComponent MainComponent { get; }

    public NavigationDelegate NextNavigation { get; set; }

    public AsyncCommand SelectMainComponentCommand { get; }

    public bool SelectionButtonIsEnabled
    {
        get => _selectionButtonIsEnabled;
        set
        {
            if (SetProperty(ref _selectionButtonIsEnabled, value))
            {
                SelectMainComponentCommand.RaiseCanExecuteChanged();
            }
        }
    }

    /// <summary>
    /// The selection is stored before navigating; a tile whose page is gone (NextNavigation unset)
    /// only stores it.
    /// </summary>
    private async Task OnSelectMainComponent()
    {
        await _mediator.Send(new MainComponentSelectionCommand(MainComponent));

        if (NextNavigation != null)
        {
            await NextNavigation();
        }
    }
}
