/*
 * Builds one multi-line text from a ticket creation request and hands it to the trace logger in a
 * single call; null parts print as empty text instead of failing.
 */
using System.Reflection;
using System.Text;
using Common.Logging;
using DorleVan.Infrastructure.RTS.DataTransferObjects.Ticket;

namespace DorleVan.Infrastructure.RTS.Core
{
    /// <summary>
    /// Writes the data of a ticket creation request to the trace log: topic, context, description
    /// and field values; attachments only by name and size, never their content.
    /// </summary>
    public static class CreateTicketRequestDataLogger
    {
        /// <summary>
        /// The logger is named after the declaring class, which reflection finds from this static
        /// initializer.
        /// </summary>
        private static readonly ILog Logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public static void LogBody(TicketCreationRequestDto body)
        {
            // A null request gives one short line instead of the whole block.
            if (body == null)
            {
                Logger.Trace("Ticket creation request: no body.");
                return;
            }

            var text = new StringBuilder();
            text.AppendLine("Ticket creation request:");
            text.Append("  Topic: ").AppendLine(body.TopicId);
            text.Append("  Context: ").AppendLine(body.Context?.ToString());
            text.AppendLine("  Description:").AppendLine(body.Description);
            text.AppendLine("  Fields:");
            // A missing list prints only its heading; a null entry still prints the indent and
            // separators, because ?. yields null and Append(null) adds nothing.
            foreach (var field in body.Fields ?? new List<IdValueTupleDto>())
            {
                text.Append("    ").Append(field?.Id).Append(" = ").AppendLine(field?.Value);
            }
            text.AppendLine("  Attachments:");
            foreach (var attachment in body.Attachments ?? new List<AttachmentDto>())
            {
                // FileSize is already text, so it is printed as the request holds it, without any
                // unit check.
                text.Append("    ").Append(attachment?.FileName).Append(" (").Append(attachment?.FileSize).AppendLine(" bytes)");
            }

            Logger.Trace(text.ToString());
        }
    }
}
