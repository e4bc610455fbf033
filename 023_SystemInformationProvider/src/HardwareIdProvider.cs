namespace SystemInformationProvider
{
    using Evlelix.DiagnosisPlatform;

    /// <summary>
    /// The <see cref="HardwareIdProvider" /> class.
    /// </summary>
    public class HardwareIdProvider : IHardwareIdProvider
    {
        #region Fields

        /// <summary>
        /// Created once per provider and used for every later hardware id lookup.
        /// </summary>
        private readonly Platform _platform;
        private string _hardwareId;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="HardwareIdProvider" /> class.
        /// </summary>
        public HardwareIdProvider()
        {
            _platform = new Platform();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the hardware id.
        /// </summary>
        public string HardwareId
        {
            get
            {
                if (string.IsNullOrEmpty(_hardwareId))
                {
                    // The id is read from the platform on first use and cached; a null or empty
                    // result is not cached, so the next get asks the platform again.
                    _hardwareId = _platform.GetHardwareId();
                }

                return _hardwareId;
            }
        }

        #endregion
    }
}
