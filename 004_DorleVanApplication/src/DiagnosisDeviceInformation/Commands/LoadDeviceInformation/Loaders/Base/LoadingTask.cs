/*
 * Runs a caller-supplied load function on the thread pool and exposes its outcome through
 * LoaderTask, which is completed by hand from a TaskCompletionSource. When the load finishes,
 * Continuation sorts the outcome into faulted, canceled or completed. It sets LoadingState and,
 * for a completed result, applies the success check before handing the data to the optional
 * automatic ticket updater. LoaderTask gets a successful result only after that updater call has
 * finished. Cancel signals the shared token source and tries to fault LoaderTask with a
 * TaskCanceledException.
 */
using Microsoft.Extensions.Logging;
using DorleVan.CrossCutting;

using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;

namespace DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Base;

/// <summary>
/// T is limited to reference types so loaded data can be tested for null before any ticket update.
/// </summary>
public class LoadingTask<T> where T : class
{
    /// <summary>
    /// Its token goes to both Task.Run and the load function, so Cancel can stop a run that has not
    /// started and signal one that is in progress.
    /// </summary>
    private readonly CancellationTokenSource _cancellationTokenSource = new CancellationTokenSource();
    private readonly IAutomaticTicketUpdaterAfterLoading<T> _automaticTicketUpdater;
    private readonly ILogger _logger = LoggerProvider.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    private readonly Func<T, bool> _successCheckFunction;
    /// <summary>
    /// This is completed by Continuation or Cancel rather than by the load task itself, so callers
    /// awaiting LoaderTask see a result only after the ticket update step.
    /// </summary>
    private readonly TaskCompletionSource<T> _taskCompletionSource = new TaskCompletionSource<T>();
    private DeviceInformationLoadingState _loadingState;

    public LoadingTask(Func<CancellationToken, Task<T>> loadFunction, Func<T, bool> successCheckFunction, IAutomaticTicketUpdaterAfterLoading<T> automaticTicketUpdater)
    {
        _successCheckFunction = successCheckFunction;
        _automaticTicketUpdater = automaticTicketUpdater;
        try
        {
            // ContinueWith is called without options, so Continuation runs for every outcome of
            // the load task, including cancellation before it starts.
            Task.Run(() => loadFunction(_cancellationTokenSource.Token), _cancellationTokenSource.Token)
                .ContinueWith(Continuation);
            IsCanceled = false;
        }
        catch (Exception exception)
        {
            // This is reached only if scheduling itself throws; an exception thrown inside
            // loadFunction instead appears as a faulted task in Continuation.
            _taskCompletionSource.TrySetException(exception);
        }
    }

    public event EventHandler LoadingStateChanged;

    public bool IsCanceled { get; private set; }

    public Task<T> LoaderTask => _taskCompletionSource.Task;

    public DeviceInformationLoadingState LoadingState
    {
        get => _loadingState;
        protected set
        {
            // Equal assignments are ignored, so LoadingStateChanged fires once per actual change.
            if (_loadingState != value)
            {
                _loadingState = value;
                LoadingStateChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    public void Cancel()
    {
        IsCanceled = true;
        Task.Run(() => { _cancellationTokenSource.Cancel(); });
        _cancellationTokenSource.Token.WaitHandle.WaitOne();
        // TrySetException is used because Continuation may already have completed LoaderTask, in
        // which case this call has no effect.
        _taskCompletionSource.TrySetException(new TaskCanceledException("manually canceled task"));
    }

    private void Continuation(Task<T> task)
    {
        // Faulted is tested before canceled and completed because IsCompleted is also true for
        // those states. A result that arrives after Cancel matches no branch, so LoadingState is
        // left unchanged.
        if (task.IsFaulted)
        {
            LoadingState = DeviceInformationLoadingState.Error;
            _logger.LogWarning("Task is 'faulted' and data cannot be used to update ticket data.");
            if (task.Exception != null)
            {
                // A TaskCanceledException inside the aggregate is logged as a cancellation, but
                // LoaderTask is still faulted with the whole AggregateException.
                if (task.Exception.InnerExceptions.Any(innerException => innerException is TaskCanceledException))
                {
                    _logger.LogWarning(task.Exception, "Could not load data. Task was canceled, probably because it was started again: ");
                    _taskCompletionSource.SetException(task.Exception);
                    return;
                }
            }

            if (task.Exception != null)
            {
                _logger.LogWarning(task.Exception, "Could not load data. An exception occurred: ");
                _taskCompletionSource.SetException(task.Exception);
            }
        }
        else if (task.IsCanceled)
        {
            LoadingState = DeviceInformationLoadingState.Error;
            _logger.LogWarning("Task is 'canceled' and data cannot be used to update ticket data.");
            _taskCompletionSource.TrySetCanceled();
        }
        else if (task.IsCompleted
                 && !IsCanceled
                 && !_cancellationTokenSource.IsCancellationRequested)
        {
            _logger.LogInformation("Task is 'completed' and data may be used to update ticket data.");
            // For example, if the check returns false for non-null data, LoadingState becomes
            // Error, yet the data still goes to the updater and becomes LoaderTask's result.
            if (_successCheckFunction(task.Result))
            {
                LoadingState = DeviceInformationLoadingState.Success;
                LoadingSuccess(task.Result)
                    .ContinueWith(_ => { _taskCompletionSource?.SetResult(task.Result); });
            }
            else
            {
                LoadingState = DeviceInformationLoadingState.Error;
                LoadingError(task.Result)
                    .ContinueWith(_ => { _taskCompletionSource?.SetResult(task.Result); });
            }
        }
    }

    /// <summary>
    /// Unlike LoadingSuccess, this logs nothing when the data is null or no updater is set.
    /// </summary>
    private async Task LoadingError(T loadedData)
    {
        if (loadedData != null)
        {
            _logger.LogTrace("Update ticket data with loaded data although loading was not successful.");
            if (_automaticTicketUpdater != null)
            {
                _logger.LogTrace("Update ticket data with loaded data.");
                await _automaticTicketUpdater.UpdateTicket(loadedData);
            }
        }
    }

    private async Task LoadingSuccess(T loadedData)
    {
        // Null data never reaches the updater, and LoaderTask still completes with that null
        // afterwards.
        if (loadedData != null)
        {
            if (_automaticTicketUpdater != null)
            {
                _logger.LogTrace("Update ticket data with loaded data.");
                await _automaticTicketUpdater.UpdateTicket(loadedData);
            }
            else
            {
                _logger.LogTrace($"No update to ticket data as there is no automatic ticket updater set for {GetType()}.");
            }
        }
        else
        {
            _logger.LogTrace($"Will not update ticket data as loaded data is null (Loader is  {GetType()}).");
        }
    }
}
