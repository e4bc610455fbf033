/*
 * Result of asking where to save a file: either a chosen path or a cancellation, told apart by
 * subclass type.
 */
namespace DorleVan.Application.FileDialog;

public abstract class FileSaveLocationResult
{
    protected FileSaveLocationResult()
    {
    }
}

public class FileSaveLocationResultSuccess : FileSaveLocationResult
{
    public FileSaveLocationResultSuccess(string filePath) => this.FilePath = filePath;

    public string FilePath { get; }
}

public class FileSaveLocationResultCanceled : FileSaveLocationResult
{
    public FileSaveLocationResultCanceled()
    {
    }
}
