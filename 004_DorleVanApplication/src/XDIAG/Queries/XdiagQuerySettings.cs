/*
 * Immutable holder for a base URL and two ids, with a ToString that renders them for logging.
 */
using System.Text;

namespace DorleVan.Application.XDIAG.Queries;

public class XdiagQuerySettings
{
    public XdiagQuerySettings(string gardezoHardwareId, string gardezoApplicationId, string baseUrl)
    {
        GardezoHardwareId = gardezoHardwareId;
        GardezoApplicationId = gardezoApplicationId;
        BaseUrl = baseUrl;
    }

    public string BaseUrl { get; }
    public string GardezoApplicationId { get; }
    public string GardezoHardwareId { get; }

    public override string ToString()
    {
        // The output is a header line followed by three tab-indented "Name: value" lines. The
        // order is application id, hardware id, then base URL, which is not the constructor's
        // order.
        var stringBuilder = new StringBuilder();
        stringBuilder.AppendLine(nameof(XdiagQuerySettings) + ":");
        stringBuilder.AppendLine($"\t{nameof(GardezoApplicationId)}: {GardezoApplicationId}");
        stringBuilder.AppendLine($"\t{nameof(GardezoHardwareId)}: {GardezoHardwareId}");
        stringBuilder.AppendLine($"\t{nameof(BaseUrl)}: {BaseUrl}");
        return stringBuilder.ToString();
    }
}
