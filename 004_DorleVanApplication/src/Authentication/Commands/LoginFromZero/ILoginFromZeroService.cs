/*
 * Declares a synchronous login start, told whether it is a first-time login or a
 * re-authentication.
 */
namespace DorleVan.Application.Authentication.Commands.LoginFromZero;

using Common.Messaging;

public interface ILoginFromZeroService
{
    void LoginFromZero(AuthenticationType authenticationType);
}
