/*
 * Maps a short argument code to a display name for an application, returning null for blank or
 * unrecognised input.
 */
namespace DorleVan.Application.GarritecSupportService;

public class ArgumentsToApplicationTypeMapper
{
    public string Map(string argument)
    {
        if (string.IsNullOrWhiteSpace(argument))
        {
            return null;
        }

        // The match is exact and case-sensitive: "scope" or "SCOPE  NVH" with extra spaces both
        // fall through to null.
        return argument switch
        {
            "PDFC" => "PDF Center",
            "CA" => "ConfigAssist",
            "PDI" => "Printer Driver Installer",
            "UC" => "Update Center",
            "VCI" => "VCI Manager",
            "XUS" => "GARRITEC Update Service Control Center",
            "SCOPE" => "GARRITEC Scope",
            "SCOPE NVH" => "NVH",
            _ => null
        };
    }
}
