// Stand-in for the support service (prepare ticket, ticket URL, XSF id), for running the program on
// this machine. It answers what 013's GarritecSupportServiceClient calls and keeps each ticket in
// memory; GET /tickets reads them back and POST /control/next-status forces the next answer (tests).
using System.Collections.Concurrent;
using System.Text.Json;
using Microsoft.AspNetCore.Http;

namespace SupportServiceStandIn;

public static class SupportServiceEndpoints
{
    private const string TicketsPath = "/api/v1/sourcesystems/{sourceSystem}/tickets";
    private const string DefaultSupportEntry = "support/entry";

    public static void Map(WebApplication app, TicketStore store)
    {
        // Home page: the program's "via website" option opens it.
        app.MapGet("/", () => Results.Content(Page("Support service (stand-in)",
                                                   "Tickets prepared on this machine: <a href=\"/tickets\">/tickets</a>"), "text/html"));

        // Prepare a ticket: answers 201 with its id and URL; the XSF id comes when polled.
        app.MapPost(TicketsPath, async (string sourceSystem, HttpRequest request) =>
        {
            if (store.TakeForcedStatus() is int forced)
            {
                return Results.Json(new { error = $"Status {forced} forced by /control/next-status." }, statusCode: forced);
            }

            if (!HasBearer(request))
            {
                return Results.Json(new { error = "No bearer token." }, statusCode: StatusCodes.Status401Unauthorized);
            }

            JsonElement body;
            try
            {
                body = await JsonSerializer.DeserializeAsync<JsonElement>(request.Body);
            }
            catch (JsonException e)
            {
                return Results.Json(new { error = "Body is not JSON: " + e.Message }, statusCode: StatusCodes.Status400BadRequest);
            }

            var supportEntry = body.ValueKind == JsonValueKind.Object && body.TryGetProperty("supportEntry", out var entry) && entry.ValueKind == JsonValueKind.String
                ? entry.GetString()
                : DefaultSupportEntry;
            var ticket = store.Add(sourceSystem, body);
            var ticketUrl = $"{request.Scheme}://{request.Host}/{supportEntry.TrimStart('/')}?ticketId={Uri.EscapeDataString(ticket.TicketId)}";
            return Results.Json(new { ticketId = ticket.TicketId, ticketUrl }, statusCode: StatusCodes.Status201Created);
        });

        // Poll a ticket: the XSF id is given on the first poll.
        app.MapGet(TicketsPath + "/{ticketId}", (string sourceSystem, string ticketId, HttpRequest request) =>
        {
            if (!HasBearer(request))
            {
                return Results.Json(new { error = "No bearer token." }, statusCode: StatusCodes.Status401Unauthorized);
            }

            var ticket = store.Poll(ticketId);
            return ticket == null
                ? Results.Json(new { error = $"No ticket {ticketId}." }, statusCode: StatusCodes.Status404NotFound)
                : Results.Json(new { ticketId = ticket.TicketId, xsfId = ticket.XsfId });
        });

        // The page the returned ticket URL ({supportEntry}?ticketId=…) opens in the browser; any
        // path not served otherwise, as long as it names a ticket.
        app.MapGet("/{**supportEntry}", (string supportEntry, string ticketId, string xsfId) =>
        {
            if (ticketId == null)
            {
                return Results.NotFound();
            }

            var ticket = store.Find(ticketId);
            var text = ticket == null
                ? $"No ticket {System.Net.WebUtility.HtmlEncode(ticketId)}."
                : $"Ticket {ticket.TicketId} (XSF id {System.Net.WebUtility.HtmlEncode(xsfId ?? ticket.XsfId ?? "not yet given")}) was prepared:"
                  + $"<pre>{System.Net.WebUtility.HtmlEncode(JsonSerializer.Serialize(ticket.Body, new JsonSerializerOptions { WriteIndented = true }))}</pre>";
            return Results.Content(Page("Prepared ticket (stand-in)", text), "text/html");
        });

        // For tests: the stored tickets, oldest first; DELETE forgets them.
        app.MapGet("/tickets", () => Results.Json(store.All()));
        app.MapDelete("/tickets", () =>
        {
            store.Clear();
            return Results.NoContent();
        });

        // For tests: the next ticket request (or the next `times` ones) answers this status code.
        app.MapPost("/control/next-status", (int code, int? times) =>
        {
            store.ForceNextStatus(code, times ?? 1);
            return Results.NoContent();
        });
    }

    private static bool HasBearer(HttpRequest request)
    {
        var authorization = request.Headers.Authorization.ToString();
        return authorization.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) && authorization.Length > "Bearer ".Length;
    }

    private static string Page(string title, string html)
    {
        return $"<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>{title}</title></head><body><h1>{title}</h1><p>{html}</p></body></html>";
    }
}

/// <summary>
/// A ticket as the stand-in keeps it.
/// </summary>
public class StoredTicket
{
    public string TicketId { get; init; }
    public string SourceSystem { get; init; }
    public DateTime ReceivedAtUtc { get; init; }
    public string XsfId { get; set; }
    public JsonElement Body { get; init; }
}

/// <summary>
/// The stand-in's memory: tickets and a forced status for the next ticket request.
/// </summary>
public class TicketStore
{
    private readonly ConcurrentDictionary<string, StoredTicket> _tickets = new();
    private int _counter;
    private int _forcedStatus;
    private int _forcedTimes;

    public StoredTicket Add(string sourceSystem, JsonElement body)
    {
        var number = Interlocked.Increment(ref _counter);
        var ticket = new StoredTicket
        {
            TicketId = $"T-{number:D6}",
            SourceSystem = sourceSystem,
            ReceivedAtUtc = DateTime.UtcNow,
            Body = body.Clone()
        };
        _tickets[ticket.TicketId] = ticket;
        return ticket;
    }

    public StoredTicket Find(string ticketId)
    {
        return _tickets.TryGetValue(ticketId, out var ticket) ? ticket : null;
    }

    public StoredTicket Poll(string ticketId)
    {
        var ticket = Find(ticketId);
        if (ticket != null)
        {
            lock (ticket)
            {
                ticket.XsfId ??= "XSF-" + ticket.TicketId[2..];
            }
        }

        return ticket;
    }

    public List<StoredTicket> All()
    {
        return _tickets.Values.OrderBy(t => t.TicketId, StringComparer.Ordinal).ToList();
    }

    public void Clear()
    {
        _tickets.Clear();
    }

    public void ForceNextStatus(int code, int times)
    {
        lock (this)
        {
            _forcedStatus = code;
            _forcedTimes = times;
        }
    }

    public int? TakeForcedStatus()
    {
        lock (this)
        {
            if (_forcedTimes <= 0)
            {
                return null;
            }

            _forcedTimes--;
            return _forcedStatus;
        }
    }
}
