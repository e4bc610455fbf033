namespace SystemInformationProvider
{
    using System;
    using System.Net;

    using Common.Logging;

    using Evlelix.DiagnosisPlatform;
    using Evlelix.DiagnosisPlatform.Services.Network.Objects;

    /// <summary>
    /// Provides access to the proxy settings of the diagnosis platform.
    /// </summary>
    public class ProxySettingsReaderService
    {
        #region Static Fields

        private static readonly ILog Logger = LogManager.GetLogger(typeof(ProxySettingsReaderService));

        #endregion

        #region Fields

        private readonly Network _networkApi;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ProxySettingsReaderService" /> class.
        /// </summary>
        public ProxySettingsReaderService()
        {
            _networkApi = new Network();
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Returns the currently active proxy.
        /// </summary>
        /// <param name="url">
        /// The URL.
        /// </param>
        /// <returns>
        /// A <see cref="IWebProxy"/> if configured, otherwise an empty one.
        /// </returns>
        public IWebProxy GetCurrentWebProxy(string url)
        {
            Proxy proxy = null;

            // Any failure from the network API, which is already logged by GetProxyFromApi, is
            // swallowed here so callers always get a proxy object.
            try
            {
                proxy = GetProxyFromApi(url);
            }
            catch (Exception)
            {
                proxy = null;
            }

            // A missing proxy, an empty address or a negative port all give an empty WebProxy
            // rather than an exception.
            if (proxy == null || string.IsNullOrEmpty(proxy.Address) || proxy.Port < 0)
            {
                Logger.Warn("Returning empty WebProxy.");
                return new WebProxy();
            }

            try
            {
                // Credentials are always attached, even when user name and password are empty.
                return new WebProxy(proxy.Address, proxy.Port)
                           {
                               Credentials = new NetworkCredential(proxy.UserName, proxy.Password)
                           };
            }
            catch (UriFormatException ex)
            {
                // Only UriFormatException is caught here; an address the WebProxy constructor
                // cannot parse falls back to an empty proxy, while other exceptions propagate.
                Logger.Error(
                    string.Format(
                        "Network API Wrapper threw an exception during creating a WebProxy with '{0}:{1}'.",
                        proxy.Address,
                        proxy.Port),
                    ex);
                return new WebProxy();
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Gets the proxy from the network API.
        /// </summary>
        /// <param name="url">
        /// The URL.
        /// </param>
        /// <returns>
        /// A proxy wrapper object.
        /// </returns>
        private Proxy GetProxyFromApi(string url)
        {
            try
            {
                // Copies the platform result into a Proxy; a null result becomes a blank Proxy,
                // which the caller then treats as no proxy because its address is empty.
                var proxy = _networkApi.GetProxy(url);
                Logger.Debug($"Network API '{nameof(Network.GetProxy)}' returned '{proxy}'");

                // Because we can't modify the API we can't match this interface without changes to the method
                var apiProxyResult = proxy != null
                                         ? new Proxy
                                               {
                                                   Address = proxy.Address,
                                                   Password = proxy.Password,
                                                   Port = proxy.Port,
                                                   UserName = proxy.UserName
                                               }
                                         : new Proxy();

                Logger.Debug($"Received proxy for url '{url}':{Environment.NewLine}'{apiProxyResult}'");

                return apiProxyResult;
            }
            catch (Exception exception)
            {
                // Logs and rethrows so the error is recorded with its stack trace before the
                // caller discards it.
                Logger.Error("Error while getting proxy configuration from DPAPI.", exception);
                throw;
            }
        }

        #endregion
    }
}
