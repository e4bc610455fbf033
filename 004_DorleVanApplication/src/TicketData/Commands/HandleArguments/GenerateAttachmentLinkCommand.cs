/*
 * A request with no data; only its type carries meaning to the mediator.
 */
using MediatR;

namespace DorleVan.Application.TicketData.Commands.HandleArguments;

public class GenerateAttachmentLinkCommand : IRequest
{
}
