/*
 * A dialog window that closes itself when its TransferErrorModalViewModel raises CloseWindowEvent,
 * ignoring the resolution value passed with the event. The handler is attached whenever the
 * DataContext changes to such a view model.
 */
using System.Windows;
using DorleVanUI.Extensions;

namespace DorleVanUI.Dialogs.TransferErrorDialog
{
    public partial class TransferErrorDialogView : Window
    {
        public TransferErrorDialogView()
        {
            InitializeComponent();
            this.PositionWindow();

            Owner = System.Windows.Application.Current.MainWindow;

            // Subscribes during construction, so a view model assigned afterwards is still hooked
            // up.
            this.DataContextChanged += OnDataContextChanged;
        }

        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (DataContext is DorleVan.Application.Navigation.NavigationPageViewModels.Transfer.TransferErrorModal.TransferErrorModalViewModel viewModel)
            {
                viewModel.CloseWindowEvent += TransferErrorModalViewModelOnCloseWindowEvent;
            }
        }

        private void TransferErrorModalViewModelOnCloseWindowEvent(object sender, DorleVan.Application.Navigation.NavigationPageViewModels.Transfer.TransferErrorModal.TransferErrorResolutionType ignore)
        {
            Close();
        }
    }
}
