// Stand-in for the XDIAG user-info service (xdiag/uis/queryCompanyInfo and xdiag/uis/UserInformation),
// for running the program on this machine. It answers the XML that 018's query clients and mappers
// read, from the data files xdiag-company.xml and xdiag-user.xml beside it.
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Http;

namespace SupportServiceStandIn;

public static class XdiagEndpoints
{
    public static void Map(WebApplication app, StandInData data)
    {
        // A full document: <result><company>…</company></result>.
        app.MapGet("/xdiag/uis/queryCompanyInfo", (HttpRequest request) =>
            Answer(request, () => data.Read("xdiag-company.xml"), "application/xml"));

        // Bare elements without a root; the client wraps them itself.
        app.MapGet("/xdiag/uis/UserInformation", (HttpRequest request) =>
            Answer(request, () => data.Read("xdiag-user.xml"), "text/plain"));
    }

    private static IResult Answer(HttpRequest request, Func<string> read, string contentType)
    {
        if (!request.Headers.Authorization.ToString().StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase))
        {
            return Results.Text("No bearer token.", statusCode: StatusCodes.Status401Unauthorized);
        }

        // The data files say at their top what they are; that comment is not part of the answer.
        var xml = Regex.Replace(read(), "<!--.*?-->", string.Empty, RegexOptions.Singleline).Trim();
        return Results.Text(xml, contentType + "; charset=utf-8");
    }
}
