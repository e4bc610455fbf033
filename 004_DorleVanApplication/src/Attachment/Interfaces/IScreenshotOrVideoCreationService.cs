namespace DorleVan.Application.Attachment.Interfaces
{
    /// <summary>
    /// Interface for a service which handles the upload process of screenshots and videos
    /// </summary>
    public interface IScreenshotOrVideoCreationService
    {
        #region Interface Methods

        /// <summary>
        /// Closes the screenshot or video creation application
        /// </summary>
        void CloseScreenshotOrVideoCreationApplication();

        /// <summary>
        /// Opens the screenshot or video creation application
        /// </summary>
        void OpenScreenshotOrVideoCreationApplication();

        #endregion Interface Methods
    }
}
