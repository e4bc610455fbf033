using System;
using System.Reflection;
using System.Windows;
using System.Windows.Input;
using Common.Logging;
using DorleVanUI.Extensions;

namespace DorleVanUI.Dialogs
{
    public partial class SimpleMessageBoxView : Window
    {
        private static readonly ILog Logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        
        public SimpleMessageBoxView()
        {
            InitializeComponent();

            try
            {
                // Reading MainWindow or setting Owner from a thread other than its own throws. The
                // box is then shown unpositioned and with no owner.
                this.PositionWindow();
                Owner = System.Windows.Application.Current.MainWindow;
            }
            catch (Exception exception)
            {
                Logger.Warn(exception);
                // if owner cannot be set due to thread error, leave unset and the window where it opens
            }
        }

        private void CloseWindow(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Closes the box on a stylus press anywhere it is raised, not only on a button.
        /// </summary>
        private void SimpleMessageBoxView_OnStylusDown(object sender, StylusEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Likewise closes the box on any mouse release.
        /// </summary>
        private void SupportToolSimpleMessageBox_MouseUp(object sender, MouseButtonEventArgs e)
        {
            Close();
        }
    }

    /// <summary>
    /// Every value is set once in the constructor, so no change notifications are ever raised.
    /// </summary>
    public class SimpleMessageBoxViewModel : GalaSoft.MvvmLight.ViewModelBase
    {
        public SimpleMessageBoxViewModel(string messageBoxText, SimpleMessageBoxType messageBoxType, string okButtonText)
        {
            MessageBoxText = messageBoxText;
            MessageBoxType = messageBoxType;
            OkButtonText = okButtonText;
        }

        public string MessageBoxText { get; }

        public SimpleMessageBoxType MessageBoxType { get; }

        public string OkButtonText { get; }
    }
}
