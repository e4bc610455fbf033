// Stand-in for the outside support-package creator program (SupportPackageCreator CLI) that 022
// (SupportPackageCreationWrapper, SupportPackageCreationService) starts; written from that caller.
// There is no diagnosis device here to collect data from: the package is a zip (System.IO.Compression)
// of the files it is given plus a short package.txt (package id, FIN, creation time).
// Arguments, as 022 writes them ("--name=value" or "--name value"):
//   --package=<id>        required; the support package id
//   --target-file=<path>  required; the .zip to write (its folder is created when missing)
//   --split-size=<MB>     optional; 0 or none: never split. When the zip is larger, it is cut into
//                         parts <name>_part001.zip, <name>_part002.zip … (in order, they join back to
//                         the zip) and the whole zip is removed.
//   --fin=<FIN>           optional; the vehicle, written into package.txt
//   --timeout=<minutes>   optional; the wait for the device service (there is none here), checked only
//   --mmfId=<id>          optional; the JSON list of the files to add. On Windows 022 hands it over in
//                         the named memory-mapped file <id> (a length-prefixed string); where named
//                         maps do not exist, <id> is the path of a file holding the JSON text.
// Exit codes, as 022 reads them: 0 created; 1 package id unknown (blank); 2 parameter list invalid;
// 3 target file invalid; 5 split size invalid; 7 creation failed (e.g. a listed file is missing);
// 9 timeout invalid (4, 6 and 8 do not occur here). For trying the caller's failure handling, the
// environment variable DORLEVAN_PACKAGE_CREATOR_EXIT_CODE, when set to a number, makes the stand-in
// end with that code at once, without building anything.
using System.IO.Compression;
using System.IO.MemoryMappedFiles;
using System.Text;
using System.Text.Json;

namespace SupportPackageCreator;

internal static class Program
{
    private const int Created = 0;
    private const int PackageIdUnknown = 1;
    private const int ParamListInvalid = 2;
    private const int TargetFileInvalid = 3;
    private const int SplitFileSizeInvalid = 5;
    private const int CreationFailed = 7;
    private const int TimeoutInvalid = 9;

    private static readonly string[] KnownOptions = { "package", "target-file", "split-size", "fin", "timeout", "mmfId" };

    public static int Main(string[] args)
    {
        if (int.TryParse(Environment.GetEnvironmentVariable("DORLEVAN_PACKAGE_CREATOR_EXIT_CODE"), out var forcedExitCode))
        {
            Console.Error.WriteLine($"Exit code {forcedExitCode} forced by DORLEVAN_PACKAGE_CREATOR_EXIT_CODE.");
            return forcedExitCode;
        }

        var options = ReadOptions(args);
        if (options == null || !options.TryGetValue("target-file", out var targetFile) || !options.ContainsKey("package"))
        {
            return Fail(ParamListInvalid, "Usage: --package=<id> --target-file=<file.zip> [--split-size=<MB>] [--fin=<FIN>] [--timeout=<minutes>] [--mmfId=<id>]");
        }

        var packageId = options["package"];
        if (string.IsNullOrWhiteSpace(packageId))
        {
            return Fail(PackageIdUnknown, "The package id is empty.");
        }

        var splitSizeInMb = 0;
        if (options.TryGetValue("split-size", out var splitText) && (!int.TryParse(splitText, out splitSizeInMb) || splitSizeInMb < 0))
        {
            return Fail(SplitFileSizeInvalid, $"Not a split size in MB: '{splitText}'.");
        }

        if (options.TryGetValue("timeout", out var timeoutText) && (!int.TryParse(timeoutText, out var timeout) || timeout <= 0))
        {
            return Fail(TimeoutInvalid, $"Not a timeout in minutes: '{timeoutText}'.");
        }

        List<string> files;
        try
        {
            files = options.TryGetValue("mmfId", out var mmfId) ? ReadFileList(mmfId) : new List<string>();
        }
        catch (Exception ex)
        {
            return Fail(ParamListInvalid, $"The file list could not be read: {ex.Message}");
        }

        string targetPath;
        try
        {
            targetPath = Path.GetFullPath(targetFile);
            if (!string.Equals(Path.GetExtension(targetPath), ".zip", StringComparison.OrdinalIgnoreCase))
            {
                return Fail(TargetFileInvalid, $"The target file is no .zip: '{targetFile}'.");
            }

            Directory.CreateDirectory(Path.GetDirectoryName(targetPath)!);
        }
        catch (Exception ex)
        {
            return Fail(TargetFileInvalid, $"The target file '{targetFile}' cannot be written: {ex.Message}");
        }

        try
        {
            WriteZip(targetPath, packageId, options.GetValueOrDefault("fin"), files);
            if (splitSizeInMb > 0)
            {
                Split(targetPath, splitSizeInMb * 1024L * 1024L);
            }
        }
        catch (Exception ex)
        {
            File.Delete(targetPath);
            return Fail(CreationFailed, $"The support package could not be created: {ex.Message}");
        }

        Console.WriteLine($"Support package '{packageId}' written to '{targetPath}' with {files.Count} files.");
        return Created;
    }

