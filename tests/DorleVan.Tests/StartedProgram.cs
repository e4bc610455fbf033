/*
 * Builds the program's container the way the UI does, swaps in test doubles for the dispatcher,
 * file dialog and process environment, runs preparation, and hands the tests typed access to the
 * container, current page and ticket. Device data, service URLs, sign-in state and command line
 * are passed through process-wide environment variables, Settings.Default and static fields.
 * Because of that shared state, the assembly attribute turns off parallel test runs. Tests move
 * the wizard with Next and poll asynchronous results with WaitFor.
 */
using Autofac;
using DorleVan.Application;
using DorleVan.Application.Attachment.Interfaces;
using DorleVan.Application.Common.Interfaces;
using DorleVan.Application.DiagnosisDeviceInformation.Interfaces;
using DorleVan.Application.Navigation.Common;
using DorleVan.Domain.Contexts.TicketData;
using DorleVan.Infrastructure.FileSelection.Simulation;
using DorleVanUI;
using DorleVanUI.IoC;
using DorleVanUI.Properties;
using DorleVanUI.ViewModels;
using DorleVanUI.Wiring;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DorleVan.Tests;

/// <summary>
/// Starts the program the way App.CreateContainer and App.OnStartup do. Only what needs a desktop
/// is replaced: the WPF dispatcher runs the action on the calling thread, the file dialog is the
/// program's own simulation, and the process's command line and exit are the test's. The device
/// stand-in is set through its environment variables.
/// </summary>
public sealed class StartedProgram : IDisposable
{
    public IContainer Container { get; private set; }
    public ApplicationPrepareService Preparer { get; private set; }
    public MainViewModel Main { get; private set; }
    public PageViewModel Page => Main.PageNavigationViewModel.SelectedPageViewModel;
    /// <summary>
    /// A fresh folder for each instance, handed on as DORLEVAN_UPLOAD_OUTBOX. UploadJobEngine
    /// creates it only when it queues a package, so tests can treat its absence as "nothing
    /// uploaded".
    /// </summary>
    public string Outbox { get; } = Path.Combine(Path.GetTempPath(), "DorleVanTestOutbox", Guid.NewGuid().ToString("N"));

    /// <summary>
    /// These variables are process-wide and stay set after a test. Each Start overwrites them
    /// before anything reads them.
    /// </summary>
    public static void SetDevice(string country = "DE", string online = "true")
    {
        Environment.SetEnvironmentVariable("DORLEVAN_DEVICE_COUNTRY", country);
        Environment.SetEnvironmentVariable("DORLEVAN_DEVICE_ONLINE", online);
        Environment.SetEnvironmentVariable("DORLEVAN_DEVICE_PLATFORM", "XdPad");
        Environment.SetEnvironmentVariable("DORLEVAN_DEVICE_HARDWAREID", "HW-4711");
        Environment.SetEnvironmentVariable("DORLEVAN_DEVICE_SYSTEMSERIALNO", "SN-0815");
        Environment.SetEnvironmentVariable("DORLEVAN_DEVICE_SYSTEMID", "SYS-42");
        Environment.SetEnvironmentVariable("DORLEVAN_DEVICE_APPLICATIONID", "7");
        Environment.SetEnvironmentVariable("DORLEVAN_SIGNIN_USER", "mechanic01");
    }

    public SupportServiceStandIn.StandInHost StandIn { get; private set; }

