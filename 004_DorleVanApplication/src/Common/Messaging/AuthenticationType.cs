/*
 * Separates a first-time login from a re-authentication and is passed to LoginFromZero.
 */
namespace DorleVan.Application.Common.Messaging;

public enum AuthenticationType
{
    FirstTime,
    ReAuth
}
