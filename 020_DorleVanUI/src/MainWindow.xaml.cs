/*
 * Code-behind of the main window: it sizes the window for the current screen, brings it to the
 * front when authentication messages arrive, shows dialogs for sign-in and transfer errors, and
 * asks for confirmation before closing. Sizing runs whenever the data context or the display
 * settings change, and whenever a minimized window must be brought forward. Sizing hides the
 * window, then chooses maximized or a size computed from the screen scaling when MainViewModel
 * reports PlatformIsOpenShell, and always shows the window again. The flag
 * _showWarningOnAppClosing is cleared by the message handlers once a ticket result exists and is
 * read by Window_Closing.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Reflection;
using System.Windows;
using System.Windows.Threading;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Win32;
using DorleVan.Application.Common.Messaging;
using DorleVanUI.Dialogs;
using DorleVanUI.Dialogs.TransferErrorDialog;
using DorleVanUI.Extensions;
using DorleVanUI.Properties;
using DorleVanUI.ViewModels;
using Common.Logging;

namespace DorleVanUI
{
    [ExcludeFromCodeCoverage]
    public partial class MainWindow
    {
        private static readonly ILog Logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Only ever changes from true to false; once cleared, closing no longer asks for
        /// confirmation.
        /// </summary>
        private bool _showWarningOnAppClosing = true;

        public MainWindow()
        {
            // The handler only logs; it does not stop the process from ending.
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
            
            InitializeComponent();

            // A change of resolution or scaling re-runs the sizing in SetWindowProperties.
            SystemEvents.DisplaySettingsChanged += SystemEvents_DisplaySettingsChanged;

            // Handlers that touch the window post their work to the dispatcher at Background
            // priority, so it runs after pending work of higher priority such as layout and
            // rendering.
            WeakReferenceMessenger.Default.Register<AuthenticationInProgressMessage>(this, (r, m) => OnAuthenticationInProgressMessageReceived(m));
            WeakReferenceMessenger.Default.Register<SignInExceptionMessage>(this, (r, m) => OnSignInExceptionMessageReceived(m));
            WeakReferenceMessenger.Default.Register<OnAuthenticatedMessage>(this, (r, m) => OnAuthenticatedMessageReceived(m));
            WeakReferenceMessenger.Default.Register<OnTransferErrorMessage>(this, (r, m) => OnTransferErrorMessageReceived(m));
            WeakReferenceMessenger.Default.Register<TicketSubmissionProcessFinishedMessage>(this, (r, m) => OnTicketSubmissionProcessFinishedMessageReceived(m));
            WeakReferenceMessenger.Default.Register<ExportTicketForEmailCommandSuccessfulMessage>(this, (r, m) => OnExportTicketForEmailCommandSuccessfulMessageReceived(m));
            WeakReferenceMessenger.Default.Register<RetrievedXsfTicketInformationMessage>(this, (r, m) => OnRetrievedXsfTicketInformationMessageReceived(m));
        }

        private void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs ex)
        {
            Logger.Error("CurrentDomain_UnhandledException: ", ex.ExceptionObject as Exception);
        }

        /// <summary>
        /// Sizing needs PlatformIsOpenShell from MainViewModel, so it is redone when the data
        /// context is set.
        /// </summary>
        private void MainWindow_OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs ex)
        {
            SetWindowProperties();
        }

        private void OnAuthenticatedMessageReceived(OnAuthenticatedMessage obj)
        {
            Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(ShowWindowInForeground));
        }

        private void OnAuthenticationInProgressMessageReceived(AuthenticationInProgressMessage obj)
        {
            Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(ShowWindowInForeground));
        }

        private void OnSignInExceptionMessageReceived(SignInExceptionMessage obj)
        {
            Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(ShowWindowInForeground));
            // Both posts have the same priority and run in order, so the window is brought forward
            // before the error dialog opens. A null message becomes an empty string.
            Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(() =>
            {
                var vm = new SimpleMessageBoxViewModel(obj.Exception.Message ?? string.Empty, SimpleMessageBoxType.Error, Properties.Resources.OkButton);
                new SimpleMessageBoxView { DataContext = vm }.ShowDialog();
            }));
        }

        private void OnTicketSubmissionProcessFinishedMessageReceived(TicketSubmissionProcessFinishedMessage obj)
        {
            // The warning stays on when the settings ask for a status file with the Xsf id.
            if (!obj.WizardSettings.CreateStatusFileWithXsfId)
            {
                _showWarningOnAppClosing = false;
            }
        }

        private void OnExportTicketForEmailCommandSuccessfulMessageReceived(ExportTicketForEmailCommandSuccessfulMessage obj)
        {
            _showWarningOnAppClosing = false;
        }

        private void OnRetrievedXsfTicketInformationMessageReceived(RetrievedXsfTicketInformationMessage obj)
        {
            _showWarningOnAppClosing = false;
        }

        private void OnTransferErrorMessageReceived(OnTransferErrorMessage transferErrorMessage)
        {
            // ShowDialog blocks until the user closes the transfer error dialog.
            var view = new TransferErrorDialogView { DataContext = transferErrorMessage.TransferErrorModalViewModel };
            view.ShowDialog();
        }

        /// <summary>
        /// Only called from SetWindowProperties right after SetWindowStateForOpenShell, which
        /// maximizes whenever the scaled height is below 1080. This code therefore runs only with a
        /// scaled height of at least 1080, and Height always ends at 1000. For example, a working
        /// area of 3840 x 2100 at scale 1.5 gives 2560 x 1400, so Width is capped at 1280 and
        /// Height at 1000.
        /// </summary>
        private void SetWidthHeightForOpenShell(double scale)
        {
            //When window is maximized already then exit method directly
            if (WindowState == WindowState.Maximized)
            {
                return;
            }

            Height = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height / scale <
                     1000d
                ? System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height / scale
                : 1000d;
            Width = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width / scale < 1280d
                ? System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width / scale
                : 1280d;


            // Manual sizing keeps the explicit Width and Height from being replaced by the size of
            // the content.
            SizeToContent = SizeToContent.Manual;
            WindowStartupLocation = WindowStartupLocation.CenterScreen;
        }


        private void SetWindowProperties()
        {
            // The window is hidden while its state and size change, and the finally block shows it
            // again on every path, including a missing MainViewModel or an exception.
            Hide();
            try
            {
                var vm = DataContext as MainViewModel;
                if (vm == null)
                {
                    return;
                }

                if (vm.PlatformIsOpenShell)
                {
                    try
                    {
                        // Scaling is measured at screen point (1, 1). Any failure here or in the
                        // sizing below falls back to a maximized window.
                        var scalingFactor = ScreenExtensions.GetScalingForPoint(new System.Drawing.Point(1, 1));
                        SetWindowStateForOpenShell(scalingFactor);
                        SetWidthHeightForOpenShell(scalingFactor);
                    }
                    catch (Exception ex)
                    {
                        Logger.Warn("Could not determine system screen scaling due to exception. Setting window state to maximized.", ex);
                        WindowState = WindowState.Maximized;
                    }
                }
                else
                {
                    // Platforms other than OpenShell are always maximized.
                    WindowState = WindowState.Maximized;
                }
            }
            catch (Exception ex)
            {
                Logger.Error("Could not set window width, height, top, or left properties!", ex);
                // ignored
            }
            finally
            {
                Show();
            }
        }

        private void SetWindowStateForOpenShell(double scale)
        {
            // Example: a working area 1040 high at scale 1.25 gives 832, below 1080, so the window
            // is maximized; 2160 at 1.5 gives 1440 and leaves it Normal for the computed size.
            WindowState = (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height / scale <
                           1080d)
                ? WindowState.Maximized
                : WindowState.Normal;
        }

        private void ShowWindowInForeground()
        {
            // A minimized window gets its state reset by SetWindowProperties; with no
            // MainViewModel as data context it stays minimized.
            if (WindowState == WindowState.Minimized)
            {
                SetWindowProperties();
            }

            if (!IsVisible)
            {
                Show();
            }

            Activate();
            // Switching Topmost on and off raises the window above others without leaving it
            // always on top.
            Topmost = true;
            Topmost = false;
            Focus();
        }

        private void SystemEvents_DisplaySettingsChanged(object sender, EventArgs e)
        {
            SetWindowProperties();
        }

        private void Window_Closing(object sender, CancelEventArgs ex)
        {
            // Confirmation is asked only when a MainViewModel is the data context, the device is
            // online and the warning flag is still set; otherwise the window closes straight away.
            if (DataContext is MainViewModel vm && !vm.DeviceIsOffline && _showWarningOnAppClosing)
            {
                Logger.Info("Close button was hit by user. Will ask if that was by accident or intentionally.");
                var messageBoxModalViewModel = new OptionMessageBoxViewModel(Properties.Resources.CloseApplicationSecurityQuestionLabel, SimpleMessageBoxType.Question,
                    string.Empty, Properties.Resources.CloseLabel, Properties.Resources.CancelLabel);
                var messageBoxView = new OptionMessageBoxView { DataContext = messageBoxModalViewModel };
                messageBoxView.ShowDialog();
                // The left button carries the Close label. Any other outcome, including closing
                // the dialog without a button, cancels the close.
                if (messageBoxView.LeftButtonClicked)
                {
                    Logger.Info("User chose to close the window.");
                    CloseSimulationControllerWindow();
                    return;
                }

                Logger.Info("User chose to cancel the closing request.");
                ex.Cancel = true;
                return;
            }
            
            Logger.Info("Application exits.");
            CloseSimulationControllerWindow();
        }

        private void CloseSimulationControllerWindow()
        {
        }
    }
}