    /// <summary>
    /// The order matters here. Environment, settings and command line are set first, then the
    /// container is built, then configuration is added from the resolved platform and country.
    /// Preparation runs last.
    /// </summary>
    public static async Task<StartedProgram> Start(bool signedIn = false, string country = "DE", string online = "true", string[] arguments = null, bool withStandIn = false, bool simulation = false, bool softRecovery = false)
    {
        SetDevice(country, online);
        var program = new StartedProgram();
        if (withStandIn)
        {
            // The support service, XDIAG user info and QUARAVEX stand-in, on a free local port.
            program.StandIn = SupportServiceStandIn.StandInHost.Start("http://127.0.0.1:0");
            foreach (var name in new[] { "GarritecSupportServiceBaseUrl", "GarritecSupportServiceBaseUrlInChina", "UserInfoServiceBaseUrl", "SupportPackageServiceBaseUrl" })
            {
                Settings.Default[name] = program.StandIn.Url.TrimEnd('/') + "/";
            }
        }
        Environment.SetEnvironmentVariable("DORLEVAN_UPLOAD_OUTBOX", program.Outbox);
        CommandLine.Arguments = arguments ?? [];
        // The recorded exit is static, so it is cleared here and an earlier test's exit cannot
        // show through.
        CommandLine.ExitedWith = null;
        if (!signedIn)
        {
            // An empty refresh token leaves no one signed in, so the login page comes up. With
            // signedIn set, the stored token is left as it is.
            Settings.Default.RefreshTokenProd = string.Empty;
        }

        Settings.Default["SoftRecoveryModeActive"] = softRecovery;
        var factory = new ContainerBuilderFactory();
        var builder = factory.CreateContainerBuilder();
        if (simulation)
        {
            factory.AddInfrastructureForSimulation(builder);
        }
        // These registrations come after the factory's own, and in Autofac the last registration
        // of a service wins, so they replace the desktop ones.
        builder.RegisterType<CallingThreadDispatcher>().As<IUiThreadDispatcherService>();
        // The WPF file dialog can't open here; the program's own simulation answers instead.
        builder.RegisterType<FileSelectionDialogServiceSimulation>().As<IFileSelectionDialogService>();
        builder.RegisterType<CommandLine>().As<SupportToolSystemWrapper.Interfaces.IEnvironment>();
        var container = builder.Build();
        var platform = await container.Resolve<IPlatformIdService>().GetPlatform();
        var country2 = await container.Resolve<ICountryIsoService>().GetCountryIso();
        // Only the ISO name "CN", in any case, selects the China configuration.
        var isChina = string.Equals(country2?.IsoName, "CN", StringComparison.InvariantCultureIgnoreCase);
        var helper = new CreateConfigurationHelper();
        helper.AddConfigurationEntityToConfigurationService(container, platform, isChina);
        helper.SetPlatformInfoToWizardSettings(container, platform);
        program.Container = container;

        program.Main = container.Resolve<MainViewModel>();
        program.Preparer = container.Resolve<ApplicationPrepareService>();
        // ApplicationPreparationFinished reads the preparer's outcome, so it is called only after
        // Prepare has completed.
        await program.Preparer.Prepare();
        program.Main.ApplicationPreparationFinished(program.Preparer);
        return program;
    }

    /// <summary>
    /// Reads the current ticket back through the program's own persistence service.
    /// </summary>
    public async Task<ITicketData> Ticket() => await Container.Resolve<IPersistenceService>().Get();

    /// <summary>
    /// Polls every 50 ms until done accepts the value or the deadline passes, about 200 reads for
    /// the default 10000 ms. It returns the last value even on timeout, so the caller's assertion
    /// reports the failure.
    /// </summary>
    public static async Task<T> WaitFor<T>(Func<T> read, Func<T, bool> done, int milliseconds = 10000)
    {
        var until = DateTime.UtcNow.AddMilliseconds(milliseconds);
        var value = read();
        while (!done(value) && DateTime.UtcNow < until)
        {
            await Task.Delay(50);
            value = read();
        }
        return value;
    }

    /// <summary>
    /// Captures the page before the action and waits for a different page of type T. On timeout the
    /// last page is still cast: an unchanged page of type T comes back after the full wait, and one
    /// of another type throws InvalidCastException.
    /// </summary>
    public async Task<T> Next<T>(Func<Task> action) where T : PageViewModel
    {
        var before = Page;
        await action();
        return (T)await WaitFor(() => Page, page => page != before && page is T);
    }

    public void Dispose()
    {
        Container?.Dispose();
        StandIn?.Dispose();
    }

    /// <summary>
    /// Runs the action at once on the caller's thread, so its exceptions reach the caller directly
    /// instead of a faulted task.
    /// </summary>
    private sealed class CallingThreadDispatcher : IUiThreadDispatcherService
    {
        public Task InvokeAsync(Action action)
        {
            action();
            return Task.CompletedTask;
        }
    }

    /// <summary>The program's process: its command line, and an exit that is only recorded.</summary>
    public sealed class CommandLine : SupportToolSystemWrapper.Interfaces.IEnvironment
    {
        /// <summary>
        /// Static, because the container creates its own CommandLine instances. Start sets it
        /// before anything is resolved.
        /// </summary>
        public static string[] Arguments = [];
        public static int? ExitedWith;
        /// <summary>
        /// Stays 0 whatever Exit was given. Tests read ExitedWith instead.
        /// </summary>
        public int ExitCode => 0;
        public string NewLine => Environment.NewLine;
        public void Exit(int exitCode) => ExitedWith = exitCode;
        /// <summary>
        /// Puts a program name first, like Environment.GetCommandLineArgs. For example, arguments
        /// ["cid=das"] give ["DorleVanUI.exe", "cid=das"].
        /// </summary>
        public string[] GetCommandLineArgs() => ["DorleVanUI.exe", .. Arguments];
        public string GetFolderPath(Environment.SpecialFolder folder) => Environment.GetFolderPath(folder);
    }
}
