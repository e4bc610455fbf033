/*
 * Declares an asynchronous logout whose completion callers await through the returned task.
 */
namespace DorleVan.Application.Authentication.Commands.Logout;

public interface ILogoutService
{
    Task Logout();
}
