namespace DorleVan.Application.Common.Messaging;

/// <summary>
/// Sent by the attachment page when a file could not be opened with its default application.
/// </summary>
public class FileViewerExceptionMessage
{
    public FileViewerExceptionMessage(Exception exception)
    {
        Exception = exception;
    }

    public Exception Exception { get; }
}
