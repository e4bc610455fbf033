using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Common.Logging;
using SupportPackageCreationWrapper.Internal;
using SupportPackagesShared.DataTypes;
using SystemInformationProvider;
using SystemInterface;
using SystemInterface.IO;
using SystemWrapper;
using SystemWrapper.Diagnostics;
using DirectoryWrap = SystemWrapper.IO.DirectoryWrap;
using FileWrap = SystemWrapper.IO.FileWrap;
using PathWrap = SystemWrapper.IO.PathWrap;

namespace SupportPackageCreationWrapper
{
    public class CreateSupportPackageEngine : ICreateSupportPackageEngine
    {
        private readonly IDirectory _directoryWrapper;
        private readonly IPath _pathWrapper;
        private readonly ISupportPackageCreationService _supportPackageCreationService;
        private readonly ISupportPackageTargetPathService _supportPackageTargetPathService;

        private static readonly ILog Logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        ///     Default constructor to create a semi intelligent CreateSupportPackageEngine()
        /// </summary>
        /// <remarks>The device API address and key and the logger factory are taken in the form the caller uses; this engine reads the device through SystemInformationProvider and logs through Common.Logging.</remarks>
        public CreateSupportPackageEngine(string dpApiBaseUrl, Microsoft.Extensions.Logging.ILoggerFactory loggerFactory, string apiKey)
        {
            try
            {
                // Logs the assembly version so each log can be matched to the build that wrote it.
                var version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                Logger.Info("Initializing CreateSupportPackageEngine Version " + version + "...");

                _pathWrapper = new PathWrap();
                _directoryWrapper = new DirectoryWrap();
                var fileWrapper = new FileWrap();
                IDateTime dateTimeWrap = new DateTimeWrap();
                var processWrap = new ProcessWrap();

                var appSettingsReader = new ApplicationSettingsReader();
                var appSettings = appSettingsReader.GetAllApplicationSettingsFromConfigFile(
                    "SupportPackageCreationWrapper.dll.config");
                var packageCreationServiceSettings = new SupportPackageCreationServiceSettings(
                    appSettings.SupportPackageCreatorToolPath,
                    appSettings.SupportPackageResultFolderPath,
                    appSettings.SupportPackageIdFeedback);
                IHardwareIdProvider hardwareIdProvider = new HardwareIdProvider();

                _supportPackageTargetPathService = new SupportPackageTargetPathService(
                    packageCreationServiceSettings, hardwareIdProvider, dateTimeWrap, _pathWrapper);

                // The first feedback package id is the fallback package id, used when a call passes no
                // package id.
                var commandLineArgumentsService = new CommandLineArgumentsService(
                    appSettings.SupportPackageIdFeedback.FirstOrDefault(), appSettings.SupportPackageSplitSize,
                    appSettings.SupportPackageCreationMaxWaitTimeForServiceStartInMinutes);
                var osHelperService = new OsHelperService(processWrap);
                _supportPackageCreationService = new SupportPackageCreationService(
                    packageCreationServiceSettings, commandLineArgumentsService, osHelperService, fileWrapper,
                    _pathWrapper);

                Logger.Info("...done.");
            }
            catch (Exception ex)
            {
                Logger.Error("...failure.");
                // Any failure during wiring, including a missing or unparsable config file,
                // surfaces as StartUpException with the cause as inner exception.
                throw new StartUpException(
                    "Something went wrong during the initialization of the 'CreateSupportPackageEngine'. Please check inner exception for more details.",
                    ex);
            }
        }

        /// <summary>
        ///     Test purpose constructor or to create a craftsman created CreateSupportPackageEngine()
        /// </summary>
        /// <param name="creationService">A support package creation service implemantation which calls the package creator.</param>
        /// <param name="targetPathService">A target path service implementation which generates a target file path for a support package.</param>
        /// <param name="pathService">The path service used for path and filename manipulations.</param>
        /// <param name="directoryService">The directory service used for directory searches.</param>
        internal CreateSupportPackageEngine(ISupportPackageCreationService creationService,
            ISupportPackageTargetPathService targetPathService, IPath pathService, IDirectory directoryService)
        {
            try
            {
                // Null checks sit inside the try so they are also wrapped in StartUpException, the
                // same as the default constructor.
                _pathWrapper = pathService ?? throw new ArgumentNullException(nameof(pathService));
                _directoryWrapper = directoryService ?? throw new ArgumentNullException(nameof(directoryService));

                _supportPackageCreationService = creationService ??
                                                 throw new ArgumentNullException(nameof(creationService));
                _supportPackageTargetPathService = targetPathService ??
                                                   throw new ArgumentNullException(nameof(targetPathService));
            }
            catch (Exception ex)
            {
                throw new StartUpException(
                    "Something went wrong during the initialization of the 'CreateSupportPackageEngine'. Please check inner exception for more details.",
                    ex);
            }
        }

