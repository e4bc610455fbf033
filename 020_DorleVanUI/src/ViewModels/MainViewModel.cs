/*
 * Main window view model: it starts in the loading state and is filled from
 * ApplicationPrepareService once preparation has finished, taking the offline flag, the first
 * navigation page and any error text. Property setters raise change notifications through Set, so
 * bindings update. Cleanup disposes the application's shared container along with the navigation
 * view model.
 */
using System;
using System.Text;
using System.Windows;
using GalaSoft.MvvmLight;
using MediatR;
using DorleVan.Application.Navigation.Common;
using DorleVan.Application.WizardSettings;
using DorleVanUI.Dialogs;

namespace DorleVanUI.ViewModels
{
    public class MainViewModel : ViewModelBase
    {
        private readonly IMediator _mediator;

        private bool _deviceIsOffline;
        private bool _loadingDataInProgress;
        private PageNavigationViewModel _pageNavigationViewModel;
        private string _unexpectedErrorMessage;

        public MainViewModel(IMediator mediator, IWizardSettings wizardSettings)
        {
            _mediator = mediator;

            // True from construction, so the loading animation shows until
            // ApplicationPreparationFinished clears it.
            LoadingDataInProgress = true;
            PlatformIsOpenShell = wizardSettings.IsOpenShell;
        }

        public bool DeviceIsOffline
        {
            get => _deviceIsOffline;
            private set => Set(ref _deviceIsOffline, value);
        }

        public bool LoadingDataInProgress
        {
            get => _loadingDataInProgress;
            set => Set(ref _loadingDataInProgress, value);
        }

        public PageNavigationViewModel PageNavigationViewModel
        {
            get => _pageNavigationViewModel;
            set => Set(ref _pageNavigationViewModel, value);
        }

        public bool PlatformIsOpenShell { get; }
        public string UnexpectedErrorMessage
        {
            get => _unexpectedErrorMessage;
            set => Set(ref _unexpectedErrorMessage, value); 
        }

        public void ApplicationPreparationFinished(ApplicationPrepareService applicationPrepareService)
        {
            DeviceIsOffline = applicationPrepareService.DeviceIsOffline;
            // FirstPageNavigationViewModel is null when navigation failed, which leaves no page
            // set.
            PageNavigationViewModel = applicationPrepareService.FirstPageNavigationViewModel;
            // The error dialog is modal and shown through Dispatcher.Invoke, which waits, so
            // loading stays true until the user closes it.
            if (!string.IsNullOrEmpty(applicationPrepareService.ErrorMessageToDisplay))
            {
                ShowErrorMessageBox(applicationPrepareService.ErrorMessageToDisplay);
            }
            LoadingDataInProgress = false;
        }

        public override void Cleanup()
        {
            PageNavigationViewModel?.Cleanup();
            // This disposes the static App.Container, so resolving through ViewModelLocator
            // afterwards fails.
            App.Container?.Dispose();
            base.Cleanup();
        }

        public void ShowUnexpectedErrorMessage(Exception ex)
        {
            // The stack trace is appended straight after the message with no separator, followed
            // by a line break.
            UnexpectedErrorMessage = new StringBuilder(ex.Message).AppendLine(ex.StackTrace).ToString();
        }

        private void ShowErrorMessageBox(string fullErrorMessage)
        {
            var vm = new SimpleMessageBoxViewModel(fullErrorMessage ?? string.Empty, SimpleMessageBoxType.Error, Properties.Resources.OkButton);
            // Invoke runs the dialog on the UI thread and waits, so this works when called from
            // the thread of Prepare's continuation.
            Application.Current.Dispatcher.Invoke(() =>
                new SimpleMessageBoxView { DataContext = vm }.ShowDialog());
        }
    }
}
