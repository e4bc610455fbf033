/*
 * Base for loaders that fetch one piece of infrastructure data asynchronously. StartLoading
 * appends a LoadingTask built from the subclass's Load, its success check and the ticket updater,
 * and GetLoadedData awaits the newest of those tasks. The mode decides whether a later
 * StartLoading replaces the load or is ignored. Subclasses decide whether load errors propagate or
 * turn into null.
 */
using Microsoft.Extensions.Logging;
using MoreLinq.Extensions;
using DorleVan.Application.Common.TicketSetters;
using DorleVan.CrossCutting;

namespace DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Base;

public abstract class InfrastructureDataItemLoader : IDeviceInformationLoader, IDeviceInformationLoaderStateReader
{
    /// <summary>
    /// Initialized in the non-generic class's static initializer, so the logger is typed to
    /// InfrastructureDataItemLoader and shared by every subclass; messages add GetType() to name
    /// the concrete loader.
    /// </summary>
    protected static readonly Microsoft.Extensions.Logging.ILogger Logger = LoggerProvider.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

    public abstract DeviceInformationLoadingState LastLoadedState { get; }
    public abstract Task GetTask();
    public abstract Task StartLoading();
}

public abstract class InfrastructureDataItemLoader<T> : InfrastructureDataItemLoader where T : class
{
    private readonly InfrastructureLoaderMode _mode;
    private readonly SynchronizationAwaiter _synchronizationAwaiter;
    private readonly List<LoadingTask<T>> _loadingTasks = [];
    private IAutomaticTicketUpdaterAfterLoading<T> _automaticTicketUpdater;

    protected InfrastructureDataItemLoader(InfrastructureLoaderMode mode)
    {
        _mode = mode;
        _synchronizationAwaiter = new SynchronizationAwaiter();
    }

    protected abstract bool ShouldThrowOnLoadingError { get; }
    public override DeviceInformationLoadingState LastLoadedState => _loadingTasks.LastOrDefault()?.LoadingState ?? DeviceInformationLoadingState.Idle;

    protected abstract bool DataLoadingSuccessful(T loadedData);

    public async Task<T> GetLoadedData()
    {
        // In single-load mode the first reader starts loading itself; in other modes with no task
        // yet this falls through and returns null.
        if (_mode == InfrastructureLoaderMode.WaitForSingleLoad && !_loadingTasks.Any())
        {
            await StartLoading();
        }

        var lastLoadingTask = _loadingTasks.LastOrDefault();

        if (lastLoadingTask is not null)
        {
            try
            {
                return await lastLoadingTask.LoaderTask;
            }
            catch (Exception e)
            {
                if (ShouldThrowOnLoadingError)
                {
                    Logger.LogError(e, $"Could not load infrastructure data in {GetType()}. Rethrowing...");
                    throw;
                }

                Logger.LogError(e, $"Could not load infrastructure data in {GetType()}. Returning null.");
            }
        }

        return null;
    }

    protected abstract Task<T> Load(CancellationToken cancellationToken);

    public override Task GetTask()
    {
        return GetLoadedData();
    }

    /// <summary>
    /// Set this before StartLoading, because each LoadingTask receives the updater held when it is
    /// created; reassigning later does not reach tasks that already exist.
    /// </summary>
    public void SetAutomaticTicketUpdater(IAutomaticTicketUpdaterAfterLoading<T> automaticTicketUpdaterAfterLoading)
    {
        _automaticTicketUpdater = automaticTicketUpdaterAfterLoading;
    }

    public override async Task StartLoading()
    {
        // The check and the add stay inside this block, so two concurrent callers do not both see
        // an empty list and start two loads.
        using (await _synchronizationAwaiter.AwaitSemaphore())
        {
            // Refreshable: every call cancels earlier tasks not yet cancelled and appends a new
            // one. Other modes: only the first call creates a task, and later calls just log.
            if (_mode == InfrastructureLoaderMode.Refreshable || !_loadingTasks.Any())
            {
                _loadingTasks.Where(t => !t.IsCanceled).ForEach(t => t.Cancel());
                var task = new LoadingTask<T>(Load, DataLoadingSuccessful, _automaticTicketUpdater);
                _loadingTasks.Add(task);
            }
            else
            {
                var typeName = GetType().Name;
                Logger.LogTrace($"loader was already started{typeName}");
            }
        }
    }
}
