/*
 * Holds the monitoring file path given at construction and exposes it read-only; the path is not
 * checked here.
 */
using DorleVan.Application.Monitoring;


namespace DorleVan.Infrastructure.OperatingSystem.Monitoring
{
    public class MonitoringDataWriterSettings : IMonitoringDataWriterSettings
    {
        #region Constructors

        public MonitoringDataWriterSettings(string path)
        {
            Path = path;
        }

        #endregion

        #region IMonitoringDataWriterSettings Members

        public string Path { get; }

        #endregion
    }
}