    /// <summary>
    /// The options by name, or null when an argument is no known option or lacks its value.
    /// </summary>
    private static Dictionary<string, string> ReadOptions(string[] args)
    {
        var options = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        for (var i = 0; i < args.Length; i++)
        {
            if (!args[i].StartsWith("--", StringComparison.Ordinal))
            {
                return null;
            }

            var nameAndValue = args[i][2..].Split('=', 2);
            var name = nameAndValue[0];
            string value;
            if (nameAndValue.Length == 2)
            {
                value = nameAndValue[1];
            }
            else if (i + 1 < args.Length)
            {
                value = args[++i];
            }
            else
            {
                return null;
            }

            if (!KnownOptions.Contains(name, StringComparer.OrdinalIgnoreCase))
            {
                return null;
            }

            options[name] = value;
        }

        return options;
    }

    private static List<string> ReadFileList(string mmfId)
    {
        string json;
        if (File.Exists(mmfId))
        {
            json = File.ReadAllText(mmfId);
        }
        else if (OperatingSystem.IsWindows())
        {
            using var map = MemoryMappedFile.OpenExisting(mmfId, MemoryMappedFileRights.Read);
            using var stream = map.CreateViewStream(0, 0, MemoryMappedFileAccess.Read);
            using var reader = new BinaryReader(stream, Encoding.UTF8);
            json = reader.ReadString();
        }
        else
        {
            throw new FileNotFoundException($"No file '{mmfId}' (named memory-mapped files exist only on Windows).");
        }

        return JsonSerializer.Deserialize<List<string>>(json) ?? new List<string>();
    }

    /// <summary>
    /// Each file goes into the top level under its own name; a repeated name gets " (2)", " (3)" …
    /// A listed file that does not exist fails the package.
    /// </summary>
    private static void WriteZip(string targetPath, string packageId, string fin, List<string> files)
    {
        var usedNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "package.txt" };
        using var archive = new ZipArchive(new FileStream(targetPath, FileMode.Create), ZipArchiveMode.Create);
        foreach (var file in files)
        {
            if (!File.Exists(file))
            {
                throw new FileNotFoundException($"Listed file '{file}' does not exist.", file);
            }

            archive.CreateEntryFromFile(file, UniqueName(Path.GetFileName(file), usedNames), CompressionLevel.Optimal);
        }

        using var writer = new StreamWriter(archive.CreateEntry("package.txt").Open());
        writer.WriteLine($"package={packageId}");
        writer.WriteLine($"fin={fin}");
        writer.WriteLine($"created={DateTime.UtcNow:o}");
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

    private static void Split(string zipPath, long partSize)
    {
        if (new FileInfo(zipPath).Length <= partSize)
        {
            return;
        }

        var buffer = new byte[81920];
        using (var source = File.OpenRead(zipPath))
        {
            for (var part = 1; source.Position < source.Length; part++)
            {
                var partPath = Path.Combine(Path.GetDirectoryName(zipPath)!, $"{Path.GetFileNameWithoutExtension(zipPath)}_part{part:D3}.zip");
                using var target = File.Create(partPath);
                for (long left = partSize; left > 0;)
                {
                    var read = source.Read(buffer, 0, (int)Math.Min(buffer.Length, left));
                    if (read == 0)
                    {
                        break;
                    }

                    target.Write(buffer, 0, read);
                    left -= read;
                }
            }
        }

        File.Delete(zipPath);
    }

    private static int Fail(int exitCode, string message)
    {
        Console.Error.WriteLine(message);
        return exitCode;
    }
}
