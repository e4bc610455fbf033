/*
 * Two async command contracts built on ICommand: the parameterless one hides the base CanExecute
 * and Execute shape with new members, the other takes a contravariant parameter.
 */
namespace DorleVan.Application.Common.Commanding;

using System.Windows.Input;

public interface IAsyncCommand : ICommand
{
    new bool CanExecute();

    new Task ExecuteAsync();
}

public interface IAsyncCommand<in T> : ICommand
{
    bool CanExecute(T parameter);

    Task ExecuteAsync(T parameter);
}
