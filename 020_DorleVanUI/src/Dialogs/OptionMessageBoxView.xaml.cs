/*
 * Shows a message box with close, left and right buttons. Each button sets its own flag and closes
 * the window, so the caller can read the flags afterwards to learn the choice. The view model adds
 * left and right captions to the base message box text, type and OK caption.
 */
using System.Windows;
using DorleVanUI.Extensions;

namespace DorleVanUI.Dialogs
{
    public partial class OptionMessageBoxView : Window
    {
        public OptionMessageBoxView()
        {
            InitializeComponent();

            // Sizes the window and places it over the main window; PositionWindow reads
            // Application.Current.MainWindow itself.
            this.PositionWindow();

            // No try block surrounds this assignment, so the view must be created on the thread
            // that owns the main window.
            Owner = System.Windows.Application.Current.MainWindow;
        }

        public bool CloseButtonClicked { get; private set; }

        public bool LeftButtonClicked { get; private set; }

        public bool RightButtonClicked { get; private set; }

        private void CloseWindow(object sender, RoutedEventArgs e)
        {
            CloseButtonClicked = true;
            Close();
        }

        private void LeftButton_Click(object sender, RoutedEventArgs e)
        {
            LeftButtonClicked = true;
            Close();
        }

        private void RightButton_Click(object sender, RoutedEventArgs e)
        {
            RightButtonClicked = true;
            Close();
        }
    }

    public class OptionMessageBoxViewModel : SimpleMessageBoxViewModel
    {
        public OptionMessageBoxViewModel(string messageBoxText, SimpleMessageBoxType messageBoxType, string okButtonText, string leftButtonText, string rightButtonText)
            : base(messageBoxText, messageBoxType, okButtonText)
        {
            LeftButtonText = leftButtonText;
            RightButtonText = rightButtonText;
        }

        public string LeftButtonText { get; }

        public string RightButtonText { get; }
    }
}
