namespace DorleVan.Application.Common.Messaging;

/// <summary>
/// Sent by the attachment page when the screenshot editor could not be started.
/// </summary>
public class ImageEditExceptionMessage
{
    public ImageEditExceptionMessage(Exception exception)
    {
        Exception = exception;
    }

    public Exception Exception { get; }
}
