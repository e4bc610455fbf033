/*
 * Replaces a ticket's files with the list given at construction, through the setter that the
 * ticket supplies.
 */
using DorleVan.Domain.Contexts.TicketData;
using DorleVan.Domain.Contexts.TicketData.Attachments;
using DorleVan.Domain.Contexts.TicketData.Setters;

namespace DorleVan.Application.Navigation.Common.TicketModification.ViewModelModifiers
{
    public class AttachmentSelectionTicketModifier : TicketModifier
    {
        private readonly IEnumerable<TicketFile> _fileList;

        public AttachmentSelectionTicketModifier(IEnumerable<TicketFile> fileList)
        {
            // The sequence is kept as given, so later changes to it show up in what ModifyTicket
            // passes on.
            _fileList = fileList;
        }

        public override void ModifyTicket(ITicketData ticket)
        {
            ticket.GetFilesSetter().SetFiles(_fileList);
        }
    }
}
