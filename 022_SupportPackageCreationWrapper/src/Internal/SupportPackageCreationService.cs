/*
 * Runs the external support package creator tool and reports the outcome as a bool.
 * CallPackageCreator checks that the configured tool exists and builds its argument string through
 * the command-line arguments service. Then, on a thread-pool thread, it hands any additional file
 * paths to the tool, starts the tool through the OS helper and waits for its exit code. The paths
 * travel as JSON, in a named memory map on Windows or in a temporary file elsewhere, and that name
 * or path is appended as --mmfId. A missing tool, a non-zero exit code or an exception while
 * starting the tool yields false, not an exception.
 */
using System;
using System.Diagnostics;
using System.IO.MemoryMappedFiles;
using System.Reflection;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading.Tasks;
using Common.Logging;
using Newtonsoft.Json;
using SystemInterface.IO;
using SystemWrapper.Diagnostics;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace SupportPackageCreationWrapper.Internal
{
    internal interface ISupportPackageCreationService
    {
        Task<bool> CallPackageCreator(string supportPackageId, string vehicleFilter, string archiveBaseFilePath,
            int? timeout, IReadOnlyCollection<IFileInfo> additionalFiles, int? splitSize);
    }

    internal class SupportPackageCreationService : ISupportPackageCreationService
    {
        private readonly IFile _fileWrapper;
        private readonly IOsHelperService _operatingSystemHelperService;
        private readonly IPath _pathWrapper;
        private readonly ISupportPackageCreationServiceSettings _settings;
        private readonly ICommandLineArgumentsService _commandLineArgumentsService;

        private static readonly ILog Logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Initializes a new instance of the <see cref="SupportPackageCreationService"/> class.
        /// </summary>
        public SupportPackageCreationService(ISupportPackageCreationServiceSettings settings,
            ICommandLineArgumentsService commandLineArgumentsService, IOsHelperService operatingSystemHelperService, IFile fileWrapper,
            IPath pathWrapper)
        {
            _fileWrapper = fileWrapper ?? throw new ArgumentNullException(nameof(fileWrapper));
            _pathWrapper = pathWrapper ?? throw new ArgumentNullException(nameof(pathWrapper));
            _operatingSystemHelperService = operatingSystemHelperService ?? throw new ArgumentNullException(nameof(operatingSystemHelperService));
            _settings = settings ?? throw new ArgumentNullException(nameof(settings));
            _commandLineArgumentsService = commandLineArgumentsService;
        }

        /// <summary>
        /// Creates a support package with the name given in support package id and the given fin adressed vehicle (default is '*') and store it into the archiveBaseFilePath
        /// </summary>
        /// <param name="supportPackageId">The id of the support package in csn</param>
        /// <param name="vehicleFilter">The vehicle filter (FIN) in string format.</param>
        /// <param name="archiveBaseFilePath">The base file path to save the created support packages in the and add a number to the zip.</param>
        /// <param name="timeout">timeout in minutes</param>
        /// <param name="additionalFiles">Additional files.</param>
        /// <param name="splitSize">Split size of a support package default in MB. (1 SupportPackage == split exists which must be merged before you can use them)</param>
        /// <returns>True: package creation worked, False: package creation failed</returns>
        public async Task<bool> CallPackageCreator(string supportPackageId, string vehicleFilter, string archiveBaseFilePath, int? timeout, IReadOnlyCollection<IFileInfo> additionalFiles, int? splitSize)
        {
            // The tool path is checked before any arguments are built or files written. A missing
            // executable returns false, so the caller sees the same result as a failed run.
            var packageCreatorSettingValid = _fileWrapper.Exists(_settings.SupportPackageCreatorToolPath);
            if (!packageCreatorSettingValid)
            {
                Logger.Error("Setting for PackageCreator not valid. Could not find executable at given path.");
                return false;
            }

            // The arguments are assembled once, outside the worker. A null timeout or split size
            // fails the service's "> 0" and "> -1" tests, so the configured fallback values are
            // used.
            var arguments =
                _commandLineArgumentsService.AssembleArgumentString(supportPackageId, archiveBaseFilePath, splitSize, vehicleFilter, timeout);

            // The process start and WaitForExit block, so they run on a thread-pool thread and the
            // caller's await does not hold its own thread.
            return await Task.Run(() =>
            {
                // The callback receives the target file name and either the map name, the
                // temporary list path or null.
                return RunWithOrWithoutAdditionalFiles(additionalFiles, archiveBaseFilePath, (targetFileName, mmfId) =>
                {
                    // The --mmfId argument is added only when additional files were passed, since
                    // only then does the helper hand over a non-null id.
                    if (!string.IsNullOrEmpty(mmfId))
                    {
                        arguments = arguments + " --mmfId=" + mmfId;
                    }

                    // The tool runs hidden, without the shell, in its own folder, so relative
                    // paths inside the tool resolve against its install location.
                    var processStartInfo = new ProcessStartInfo()
                                           {
                                               CreateNoWindow = true,
                                               FileName = _settings.SupportPackageCreatorToolPath,
                                               UseShellExecute = false,
                                               WindowStyle = ProcessWindowStyle.Hidden,
                                               WorkingDirectory = _pathWrapper.GetDirectoryName(_settings.SupportPackageCreatorToolPath),
                                               Arguments = arguments
                                           };

                    try
                    {
                        // Exit code 0 is the only success. Codes 1 to 9 are logged under a named
                        // error and every other code, negative ones included, under "unknown". All
                        // of them return false and the name is not passed back to the caller.
                        switch (_operatingSystemHelperService.Execute(new ProcessStartInfoWrap(processStartInfo)))
                        {
                            case 0:
                                Logger.Info("Support Package '" + supportPackageId + "' created and saved as " + targetFileName);
                                return true;

                            case 1:
                                Logger.Error("Support Package '" + supportPackageId + "' could not be created. Error: CliError_PackageIdUnknown");
                                return false;

                            case 2:
                                Logger.Error("Support Package '" + supportPackageId + "' could not be created. Error: CliError_ParamListInvalid");
                                return false;

                            case 3:
                                Logger.Error("Support Package '" + supportPackageId + "' could not be created. Error: CliError_TargetFileInvalid");
                                return false;

                            case 4:
                                Logger.Error("Support Package '" + supportPackageId + "' could not be created. Error: CliError_PlatformUnsupported");
                                return false;

                            case 5:
                                Logger.Error("Support Package '" + supportPackageId + "' could not be created. Error: CliError_SplitFileSizeInvalid");
                                return false;

                            case 6:
                                Logger.Error("Support Package '" + supportPackageId + "' could not be created. Error: TransferFolderNotFound");
                                return false;

                            case 7:
                                Logger.Error("Support Package '" + supportPackageId + "' could not be created. Error: SupportPackageCreationFailed");
                                return false;

                            case 8:
                                Logger.Error("Support Package '" + supportPackageId + "' could not be created. Error: PackageIdUnsupported");
                                return false;

                            case 9:
                                Logger.Error("Support Package '" + supportPackageId + "' could not be created. Error: TimeoutInvalid ");
                                return false;

                            default:
                                Logger.Error("Support Package '" + supportPackageId + "' could not be created. Error: unknown");
                                return false;
                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception from Execute, such as a failure to start the process, is
                        // logged and turned into false, so the task does not fault for that
                        // reason.
                        Logger.Error("Could not call package creator. An exception occurred.", ex);
                        return false;
                    }
                });
            });
        }

        /// <summary>
        /// Hands the additional file list to the tool and runs the callback while that list is
        /// still readable. The map name or temporary file is valid only for the duration of
        /// runCall.
        /// </summary>
        private bool RunWithOrWithoutAdditionalFiles(IReadOnlyCollection<IFileInfo> additionalFiles, string targetFileName, Func<string, string, bool> runCall)
        {
            // A null or empty collection takes the plain path below, with no map and no file.
            if (additionalFiles != null && additionalFiles.Any())
            {
                Logger.Info($"Count of additional files: {additionalFiles.Count}");
                // A new GUID per call gives each run its own map or file name, so concurrent calls
                // do not read each other's lists.
                var guid = Guid.NewGuid();
                var mapName = guid.ToString();


                // Only the full paths are sent, as a JSON string array such as
                // ["C:\\logs\\a.log","C:\\logs\\b.txt"].
                var serialized = JsonConvert.SerializeObject(additionalFiles.Select(af => af.FullName));

                // Named memory maps exist only on Windows. Elsewhere the list goes to the tool in a
                // temporary file whose path takes the place of the map name.
                if (!OperatingSystem.IsWindows())
                {
                    // The list file lives in the user's temp folder under the GUID name.
                    var listFilePath = Path.Combine(Path.GetTempPath(), mapName + ".json");
                    File.WriteAllText(listFilePath, serialized);
                    try
                    {
                        // runCall returns only after the tool has exited, so the file is not
                        // deleted while the tool may still read it.
                        return runCall(targetFileName, listFilePath);
                    }
                    finally
                    {
                        // The finally deletes the file even when runCall throws.
                        File.Delete(listFilePath);
                    }
                }

                // The capacity covers the UTF-8 bytes plus the BinaryWriter length prefix (at most
                // 5 bytes for a 7-bit encoded Int32).
                using (var mmf = MemoryMappedFile.CreateOrOpen(mapName, System.Text.Encoding.UTF8.GetByteCount(serialized) + 5))
                {
                    // Only the view is closed after writing. The map itself stays open, and so
                    // stays reachable by name, until runCall below returns.
                    using (var accessor = mmf.CreateViewStream())
                    {
                        var writer = new BinaryWriter(accessor);
                        // BinaryWriter.Write(string) puts a 7-bit encoded length before the UTF-8
                        // bytes, so the tool must read that prefix first. For example, a 300-byte
                        // JSON string is written as the bytes 0xAC 0x02 followed by the 300 data
                        // bytes.
                        writer.Write(serialized);

                    }

                    // The call stays inside the using block so the map exists while the tool runs.
                    // Disposing it first would drop the last handle and with it the named map.
                    return runCall(targetFileName, mapName);
                }
            }

            // Without additional files a null id is passed, and the tool is started without
            // --mmfId.
            return runCall(targetFileName, null);

        }
    }
}
