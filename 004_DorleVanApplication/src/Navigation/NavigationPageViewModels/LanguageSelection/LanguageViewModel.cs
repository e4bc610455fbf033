using CommunityToolkit.Mvvm.ComponentModel;
using DorleVan.Application.Common.Commanding;
using DorleVan.Application.TicketData.Commands.SetSupportLanguage;
using DorleVan.Domain.Contexts.Configuration.Language;
using MediatR;

namespace DorleVan.Application.Navigation.NavigationPageViewModels.LanguageSelection
{
    /// <summary>
    /// One selectable support language. Selecting it stores the language on the ticket and marks
    /// this entry as the selected one.
    /// </summary>
    public class LanguageViewModel : ObservableObject
    {
        private readonly IMediator _mediator;
        private bool _isSelected;

        public LanguageViewModel(TwoLetterIsoLanguageName twoLetterIsoLanguageName, string displayName, bool isSelected,
            IMediator mediator)
        {
            TwoLetterIsoLanguageName = twoLetterIsoLanguageName;
            DisplayName = displayName;
            _isSelected = isSelected;
            _mediator = mediator;
            SelectLanguageCommand = new AsyncCommand(OnSelectLanguage);
        }

        /// <summary>
        /// Raised after this language was chosen, so the page can clear the other entries.
        /// </summary>
        public event EventHandler Selected;

        public string DisplayName { get; }

        public bool IsSelected
        {
            get => _isSelected;
            set => SetProperty(ref _isSelected, value);
        }

        public AsyncCommand SelectLanguageCommand { get; }

        public TwoLetterIsoLanguageName TwoLetterIsoLanguageName { get; }

        private async Task OnSelectLanguage()
        {
            await _mediator.Send(new SupportLanguageSelectionCommand(TwoLetterIsoLanguageName));
            IsSelected = true;
            Selected?.Invoke(this, EventArgs.Empty);
        }
    }
}
