// Stand-in for the outside screenshot editor (marking tool) that 002 (AddMarkingToolCallerService)
// starts (setting ScreenshotEditorToolPath) with the arguments "<file> true" (true: editor mode);
// written from that caller. There is no one here to draw markings: the stand-in "saves" the image
// unchanged, i.e. it sets the file's last-write time to now, and ends. Exit code 0 when the file was
// touched, 1 when no file is given or it does not exist or cannot be touched.
namespace MarkingTool;

internal static class Program
{
    public static int Main(string[] args)
    {
        if (args.Length == 0 || !File.Exists(args[0]))
        {
            Console.Error.WriteLine(args.Length == 0 ? "Usage: ScreenshotEditor <file> [true|false]" : $"No file '{args[0]}'.");
            return 1;
        }

        try
        {
            File.SetLastWriteTime(args[0], DateTime.Now);
            Console.WriteLine($"Marked (touched): {Path.GetFullPath(args[0])}");
            return 0;
        }
        catch (Exception ex)
        {
            Console.Error.WriteLine($"Could not touch '{args[0]}': {ex.Message}");
            return 1;
        }
    }
}
