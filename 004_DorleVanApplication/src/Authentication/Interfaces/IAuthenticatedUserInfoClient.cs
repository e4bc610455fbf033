/*
 * Declares an asynchronous fetch of the currently authenticated user as a domain object.
 */
namespace DorleVan.Application.Authentication.Interfaces;

using Domain.Contexts.TicketData.Users;

public interface IAuthenticatedUserInfoClient
{
    Task<AuthenticatedUser> GetAuthenticatedUser();
}
