using DorleVan.Domain.Contexts.TicketData;
using DorleVan.Domain.Contexts.TicketData.Attachments;
using DorleVan.Domain.Contexts.TicketData.Setters;

namespace DorleVan.Application.Navigation.Common.TicketModification.ViewModelModifiers
{
    public class AttachmentSelectionTicketModifier : TicketModifier
    {
        private readonly IEnumerable<TicketFile> _fileList;

        /// <summary>
        /// The sequence is kept as given, so a lazy one is enumerated only when SetFiles reads it.
        /// </summary>
        public AttachmentSelectionTicketModifier(IEnumerable<TicketFile> fileList)
        {
            _fileList = fileList;
        }

        /// <summary>
        /// The cast throws InvalidCastException if the ticket does not also implement
        /// ITicketDataSetters.
        /// </summary>
        public override void ModifyTicket(ITicketData ticket)
        {
            ((ITicketDataSetters)ticket).GetFilesSetter().SetFiles(_fileList);
        }
    }
}
