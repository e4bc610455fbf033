/*
 * Represents one selectable category tile, whose selection is kept in step with the other tiles
 * through the MvvmLight default messenger. Each tile registers for CategoryUpdatedMessage when it
 * is constructed. When a tile's command runs, it marks itself and broadcasts its id, and every
 * registered tile then sets IsSelected to whether that id equals its own. Navigation then goes
 * through the delegate in NextNavigation, which must be set before the command runs, or invoking
 * it throws.
 */
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using MediatR;
using DorleVan.Application.Common.Commanding;
using DorleVan.Application.Common.Messaging;
using DorleVan.Application.Navigation.NavigationPageViewModels.ComponentSelection;
using DorleVan.Domain.Contexts.TicketData;

namespace DorleVan.Application.Navigation.NavigationPageViewModels.CategorySelection
{
    public class CategoryViewModel : ViewModelBase
    {
        public delegate Task NavigationDelegate();

        private readonly IMediator _mediator;
        private string _categoryLabel;
        private bool _isSelected;

        public CategoryViewModel(CategoryId categoryId, string categoryLabel, bool isSelected, IMediator mediator)
        {
            _isSelected = isSelected;
            _mediator = mediator;
            _categoryLabel = categoryLabel;
            Id = categoryId;
            SelectCategoryCommand = new AsyncCommand(OnSelectCategory);
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<CategoryUpdatedMessage>(this, OnCategoryUpdated);
        }

        public string CategoryLabel
        {
            get => _categoryLabel;
            // MvvmLight's Set raises PropertyChanged only when the value actually differs.
            set => Set(ref _categoryLabel, value);
        }

        public CategoryId Id { get; }

        public bool IsSelected
        {
            get => _isSelected;
            set => Set(ref _isSelected, value);
        }

        public AsyncCommand SelectCategoryCommand { get; }

        public ComponentViewModel.NavigationDelegate NextNavigation { get; set; }

        private void OnCategoryUpdated(CategoryUpdatedMessage categoryUpdatedMessage)
        {
            // The sender receives its own message too, so it stays selected while all other tiles
            // turn false.
            IsSelected = categoryUpdatedMessage.SelectedCategoryId.Equals(Id);
        }

        private async Task OnSelectCategory()
        {
            // Marks this tile and clears the others before navigation runs, so the page sees only
            // the new choice.
            IsSelected = true;
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new CategoryUpdatedMessage(Id));
            await NextNavigation();
        }
    }
}
