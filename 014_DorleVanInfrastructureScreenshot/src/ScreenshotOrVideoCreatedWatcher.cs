/*
 * Creates a file-system watcher for a folder, and creates the folder and retries when setup fails.
 * The factory builds the watcher, and the subdirectory flag is set between BeginInit and EndInit.
 * The configured watcher goes back to the caller. A FileNotFoundException or ArgumentException
 * leads to CreateWatchFolder and, if that succeeds, a recursive retry with the original arguments.
 * Any other exception, or a failed folder creation, is logged and returns null.
 */
using Microsoft.Extensions.Logging;
using DorleVan.Application.Attachment.Interfaces;
using DorleVan.CrossCutting;
using SupportToolSystemWrapper;
using SupportToolSystemWrapper.Interfaces;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.IO;

namespace DorleVan.Infrastructure.Screenshot;

[ExcludeFromCodeCoverage]
public class ScreenshotOrVideoCreatedWatcher : IScreenshotOrVideoCreatedWatcher
{
    /// <summary>
    /// The logger is named after this class, which is found by reflection once for the type.
    /// </summary>
    private static readonly ILogger Logger = LoggerProvider.GetLogger(MethodBase.GetCurrentMethod()!.DeclaringType!);

    public IFileSystemWatcher? CreateFileSystemWatcher(string path, string filter = "*.*", bool includeSubdirectories = false)
    {
        try
        {
            var fileSystemWatcher = new FileSystemWatcherFactory().Create(path, filter);
            fileSystemWatcher.BeginInit();

            fileSystemWatcher.IncludeSubdirectories = includeSubdirectories;
            fileSystemWatcher.EndInit();

            Logger.LogInformation($@"File watcher set up successfully. Watching for new {fileSystemWatcher.Filter} files at {fileSystemWatcher.Path}");

            return fileSystemWatcher;
        }
        catch (FileNotFoundException ex)
        {
            Logger.LogError(ex.Message);

            // Prefers the folder named by the exception; falls back to the requested path when it
            // names none.
            var folderPath = string.IsNullOrEmpty(ex.FileName) ? path : ex.FileName;

            // The retry still passes path, not folderPath, so the watcher targets the requested
            // folder.
            if (CreateWatchFolder(folderPath))
            {
                // try again
                return CreateFileSystemWatcher(path, filter, includeSubdirectories);
            }
            else
            {
                Logger.LogError("Could not setup file watcher!");
                return null;
            }
        }
        catch (ArgumentException ex)
        {
            Logger.LogError(ex.ToString());

            // An ArgumentException carries no file name, so the requested path itself is created.
            if (CreateWatchFolder(path))
            {
                // try again
                return CreateFileSystemWatcher(path, filter, includeSubdirectories);
            }
            else
            {
                Logger.LogError("Could not setup file watcher!");
                return null;
            }
        }
        catch (Exception ex)
        {
            Logger.LogError(ex.ToString());
            Logger.LogError("Could not setup file watcher!");
            return null;
        }
    }

    /// <summary>
    /// Returns true once Directory.CreateDirectory succeeds, which also happens when the folder
    /// already exists. Any exception is logged and turns into false.
    /// </summary>
    private static bool CreateWatchFolder(string folderPath)
    {
        // create watch folder if it does not exist
        try
        {
            Logger.LogInformation($@"Try to create watch folder {folderPath}");
            Directory.CreateDirectory(folderPath);
            Logger.LogInformation($@"Watch folder created.");
            return true;
        }
        catch (Exception ex)
        {
            Logger.LogError(ex, "Watch folder not created!");
            return false;
        }
    }
}
