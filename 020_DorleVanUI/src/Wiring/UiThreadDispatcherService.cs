using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using DorleVan.Application;

namespace DorleVanUI.Wiring
{
    /// <summary>
    /// Runs actions on the WPF dispatcher of the running application; the task completes when the
    /// action has run there.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class UiThreadDispatcherService : IUiThreadDispatcherService
    {
        public Task InvokeAsync(Action action)
        {
            return System.Windows.Application.Current.Dispatcher.InvokeAsync(action).Task;
        }
    }
}
