/*
 * Wraps one selectable component for display and forwards a click first to the mediator and then
 * to the owning page. Selecting sends a ComponentSelectionCommand for this Id and awaits it. Only
 * then does it call NextNavigation, which the owner must have set beforehand. Every instance
 * listens for ComponentUpdatedMessage broadcasts and recomputes IsSelected from the message, so
 * all listed components agree on the single selected one.
 */
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using JetBrains.Annotations;
using MediatR;
using DorleVan.Application.Common.Commanding;
using DorleVan.Application.Common.Messaging;
using DorleVan.Application.TicketData.Commands.SetComponentSelection;
using DorleVan.Domain.Contexts.TicketData;

namespace DorleVan.Application.Navigation.NavigationPageViewModels.ComponentSelection
{
    public class ComponentViewModel : ViewModelBase
    {
        [CanBeNull]
        public NavigationDelegate NextNavigation { get; set; }

        public delegate Task NavigationDelegate();

        public ComponentViewModel(ComponentId id, [NotNull] string displayName, [NotNull] string iconPath, bool isSelected, IMediator mediator)
        {
            _isSelected = isSelected;
            _mediator = mediator;
            Id = id;
            DisplayName = displayName;
            IconName = iconPath;
            IsSelectionButtonEnabled = true;
            // The can-execute check reads IsSelectionButtonEnabled, so setting it false blocks
            // this command.
            SelectComponentCommand = new AsyncCommand(OnSelectComponent, () => IsSelectionButtonEnabled);
            Messenger.Default.Register<ComponentUpdatedMessage>(this, OnComponentUpdated);
        }

        private readonly IMediator _mediator;

        public bool IsSelectionButtonEnabled
        {
            get => _isSelectionButtonEnabled;

            set => Set(ref _isSelectionButtonEnabled, value);
        }

        [NotNull] public string DisplayName { get; }

        [NotNull] public string IconName { get; }

        [NotNull] public ComponentId Id { get; }

        public bool IsSelected
        {
            get => _isSelected;
            set => Set(ref _isSelected, value);
        }

        [NotNull] public AsyncCommand SelectComponentCommand { get; }

        private void OnComponentUpdated(ComponentUpdatedMessage componentUpdatedMessage)
        {
            // A null selected id yields false. Example: a message carrying id B leaves the
            // component with id A unselected and marks the component with id B selected.
            IsSelected = componentUpdatedMessage.SelectedComponentId?.Equals(Id) ?? false;
        }

        private async Task OnSelectComponent()
        {
            await _mediator.Send(new ComponentSelectionCommand(Id));
            await NextNavigation();
        }

        private bool _isSelected;
        private bool _isSelectionButtonEnabled;
    }
}
