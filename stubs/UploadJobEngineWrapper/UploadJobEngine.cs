// Stand-in for the outside library "UploadJobEngineWrapper", written from its callers in this
// project (registered by 016 DependencyInjectionExtension). There is no upload server here: a
// package handed over is copied, with its metadata as JSON (meta.json), into a new job folder
// <outbox>/<UTC time>_<job id>/ of the outbox folder named by the environment variable
// DORLEVAN_UPLOAD_OUTBOX (default: <temp>/DorleVanUploadOutbox). It answers true once both are
// there, false when the package file does not exist or cannot be copied.
using System.Text.Json;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using SupportPackagesShared.DataTypes;

namespace UploadJobEngineWrapper
{
    public class UploadJobEngine : IUploadJobEngine
    {
        /// <summary>Names the outbox folder.</summary>
        public const string OutboxVariable = "DORLEVAN_UPLOAD_OUTBOX";

        private readonly ILogger _logger;

        public UploadJobEngine()
            : this(null)
        {
        }

        /// <param name="loggerFactory">For the engine's log; null for none.</param>
        public UploadJobEngine(ILoggerFactory loggerFactory)
        {
            _logger = (ILogger)loggerFactory?.CreateLogger<UploadJobEngine>() ?? NullLogger.Instance;
        }

        /// <summary>The outbox folder: DORLEVAN_UPLOAD_OUTBOX, or DorleVanUploadOutbox in the temp folder.</summary>
        public static string OutboxFolder
        {
            get
            {
                var named = Environment.GetEnvironmentVariable(OutboxVariable);
                return string.IsNullOrWhiteSpace(named) ? Path.Combine(Path.GetTempPath(), "DorleVanUploadOutbox") : named;
            }
        }

        public bool UploadInBackground(SupportPackageFile supportPackageFile, Meta meta)
        {
            var packagePath = supportPackageFile?.Path;
            if (string.IsNullOrWhiteSpace(packagePath) || !File.Exists(packagePath))
            {
                _logger.LogError("Support package '{path}' does not exist; nothing is queued.", packagePath);
                return false;
            }

            try
            {
                var jobId = meta?.Payload?.Uuid is Guid uuid && uuid != Guid.Empty ? uuid : Guid.NewGuid();
                var jobFolder = Path.Combine(OutboxFolder, $"{DateTime.UtcNow:yyyyMMddHHmmssfff}_{jobId}");
                Directory.CreateDirectory(jobFolder);

                File.Copy(packagePath, Path.Combine(jobFolder, Path.GetFileName(packagePath)), overwrite: true);
                var metaJson = JsonSerializer.Serialize(meta, new JsonSerializerOptions { WriteIndented = true });
                File.WriteAllText(Path.Combine(jobFolder, "meta.json"), metaJson);

                _logger.LogInformation("Support package '{path}' queued for upload in '{jobFolder}'.", packagePath, jobFolder);
                return true;
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Support package '{path}' could not be queued.", packagePath);
                return false;
            }
        }
    }
}
