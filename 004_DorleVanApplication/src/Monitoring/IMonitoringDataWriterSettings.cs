/*
 * Holds the single Path setting used for monitoring data output.
 */
namespace DorleVan.Application.Monitoring
{
    public interface IMonitoringDataWriterSettings
    {
        string Path { get; }
    }
}
