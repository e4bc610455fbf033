namespace SystemInformationProvider
{
    /// <summary>
    /// The <see cref="IHardwareIdProvider" /> interface.
    /// </summary>
    public interface IHardwareIdProvider
    {
        /// <summary>
        /// Gets the hardware id.
        /// </summary>
        string HardwareId { get; }
    }
}
