namespace DorleVan.Application.Common.Messaging;

/// <summary>
/// Sent when the sign-in failed; the exception's message is shown to the user.
/// </summary>
public class SignInExceptionMessage
{
    public SignInExceptionMessage(Exception exception)
    {
        Exception = exception;
    }

    public Exception Exception { get; }
}
