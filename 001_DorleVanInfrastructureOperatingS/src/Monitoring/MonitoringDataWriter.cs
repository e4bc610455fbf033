/*
 * Turns each monitoring event into a timestamped record and appends it as one JSON line to the
 * file named in the settings. A writer instance creates one session id in its constructor and
 * stamps it on every record it writes, so the lines from one instance can be grouped. File and
 * clock access go through injected wrappers, which lets them be replaced. Failures while
 * serializing or appending are logged and swallowed, so a broken monitoring file never interrupts
 * the caller.
 */
using Common.Logging;
using Newtonsoft.Json;
using DorleVan.Application.Monitoring;
using SystemInterface;
using SystemInterface.IO;
using System;
using System.Collections.Generic;
using System.Reflection;


namespace DorleVan.Infrastructure.OperatingSystem.Monitoring
{
    public class MonitoringDataWriter : IMonitoringDataWriter
    {
        #region Fields

        private static readonly ILog Logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private readonly IDateTime _dateTimeInstance;
        private readonly IFile _fileInstance;
        private readonly string _sessionId;
        private readonly IMonitoringDataWriterSettings _settings;

        #endregion


        #region Constructors

        public MonitoringDataWriter(IMonitoringDataWriterSettings settings, IFile fileInstance, IDateTime dateTimeInstance)
        {
            _settings = settings;
            _fileInstance = fileInstance;
            _dateTimeInstance = dateTimeInstance;

            // Created once per instance, so every Write from this writer shares the same id; a new
            // writer starts a new session.
            _sessionId = Guid.NewGuid().ToString();
        }

        #endregion

        #region IMonitoringDataWriter Members

        public void Write(MonitoringData monitoringData)
        {
            var dto = new MonitoringDataDto
            {
                CreatedAt = _dateTimeInstance.UtcNow.DateTimeInstance,
                SessionId = _sessionId,
                TriggerAction = monitoringData.TriggerAction,
                TriggerActionName = Enum.GetName(typeof(MonitoringTriggerAction), monitoringData.TriggerAction)
            };

            // The interpolation calls MonitoringDataDto.ToString, so this log line shows the
            // record in readable form rather than as JSON.
            Logger.Info($"Writing monitoring sensor data to {_settings.Path}: {dto}");

            try
            {
                var serializedJson = JsonConvert.SerializeObject(dto);
                // Each call appends exactly one line, so the file grows as one JSON object per
                // line. By default Newtonsoft writes TriggerAction as its integer value, which is
                // why the name is stored beside it.
                _fileInstance.AppendAllLines(_settings.Path, new List<string> {serializedJson});
            }
            catch (Exception e)
            {
                Logger.Error("Error while writing monitoring data to file " + _settings.Path + ".", e);
            }
        }

        #endregion
    }

    /// <summary>
    /// Record shape that is serialized to the monitoring file; its property names become the JSON
    /// keys.
    /// </summary>
    public class MonitoringDataDto
    {
        public DateTime CreatedAt { get; set; }

        public string SessionId { get; set; }

        public MonitoringTriggerAction TriggerAction { get; set; }

        public string TriggerActionName { get; set; }

        public override string ToString()
        {
            var builder = new System.Text.StringBuilder();

            // ToUniversalTime leaves a value of kind Utc unchanged but shifts a Local or
            // Unspecified value by the local offset.
            builder.Append("Created at (UTC): ").Append(CreatedAt.ToUniversalTime())
                .Append("; ")
                .Append("Session Id: ").Append(SessionId)
                .Append("; ")
                .Append("Action: ").Append(TriggerAction)
                .Append("; ")
                .Append("Action name: ").Append(TriggerActionName);

            return builder.ToString();
        }
    }
}
