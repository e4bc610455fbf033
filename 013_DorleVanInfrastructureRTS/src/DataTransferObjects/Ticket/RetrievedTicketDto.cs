using System;
using System.Runtime.Serialization;
using System.Text;

namespace DorleVan.Infrastructure.RTS.DataTransferObjects.Ticket
{
    /// <summary>
    /// Answer of a ticket retrieval (GET).
    /// </summary>
    [DataContract]
    public class RetrievedTicketDto
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RetrievedTicketDto" /> class.
        /// </summary>
        public RetrievedTicketDto(TicketDataDto ticketdata = null)
        {
            TicketdataDto = ticketdata;
        }

        /// <summary>
        /// Gets or Sets TicketdataDto
        /// </summary>
        [DataMember(Name="ticketdata", EmitDefaultValue=false)]
        public TicketDataDto TicketdataDto { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class RetrievedTicket {\n");
            sb.Append("  TicketdataDto: ").Append(TicketdataDto).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
    }
}
