/*
 * Replaces the file-based monitoring writer by collecting every written record in memory, in call
 * order. The list is created once in the constructor, never cleared, and public, so callers can
 * inspect what was written.
 */
using DorleVan.Application.Monitoring;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;


namespace DorleVan.Infrastructure.OperatingSystem.Simulation
{
    [ExcludeFromCodeCoverage]
    public class MonitoringDataWriterSimulation : IMonitoringDataWriter
    {
        #region Constructors

        public MonitoringDataWriterSimulation()
        {
            WrittenSessionData = new List<MonitoringData>();
        }

        #endregion

        #region Properties

        public List<MonitoringData> WrittenSessionData { get; }

        #endregion

        #region IMonitoringDataWriter Members

        public void Write(MonitoringData monitoringData)
        {
            WrittenSessionData.Add(monitoringData);
        }

        #endregion
    }
}