        /// <summary>
        ///     Creates support package for the given vehicle in the given path or overwrites the base file name.
        /// </summary>
        /// <param name="supportPackageId">The package id in the csn file.</param>
        /// <param name="vehicleId">The vehicle filter (FIN) in string format.</param>
        /// <param name="additionalFiles">Additional files to add to the package.</param>
        /// <param name="maxZipSizeInMb">An optional splitt size e.g. to overwerite the default values.</param>
        /// <param name="maxNumberOfZips">An optional limit of the zips the package may be split into.</param>
        /// <param name="outputDirectory">The target path (.zip) or target folder defined by the user.</param>
        /// <returns>Returns a list of support package files.</returns>
        public async Task<List<SupportPackageFile>> CreateSupportPackage(string supportPackageId, string vehicleId,
            IReadOnlyCollection<IFileInfo> additionalFiles, int? maxZipSizeInMb, int? maxNumberOfZips, string outputDirectory)
        {
            // A folder gets the generated file name; a .zip path is the target file itself.
            var targetFileName = outputDirectory == null || string.Equals(_pathWrapper.GetExtension(outputDirectory), ".zip", StringComparison.OrdinalIgnoreCase)
                ? outputDirectory
                : _pathWrapper.Combine(outputDirectory, _pathWrapper.GetFileName(_supportPackageTargetPathService.GetArchiveBaseFilePath(supportPackageId)));
            // Only null falls back to a generated name; an empty string is passed through to the
            // tool as is.
            if (targetFileName == null)
            {
                targetFileName = _supportPackageTargetPathService.GetArchiveBaseFilePath(supportPackageId);
            }

            // On failure the tool's exit code is only logged, so callers see
            // SupportPackageWasNotBuiltException without the reason. No timeout is given, so the
            // configured one applies.
            var callPackageCreatorSuccess = await _supportPackageCreationService.CallPackageCreator(supportPackageId,
                vehicleId, targetFileName, null, additionalFiles, maxZipSizeInMb);
            if (!callPackageCreatorSuccess)
            {
                throw new SupportPackageWasNotBuiltException();
            }

            var supportPackages = new List<SupportPackageFile>();
            // The tool may split the archive, so every zip that starts with the base name is
            // collected rather than just the target file itself.
            var zipPaths = GetAllZipFilesFromSupportPackageBaseName(targetFileName);
            supportPackages.AddRange(zipPaths.Select(fileName => new SupportPackageFile(fileName)));
            if (maxNumberOfZips > 0 && supportPackages.Count > maxNumberOfZips)
            {
                Logger.Error($"Support package was split into {supportPackages.Count} zips, more than the {maxNumberOfZips} allowed.");
                throw new SupportPackageWasNotBuiltException($"Support package was split into {supportPackages.Count} zips, more than the {maxNumberOfZips} allowed.");
            }

            return supportPackages;
        }

        /// <summary>
        /// Returns every zip in the target's folder whose name starts with the base name, e.g.
        /// "F_ABC_20240101_120000.zip" matches that file and any "F_ABC_20240101_120000*.zip"
        /// parts.
        /// </summary>
        private IEnumerable<string> GetAllZipFilesFromSupportPackageBaseName(string archiveBaseFilePath)
        {
            var supportPackageList = new List<string>();

            try
            {
                var directoryName = _pathWrapper.GetDirectoryName(archiveBaseFilePath);
                var searchPattern = _pathWrapper.GetFileNameWithoutExtension(archiveBaseFilePath) + "*.zip";
                Logger.Debug("directoryName: " + directoryName);
                Logger.Debug("searchPattern: " + searchPattern);

                // A bare file name has no directory, and nothing is searched then, so the result
                // is empty.
                if (!string.IsNullOrEmpty(directoryName) && !string.IsNullOrEmpty(searchPattern))
                {
                    supportPackageList.AddRange(_directoryWrapper.EnumerateFiles(directoryName, searchPattern));
                }
            }
            catch (Exception)
            {
                // If the path cannot be parsed or the folder cannot be listed, the base path alone
                // is returned whether or not it exists.
                supportPackageList.Add(archiveBaseFilePath);
            }

            Logger.Debug($"supportPackageList contains {supportPackageList.Count} files.");
            return supportPackageList;
        }
    }
}
