namespace SystemInformationProvider
{
    using System.Net;

    /// <summary>
    /// The system information provider interface.
    /// </summary>
    public interface ISystemInformationProvider
    {
        #region Public Properties

        /// <summary>
        /// Gets the diagnostic application id.
        /// </summary>
        int ApplicationId { get; }

        /// <summary>
        /// Gets the clean license number.
        /// </summary>
        string CleanLicenseNumber { get; }

        /// <summary>
        /// Gets the hardware id.
        /// </summary>
        string HardwareId { get; }

        /// <summary>
        /// Gets the license hardware id.
        /// </summary>
        string LicenseHardwareId { get; }

        /// <summary>
        /// Gets the license number.
        /// </summary>
        int LicenseNumber { get; }

        /// <summary>
        /// Gets the proxy.
        /// </summary>
        IWebProxy Proxy { get; }

        /// <summary>
        /// Gets the system id.
        /// </summary>
        string SystemId { get; }

        #endregion
    }
}
