namespace DorleVan.Application;

/// <summary>
/// Runs an action on the UI thread, for changes that bound views must see from there.
/// </summary>
public interface IUiThreadDispatcherService
{
    Task InvokeAsync(Action action);
}
