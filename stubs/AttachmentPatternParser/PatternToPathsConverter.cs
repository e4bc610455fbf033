// Stand-in for the outside library "AttachmentPatternParser", written from its callers in this
// project (constructed by 016 DependencyInjectionExtension as new PatternToPathsConverter(null,
// null)): real wildcard expansion with Microsoft.Extensions.FileSystemGlobbing.
// - Placeholders, in the project's [NAME] form and in any case: [SESSIONID] becomes the session id,
//   [VEHICLEID] and [FIN] the vehicle id ("*", any vehicle, when there is none).
// - The pattern is a path with \ or / separators; the folders before the first segment holding a
//   wildcard are the root, the rest is matched below it: * within a name, ** across folders;
//   "*.*" matches every file, as on Windows. A path without wildcards names that one file.
// - Filters: range keeps files last written within that time before now; maxFileSizeInBytes drops
//   larger files; limit keeps the newest that many. Results are ordered newest first.
// A pattern that cannot be read or searched is logged and gives no paths.
using AttachmentPatternParser.SupportPackageFileSetsConverterEngine;
using Microsoft.Extensions.FileSystemGlobbing;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;

namespace AttachmentPatternParser
{
    public class PatternToPathsConverter : IPatternToPathsConverter
    {
        private static readonly char[] Separators = { '\\', '/' };
        private static readonly char[] Wildcards = { '*', '?' };

        private readonly ILogger _logger;
        private readonly Func<DateTime> _utcNow;

        /// <param name="loggerFactory">For the converter's log; null for none.</param>
        /// <param name="utcNow">The clock the time range is measured against; null for the system clock.</param>
        public PatternToPathsConverter(ILoggerFactory loggerFactory, Func<DateTime> utcNow)
        {
            _logger = (ILogger)loggerFactory?.CreateLogger<PatternToPathsConverter>() ?? NullLogger.Instance;
            _utcNow = utcNow ?? (() => DateTime.UtcNow);
        }

        public IEnumerable<string> GetFileNamesFromPattern(string pattern, ReplacementInfos replacementInfos, TimeSpan? range, int? limit, long? maxFileSizeInBytes)
        {
            if (string.IsNullOrWhiteSpace(pattern))
            {
                return new List<string>();
            }

            var filledPattern = FillPlaceholders(pattern, replacementInfos);
            try
            {
                var files = FindFiles(filledPattern).Select(path => new FileInfo(path)).Where(file => file.Exists);

                if (range.HasValue)
                {
                    var since = _utcNow() - range.Value;
                    files = files.Where(file => file.LastWriteTimeUtc >= since);
                }

                if (maxFileSizeInBytes.HasValue)
                {
                    files = files.Where(file => file.Length <= maxFileSizeInBytes.Value);
                }

                files = files.OrderByDescending(file => file.LastWriteTimeUtc).ThenBy(file => file.FullName, StringComparer.Ordinal);
                if (limit.HasValue)
                {
                    files = files.Take(Math.Max(0, limit.Value));
                }

                var result = files.Select(file => file.FullName).ToList();
                _logger.LogDebug("Pattern '{pattern}' names {count} files.", filledPattern, result.Count);
                return result;
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Could not resolve pattern '{pattern}'.", filledPattern);
                return new List<string>();
            }
        }

        private static string FillPlaceholders(string pattern, ReplacementInfos replacementInfos)
        {
            var vehicleId = string.IsNullOrWhiteSpace(replacementInfos?.VehicleId) ? "*" : replacementInfos.VehicleId;
            return pattern
                .Replace("[SESSIONID]", replacementInfos?.SessionId ?? string.Empty, StringComparison.OrdinalIgnoreCase)
                .Replace("[VEHICLEID]", vehicleId, StringComparison.OrdinalIgnoreCase)
                .Replace("[FIN]", vehicleId, StringComparison.OrdinalIgnoreCase);
        }

        private static IEnumerable<string> FindFiles(string pattern)
        {
            var segments = pattern.Split(Separators);
            var firstWildcard = Array.FindIndex(segments, segment => segment.IndexOfAny(Wildcards) >= 0);
            var separator = Path.DirectorySeparatorChar.ToString();

            if (firstWildcard < 0)
            {
                // No wildcard: the pattern names one file.
                var path = string.Join(separator, segments);
                return File.Exists(path) ? new[] { path } : Array.Empty<string>();
            }

            var root = string.Join(separator, segments.Take(firstWildcard));
            if (root.Length == 0 || root.EndsWith(":", StringComparison.Ordinal))
            {
                // "/…" or "C:\…": the root is the top of the drive; a pattern with no folder is
                // matched in the current folder.
                root = firstWildcard == 0 ? Directory.GetCurrentDirectory() : root + separator;
            }

            if (!Directory.Exists(root))
            {
                return Array.Empty<string>();
            }

            var globSegments = segments.Skip(firstWildcard).ToArray();
            if (globSegments[^1] == "*.*")
            {
                globSegments[^1] = "*";
            }

            var matcher = new Matcher(StringComparison.OrdinalIgnoreCase);
            matcher.AddInclude(string.Join("/", globSegments));
            return matcher.GetResultsInFullPath(root);
        }
    }
}
