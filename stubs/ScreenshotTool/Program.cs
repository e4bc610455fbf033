// Stand-in for the outside screenshot/video program that 014 (ScreenshotToolCallerService) starts
// (setting ScreenshotOrVideoCreatorToolPath); written from that caller and from the watcher's
// settings. There is no screen to capture here: the stand-in "takes" one screenshot, a blank PNG
// named <local time>_DorleVanSupport_Screenshot.png (so the attachment pattern
// *_DorleVanSupport_Screenshot.png names it), writes it into the output folder and ends.
// 014 passes no arguments and starts it in the folder of its path, so the output folder is
// "Screenshots" (setting ScreenshotToolOutputPath) in the current directory; a first argument, when
// given, names another folder. The folder is created when missing. Exit code 0 when the file is
// written, 1 when it cannot be.
namespace ScreenshotTool;

internal static class Program
{
    /// <summary>A 1×1 transparent PNG.</summary>
    private const string BlankPng = "iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAQAAAC1HAwCAAAAC0lEQVR42mNkYAAAAAYAAjCB0C8AAAAASUVORK5CYII=";

    public static int Main(string[] args)
    {
        var outputFolder = args.Length > 0 ? args[0] : "Screenshots";
        try
        {
            Directory.CreateDirectory(outputFolder);
            var file = Path.Combine(outputFolder, $"{DateTime.Now:yyyyMMdd_HHmmss_fff}_DorleVanSupport_Screenshot.png");
            File.WriteAllBytes(file, Convert.FromBase64String(BlankPng));
            Console.WriteLine($"Screenshot written: {Path.GetFullPath(file)}");
            return 0;
        }
        catch (Exception ex)
        {
            Console.Error.WriteLine($"No screenshot written into '{outputFolder}': {ex.Message}");
            return 1;
        }
    }
}
