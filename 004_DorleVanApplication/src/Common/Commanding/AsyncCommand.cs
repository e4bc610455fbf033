namespace DorleVan.Application.Common.Commanding;

/// <summary>
/// Command that runs an asynchronous action. While the action runs the command cannot execute, so
/// a double click does not start it twice.
/// </summary>
public class AsyncCommand : IAsyncCommand
{
    private readonly Func<bool> _canExecute;
    private readonly IErrorHandler _errorHandler;
    private readonly Func<Task> _execute;
    private bool _isExecuting;

    public AsyncCommand(Func<Task> execute, Func<bool> canExecute = null, IErrorHandler errorHandler = null)
    {
        _execute = execute;
        _canExecute = canExecute;
        _errorHandler = errorHandler;
    }

    public event EventHandler CanExecuteChanged;

    public bool CanExecute()
    {
        return !_isExecuting && (_canExecute?.Invoke() ?? true);
    }

    public async Task ExecuteAsync()
    {
        if (!CanExecute())
        {
            return;
        }

        try
        {
            _isExecuting = true;
            RaiseCanExecuteChanged();
            await _execute();
        }
        finally
        {
            _isExecuting = false;
            RaiseCanExecuteChanged();
        }
    }

    public void RaiseCanExecuteChanged()
    {
        CanExecuteChanged?.Invoke(this, EventArgs.Empty);
    }

    bool System.Windows.Input.ICommand.CanExecute(object parameter)
    {
        return CanExecute();
    }

    /// <summary>
    /// Called by the view; nothing awaits it, so a failure goes to the error handler when one is
    /// given and is rethrown otherwise.
    /// </summary>
    async void System.Windows.Input.ICommand.Execute(object parameter)
    {
        try
        {
            await ExecuteAsync();
        }
        catch (Exception ex) when (_errorHandler != null)
        {
            _errorHandler.HandleError(ex);
        }
    }
}
