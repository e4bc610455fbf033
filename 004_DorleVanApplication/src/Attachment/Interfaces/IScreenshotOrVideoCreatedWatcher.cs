using SupportToolSystemWrapper.Interfaces;

namespace DorleVan.Application.Attachment.Interfaces
{
    /// <summary>
    /// Interface for all service classes which observes the working folder of the screenshot or video creation tool
    /// </summary>
    public interface IScreenshotOrVideoCreatedWatcher
    {
        #region Interface Methods

        /// <summary>
        /// Gets a file watch instance for the screenshot or video creation tool
        /// </summary>
        /// <returns>An object implementing the <see cref="IFileSystemWatcher"/> interface</returns>
        IFileSystemWatcher CreateFileSystemWatcher(string path, string filter = "*.*",
            bool includeSubdirectories = false);

        #endregion Interface Methods
    }
}
