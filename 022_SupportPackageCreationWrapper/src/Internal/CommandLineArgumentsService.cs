using System;
using System.Text;
using System.Text.RegularExpressions;

namespace SupportPackageCreationWrapper.Internal
{
    internal interface ICommandLineArgumentsService
    {
        string AssembleArgumentString(string supportPackageId, string archiveBaseFilePath, int? splitFileSize,
            string vehicleFilter, int? timeout);
    }
    internal class CommandLineArgumentsService : ICommandLineArgumentsService
    {
        private readonly string _fallbackSupportPackageId;
        private readonly int _fallbackSplitSize;
        private readonly int _fallbackTimeout;

        public CommandLineArgumentsService(string fallbackSupportPackageId, int fallbackSplitSize, int fallbackTimeout)
        {
            _fallbackSupportPackageId = fallbackSupportPackageId;
            _fallbackSplitSize = fallbackSplitSize;
            _fallbackTimeout = fallbackTimeout;
        }

        /// <summary>
        /// Assembles the argument string to execute the package creator.
        /// </summary>
        /// <param name="supportPackageId">Support Package ID</param>
        /// <param name="archiveBaseFilePath">Final path to the archive file</param>
        /// <param name="splitFileSize">Defines the split file size</param>
        /// <param name="vehicleFilter">Vehicle FIN as filter.</param>
        /// <param name="timeout">Defines the timeout in minutes to wait for the service start</param>
        /// <returns> The argument string.</returns>
        public string AssembleArgumentString(string supportPackageId, string archiveBaseFilePath, int? splitFileSize, string vehicleFilter, int? timeout)
        {
            var argumentStringBuilder = new StringBuilder();

            // Blank or whitespace ids fall back to the value given at construction.
            argumentStringBuilder.Append(!string.IsNullOrWhiteSpace(supportPackageId)
                ? $"--package=\"{EscapeArgument(supportPackageId)}\""
                : $"--package=\"{_fallbackSupportPackageId}\"");

            argumentStringBuilder.Append($" --target-file=\"{EscapeArgument(archiveBaseFilePath)}\"");

            // A null split size compares false, so null and negatives both use the fallback; zero
            // is passed on.
            argumentStringBuilder.Append(splitFileSize > -1
                ? $" --split-size={splitFileSize}"
                : $" --split-size={_fallbackSplitSize}");

            // The filter is left out entirely when blank, letting the tool apply its own default.
            if (!string.IsNullOrWhiteSpace(vehicleFilter))
            {
                argumentStringBuilder.Append($" --fin=\"{EscapeArgument(vehicleFilter)}\"");
            }

            // Null, zero and negative timeouts all use the fallback.
            argumentStringBuilder.Append(timeout > 0
                ? $" --timeout={timeout}"
                : $" --timeout={_fallbackTimeout}");
            
            return argumentStringBuilder.ToString();
        }

        /// <summary>
        /// Escapes quotes and trailing backslashes so a value stays a single quoted argument.
        /// </summary>
        /// <param name="value">The value to escape.</param>
        /// <returns>The escaped value.</returns>
        private static string EscapeArgument(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }

            // Doubles any backslashes before a quote and escapes the quote, e.g. a\" becomes a\\\"
            // so it does not end the argument.
            var escaped = Regex.Replace(value, @"(\\*)""", @"$1$1\""");
            // Trailing backslashes are doubled so they do not escape the closing quote that
            // follows the value.
            return Regex.Replace(escaped, @"(\\+)$", "$1$1");
        }
    }
}
