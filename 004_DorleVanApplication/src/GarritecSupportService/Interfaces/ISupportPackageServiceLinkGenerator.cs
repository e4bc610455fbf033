/*
 * Generates an attachment link synchronously, taking no arguments.
 */
using DorleVan.Domain.Contexts.TicketData;

namespace DorleVan.Application.GarritecSupportService.Interfaces;

public interface ISupportPackageServiceLinkGenerator
{
    AttachmentLink Generate();
}
