/*
 * Backs one selectable simulated response in a view: a label and the TicketApiFakeResults value it
 * stands for. Running SelectResponseCommand marks the item selected. It then writes the item's
 * value into the controller passed at construction, through a private SimulationControllerService.
 * Finally it reports IsSelectedResponseSet.
 */
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;

namespace DorleVan.Infrastructure.RTS.Simulation
{
    [ExcludeFromCodeCoverage]
    public class TicketApiFakeResultViewModel : ViewModelBase
    {
        private readonly SimulationControllerService _simulationControllerService;
        private bool _isHttpResultStateSet;
        private bool _isSelected;
        private TicketApiFakeResults _simulatedResponse;
        private string _simulatedResponseLabel;

        public TicketApiFakeResultViewModel(string simulatedResponseLabel, TicketApiFakeResults simulatedResponse, TicketApiFakeController ticketApiFakeController)
        {
            _simulatedResponseLabel = simulatedResponseLabel;
            _simulatedResponse = simulatedResponse;
            _simulationControllerService = new SimulationControllerService(ticketApiFakeController);

            SelectResponseCommand = new RelayCommand(OnSelectResponse);
        }

        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                Set(ref _isSelected, value);

                // IsSelectedResponseSet depends on IsSelected, so bindings must be told on every
                // change, including deselection.
                RaisePropertyChanged(() => IsSelectedResponseSet);
            }
        }

        /// <summary>
        /// True only after the value has been written for the current selection.
        /// </summary>
        public bool IsSelectedResponseSet => IsSelected && _isHttpResultStateSet;

        public RelayCommand SelectResponseCommand { get; }

        public TicketApiFakeResults SimulatedResponse
        {
            get => _simulatedResponse;
            set => Set(ref _simulatedResponse, value);
        }

        public string SimulatedResponseLabel
        {
            get => _simulatedResponseLabel;
            set => Set(ref _simulatedResponseLabel, value);
        }

        private async void OnSelectResponse()
        {
            IsSelected = true;
            // Cleared first so the indicator stays off until the write below has finished.
            _isHttpResultStateSet = false;
            await OnSetHttpCommand();
        }

        private async Task OnSetHttpCommand()
        {
            await _simulationControllerService.SetHttpResultState(SimulatedResponse);
            _isHttpResultStateSet = true;
            RaisePropertyChanged(() => IsSelectedResponseSet);
        }
    }
}
