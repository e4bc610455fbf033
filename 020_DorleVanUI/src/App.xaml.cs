/*
 * Starts the WPF application. It logs the version, sets the working directory, builds the Autofac
 * container in the background and, once the container is ready, resolves the main view model and
 * the preparation service. It then starts preparation without waiting, sets the UI culture and
 * shows the main window. The static Container is the shared state, and it is assigned only as the
 * last step of CreateContainer. A null Container after the build therefore means startup failed,
 * and the process exits with code -1. Unhandled dispatcher exceptions are logged and reported in
 * an error dialog without ending the application.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;
using Autofac;
using Autofac.Builder;
using DorleVan.Application.Common.Exceptions;
using DorleVan.Application.DiagnosisDeviceInformation.Interfaces;
using DorleVan.Domain.Contexts.Configuration.Language;
using DorleVanUI.Dialogs;
using DorleVanUI.IoC;
using Common.Logging;
using DorleVan.Domain.Contexts.DiagnosisDeviceInformation;
using DorleVanUI.ViewModels;
using DorleVanUI.Wiring;
using Platform = DorleVan.Domain.Contexts.DiagnosisDeviceInformation.Platform;
using IContainer = Autofac.IContainer;

namespace DorleVanUI
{
    [ExcludeFromCodeCoverage]
    public partial class App
    {
        /// <summary>
        /// Compared case-insensitively with the country's two-letter ISO name, so "cn" also counts
        /// as China.
        /// </summary>
        private const string BifChinaIso3166 = "CN";

        private static readonly ILog Logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Null until CreateContainer has finished all its steps, and a failure in any of them
        /// leaves it null, which OnStartup treats as a failed start. MainViewModel.Cleanup disposes
        /// it.
        /// </summary>
        public static IContainer Container { get; private set; }

        private void AppDispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs ex)
        {
            ShowUnhandledException(ex);
        }

        /// <summary>
        /// Posted to the dispatcher, so the dialog opens after the current handler returns. Handled
        /// is set before that, while the dispatcher still reads it, and keeps the application running.
        /// </summary>
        private void ShowUnhandledException(DispatcherUnhandledExceptionEventArgs ex)
        {
            ex.Handled = true;
            Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                var unexpectedExceptionLogMessage = "An (unexpected) exception occurred and was caught by DorleVan AppDispatcherUnhandledException method.";
                Logger.Error(unexpectedExceptionLogMessage, ex.Exception);
                Logger.Info("Will show message box to user with message from exception.");
                // A null message becomes an empty string, so the dialog is still shown.
                var vm = new SimpleMessageBoxViewModel(ex.Exception.Message ?? string.Empty, SimpleMessageBoxType.Error, DorleVanUI.Properties.Resources.OkButton);
                new SimpleMessageBoxView { DataContext = vm }.ShowDialog();
            }));
        }

        protected override void OnStartup(StartupEventArgs e)
        {
            LogStartup();

            // Relative paths then resolve against the application folder, whatever directory the
            // process was started from.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            Logger.Info("Working dir set to: " + Directory.GetCurrentDirectory());

            var containerBuildTask = CreateContainer();
            var containerBuildTaskAwaiter = containerBuildTask.GetAwaiter();
            // OnStartup does not await the build; it returns at once and this callback runs when
            // the task has finished. The callback resumes on the captured UI context, which the
            // window creation below needs.
            containerBuildTaskAwaiter.OnCompleted(() =>
            {
                // A faulted build is only logged here. Because Container is assigned last in
                // CreateContainer, it is still null, and the check below ends the process.
                if (containerBuildTask.IsFaulted)
                {
                    Logger.Error(containerBuildTask.Exception);
                }

                if (containerBuildTaskAwaiter.IsCompleted && containerBuildTask.IsCompleted)
                {
                    if (Container is null)
                    {
                        Logger.Error("Could not startup successfully: the ioc container is null. Will show message box to user and exit application.");
                        MessageBox.Show(DorleVanUI.Properties.Resources.UnhandledExceptionShutdownApplicationLabel,
                            DorleVanUI.Properties.Resources.MainTitle, MessageBoxButton.OK);
                        Logger.Error("The application exits with exit code -1");
                        // Exit ends the process, so the return that follows is never reached.
                        System.Environment.Exit(-1);
                        return;
                    }

                    var mainViewModel = Container.Resolve<MainViewModel>();
                    var applicationPreparer = Container.Resolve<ApplicationPrepareService>();
                    //Not awaiting is okay here: "LoadingDataInProgress" in MainWindow will show progress animation until process has been done.
                    applicationPreparer.Prepare().ContinueWith((task) =>
                    {
                        // The continuation runs whether Prepare succeeded or not. Prepare catches
                        // its own failures and records them in ErrorMessageToDisplay for the view
                        // model to show.
                        mainViewModel.ApplicationPreparationFinished(applicationPreparer);
                    });
                    
                    // The culture is set before the window is created, so resource lookups made
                    // while building it use the chosen language. On the fallback path the current
                    // culture is assigned to both, so the UI culture then follows the formatting
                    // culture.
                    var currentLanguage = GetLocalizationProperties();
                    CultureInfo.CurrentCulture = currentLanguage;
                    CultureInfo.CurrentUICulture = currentLanguage;

                    var mainWindow = new MainWindow();
                    mainWindow.Show();
                }
                
            });
        }

        /// <summary>
        /// Builds the container, then asks services resolved from it for the platform and for
        /// whether the country is China, one after the other, and feeds both into the configuration
        /// before publishing the container through Container. An exception in any step faults the
        /// returned task and leaves Container unset.
        /// </summary>
        private async Task CreateContainer()
        {
            var factory = new ContainerBuilderFactory();
            var builder = factory.CreateContainerBuilder();
            var container = builder.Build(ContainerBuildOptions.None);
            var platform = await GetCurrentPlatform(container);
            var isChinaSelectedCountry = await IsChinaTheCurrentCountry(container);
            var configurationHelper = new CreateConfigurationHelper();
            configurationHelper.AddConfigurationEntityToConfigurationService(container, platform, isChinaSelectedCountry);
            configurationHelper.SetPlatformInfoToWizardSettings(container, platform);
            Container = container;
        }

        private async Task<bool> IsChinaTheCurrentCountry(IContainer container)
        {
            var twoLetterIsoCountryName = await container.Resolve<ICountryIsoService>().GetCountryIso();
            // A null result or a null IsoName gives false rather than an exception; only a
            // case-insensitive match with CN gives true.
            return twoLetterIsoCountryName?.IsoName != null &&
                   twoLetterIsoCountryName.IsoName.Equals(BifChinaIso3166, StringComparison.InvariantCultureIgnoreCase);
        }

        private async Task<Platform> GetCurrentPlatform(IContainer container)
        {
            return await container.Resolve<IPlatformIdService>().GetPlatform();
        }

        /// <summary>
        /// Returns the apps language need to resolved before the diagnosis diagnosis country is known.
        /// </summary>
        private CultureInfo GetLocalizationProperties()
        {
            try
            {
                // With no container the try ends without returning, and the method falls through
                // to the fallback below.
                if (Container != null)
                {
                    var applicationLanguage = Container.Resolve<IPlatformInformationService>().GetUiLanguageSync();
                    // An unknown or null language name makes the CultureInfo constructor throw,
                    // and the general catch below turns that into the fallback too.
                    return new CultureInfo(applicationLanguage);
                } 
            }
            catch (NoDiagnosisApplicationsLanguageFoundException)
            {
                Logger.Warn("Could not find a diagnosis language! Will show window with system default.");
            }
            catch (Exception ex)
            {
                Logger.Warn("Could not find a diagnosis language! Will show window with system default.", ex);
            }

            // Nothing has changed the culture yet when OnStartup calls this, so the fallback keeps
            // the thread's current culture.
            return Thread.CurrentThread.CurrentCulture;
        }

        /// <summary>
        /// Logs a string like the following: "Support Tool - Ticket Creation App 1.x.x.x starts".
        /// </summary>
        private static void LogStartup()
        {
            var applicationVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            var logMessageBuilder = new StringBuilder();
            logMessageBuilder.Append("Support Tool - Ticket Creation App ");
            logMessageBuilder.Append(applicationVersion);
            logMessageBuilder.Append(" starts");

            Logger.Info("******************************************************************************");
            Logger.Info(logMessageBuilder.ToString());
            Logger.Info("******************************************************************************");
        }
    }
}
