namespace DorleVan.Application.Common.Messaging;

/// <summary>
/// Sent by the attachment page when the screenshot or video tool could not be started.
/// </summary>
public class ScreenshotOrVideoCreationExceptionMessage
{
    public ScreenshotOrVideoCreationExceptionMessage(Exception exception)
    {
        Exception = exception;
    }

    public Exception Exception { get; }
}
