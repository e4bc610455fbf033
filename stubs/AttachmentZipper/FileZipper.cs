// Stand-in for the outside library "AttachmentZipper", written from its callers in this project
// (constructed by 016 DependencyInjectionExtension as new FileZipper(loggerFactory, null)): a real
// zipper on System.IO.Compression. Each source file goes into the zip's top level under its own
// name (a repeated name gets " (2)", " (3)" … before its extension); a source file that does not
// exist is logged and left out. The device-info file, when given and present, is added the same
// way. The arguments, the FIN and the readme, when given, are added as the text entries args.txt,
// fin.txt and readme.txt.
using System.IO.Compression;
using AttachmentZipper.Factories;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using SupportToolSystemWrapper.Interfaces;

namespace AttachmentZipper
{
    public class FileZipper : IFileZipper
    {
        private readonly ILogger _logger;
        private readonly IZipArchiveFactory _zipArchiveFactory;

        /// <param name="loggerFactory">For the zipper's log; null for none.</param>
        /// <param name="zipArchiveFactory">Opens the archive to write; null for ZipArchiveFactory.</param>
        public FileZipper(ILoggerFactory loggerFactory, IZipArchiveFactory zipArchiveFactory)
        {
            _logger = (ILogger)loggerFactory?.CreateLogger<FileZipper>() ?? NullLogger.Instance;
            _zipArchiveFactory = zipArchiveFactory ?? new ZipArchiveFactory();
        }

        public void CreateSingleZip(IEnumerable<IFileInfo> sourceFiles, string targetFileFullPath, string? args = null, string? fin = null, string? readme = null, string? deviceInfoFilePath = null)
        {
            if (string.IsNullOrWhiteSpace(targetFileFullPath))
            {
                throw new ArgumentException("The target file path is empty.", nameof(targetFileFullPath));
            }

            var usedNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            var fileCount = 0;
            using (var archive = _zipArchiveFactory.Create(targetFileFullPath))
            {
                foreach (var sourceFile in sourceFiles ?? Enumerable.Empty<IFileInfo>())
                {
                    if (AddFile(archive, sourceFile?.FullName, usedNames))
                    {
                        fileCount++;
                    }
                }

                if (!string.IsNullOrWhiteSpace(deviceInfoFilePath) && AddFile(archive, deviceInfoFilePath, usedNames))
                {
                    fileCount++;
                }

                AddText(archive, "args.txt", args, usedNames);
                AddText(archive, "fin.txt", fin, usedNames);
                AddText(archive, "readme.txt", readme, usedNames);
            }

            _logger.LogInformation("Zip '{target}' written with {count} files.", targetFileFullPath, fileCount);
        }

        private static string UniqueName(string name, HashSet<string> usedNames)
        {
            var candidate = name;
            var number = 2;
            while (!usedNames.Add(candidate))
            {
                candidate = $"{Path.GetFileNameWithoutExtension(name)} ({number++}){Path.GetExtension(name)}";
            }

            return candidate;
        }

        private bool AddFile(ZipArchive archive, string path, HashSet<string> usedNames)
        {
            if (string.IsNullOrWhiteSpace(path) || !File.Exists(path))
            {
                _logger.LogWarning("File '{path}' does not exist; it is left out of the zip.", path);
                return false;
            }

            archive.CreateEntryFromFile(path, UniqueName(Path.GetFileName(path), usedNames), CompressionLevel.Optimal);
            return true;
        }

        private static void AddText(ZipArchive archive, string name, string text, HashSet<string> usedNames)
        {
            if (string.IsNullOrEmpty(text))
            {
                return;
            }

            var entry = archive.CreateEntry(UniqueName(name, usedNames), CompressionLevel.Optimal);
            using var writer = new StreamWriter(entry.Open());
            writer.Write(text);
        }
    }
}
