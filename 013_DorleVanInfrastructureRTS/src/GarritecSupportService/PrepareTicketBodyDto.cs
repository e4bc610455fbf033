/*
 * Builds the JSON body for a ticket preparation request from an ITicketData. FromTicket reads each
 * part of the ticket through null-conditional access, so any missing part arrives as a null field
 * rather than an exception. The nested records carry the user, outlet, device and attachment-link
 * parts, and PreparedTicketDto holds the service's answer.
 */
using System.Collections.Generic;
using DorleVan.Domain.Contexts.TicketData;

namespace DorleVan.Infrastructure.RTS.GarritecSupportService;

/// <summary>
/// JSON body of a ticket preparation: what the current ticket holds. The authenticated user is
/// also the ticket's contact person. Missing parts of the ticket are sent as null.
/// </summary>
public record PrepareTicketBodyDto(string SupportEntry,
                                   string SourceApplication,
                                   PrepareTicketUserDto User,
                                   PrepareTicketOutletDto Outlet,
                                   string MainComponentId,
                                   PrepareTicketDeviceDto DiagnosisDevice,
                                   string VehicleId,
                                   string ControlUnit,
                                   string ErrorCode,
                                   List<string> ErrorData,
                                   PrepareTicketAttachmentLinkDto AttachmentLink)
{
    /// <summary>
    /// The supportEntry argument comes from the caller and is not read from the ticket.
    /// </summary>
    public static PrepareTicketBodyDto FromTicket(ITicketData ticket, string supportEntry)
    {
        // If UsersInfo or AuthenticatedUser is null, this is null and the whole User field is sent
        // as null. A user without UserDetail still gets a PrepareTicketUserDto carrying only
        // UserId.
        var user = ticket.UsersInfo?.AuthenticatedUser;
        var device = ticket.DiagnosisDeviceData;
        // Arguments are positional and most are strings, so swapping two of them still compiles.
        // Their order must match the record's parameters. If Workshop is set but WorkshopDetail is
        // null, Outlet keeps OutletId and has null Name and OutletCode.
        return new PrepareTicketBodyDto(
            supportEntry,
            ticket.SourceApplication?.Label,
            user == null ? null : new PrepareTicketUserDto(user.UserId, user.UserDetail?.Firstname, user.UserDetail?.Lastname,
                                                           user.UserDetail?.Mail, user.UserDetail?.Telephone),
            ticket.Workshop == null ? null : new PrepareTicketOutletDto(ticket.Workshop.OutletId, ticket.Workshop.WorkshopDetail?.Name,
                                                                        ticket.Workshop.WorkshopDetail?.OutletCode),
            ticket.MainComponentId?.Id,
            device == null ? null : new PrepareTicketDeviceDto(device.SystemNumber, device.HardwareId, device.IsLocatedInChina),
            ticket.VehicleData?.VehicleId,
            ticket.VehicleData?.ControlUnit,
            ticket.Incident?.ErrorCode,
            ticket.Incident?.ErrorData,
            ticket.AttachmentLink == null ? null : new PrepareTicketAttachmentLinkDto(ticket.AttachmentLink.Uuid, ticket.AttachmentLink.Deeplink));
    }
}

public record PrepareTicketUserDto(string UserId, string Firstname, string Lastname, string Mail, string Telephone);

public record PrepareTicketOutletDto(string OutletId, string Name, string OutletCode);

/// <summary>
/// IsLocatedInChina is passed through unchanged, so an unknown value stays null instead of becoming
/// false.
/// </summary>
public record PrepareTicketDeviceDto(string SystemNumber, string HardwareId, bool? IsLocatedInChina);

/// <summary>
/// Uuid is a non-nullable Guid, so a ticket without an AttachmentLink sends a null link object
/// instead of an empty Guid.
/// </summary>
public record PrepareTicketAttachmentLinkDto(System.Guid Uuid, string Deeplink);

/// <summary>
/// The service's answer: to the preparation the ticket id and URL, to a poll the XSF id once known.
/// </summary>
public record PreparedTicketDto(string TicketId, string TicketUrl, string XsfId);
