/*
 * Exposes the diagnosis application id, license data from the start key, hardware, license
 * hardware and system ids, and a web proxy through ISystemInformationProvider. Most values are
 * fetched on first read and kept in fields. String values are fetched again while the stored value
 * is null or empty, and integers while it is below 1. The start key is read once in the
 * constructor, so both license properties reflect it as it was then. The proxy is built anew on
 * every read.
 */
namespace SystemInformationProvider
{
    using System.Net;

    using Evlelix.DiagnosisPlatform;

    /// <summary>
    /// The <see cref="SystemInformationProvider" /> class.
    /// </summary>
    public class SystemInformationProvider : ISystemInformationProvider
    {
        #region Fields

        private readonly Diagnosis _diagnosis;

        private readonly Platform _platform;

        private readonly string _proxyUrl;

        private readonly StartKey _startKeyProperties;

        private int _applicationId;

        private string _cleanLicenseNumber;

        private string _hardwareId;

        private string _licenseHardwareId;

        private int _licenseNumber;

        private string _systemId;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SystemInformationProvider"/> class. 
        /// </summary>
        /// <param name="proxyUrl">The proxy URL.</param>
        public SystemInformationProvider(string proxyUrl)
        {
            _diagnosis = new Diagnosis();
            _platform = new Platform();
            // This must run after _diagnosis is assigned, because the ApplicationId getter calls
            // into it. The call also caches the application id before the start key is looked up.
            _startKeyProperties = _diagnosis.GetStartKeyProperties(ApplicationId);
            _proxyUrl = proxyUrl;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the diagnostic application id.
        /// </summary>
        public int ApplicationId
        {
            get
            {
                // A zero or negative result is not kept, so the lookup is retried on the next
                // read.
                if (_applicationId < 1)
                {
                    _applicationId = _diagnosis.GetAppIdGarritec();
                }

                return _applicationId;
            }
        }

        /// <summary>
        /// Gets the clean license number.
        /// </summary>
        public string CleanLicenseNumber
        {
            get
            {
                if (string.IsNullOrEmpty(_cleanLicenseNumber))
                {
                    // Upper-casing with the invariant culture makes the result independent of the
                    // current culture; for example, "ab12" becomes "AB12".
                    _cleanLicenseNumber = _startKeyProperties.Value.ToUpperInvariant();
                }

                return _cleanLicenseNumber;
            }
        }

        /// <summary>
        /// Gets the hardware id.
        /// </summary>
        public string HardwareId
        {
            get
            {
                if (string.IsNullOrEmpty(_hardwareId))
                {
                    _hardwareId = _platform.GetHardwareId();
                }

                return _hardwareId;
            }
        }

        /// <summary>
        /// Gets the license hardware id.
        /// </summary>
        public string LicenseHardwareId
        {
            get
            {
                if (string.IsNullOrEmpty(_licenseHardwareId))
                {
                    _licenseHardwareId = _platform.GetLicenseHardwareId();
                }

                return _licenseHardwareId;
            }
        }

        /// <summary>
        /// Gets the license number.
        /// </summary>
        public int LicenseNumber
        {
            get
            {
                if (_licenseNumber < 1)
                {
                    // The value comes from the start key captured at construction, so a number
                    // below 1 is read again from that same object on each access.
                    _licenseNumber = _startKeyProperties.Number;
                }

                return _licenseNumber;
            }
        }

        /// <summary>
        /// Gets the proxy.
        /// </summary>
        public IWebProxy Proxy
        {
            get
            {
                // This is not cached: each read creates a new reader that queries the network API
                // for _proxyUrl. It returns an empty WebProxy when no usable proxy is found.
                return new ProxySettingsReaderService().GetCurrentWebProxy(_proxyUrl);
            }
        }

        /// <summary>
        /// Gets the system id.
        /// </summary>
        public string SystemId
        {
            get
            {
                if (string.IsNullOrEmpty(_systemId))
                {
                    _systemId = _platform.GetSystemId();
                }

                return _systemId;
            }
        }

        #endregion
    }
}
