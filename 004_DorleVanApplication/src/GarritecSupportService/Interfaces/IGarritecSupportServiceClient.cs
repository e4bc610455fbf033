/*
 * Sends a ticket for preparation and asynchronously returns the resulting ticket URL.
 */
using DorleVan.Domain.Contexts.Submission;
using DorleVan.Domain.Contexts.TicketData;

namespace DorleVan.Application.GarritecSupportService.Interfaces;

public interface IGarritecSupportServiceClient
{
    Task<XssTicketUrl> PrepareTicketAsync(ITicketData ticket);
}
