using System;
using System.Runtime.Serialization;
using System.Text;

namespace DorleVan.Infrastructure.RTS.DataTransferObjects.Ticket
{
    /// <summary>
    /// Answer of a successful ticket creation; Id is the submit id used to poll for the ticket.
    /// </summary>
    [DataContract]
    public class TicketCreationSuccessResponseDto
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TicketCreationSuccessResponseDto" /> class.
        /// </summary>
        public TicketCreationSuccessResponseDto(string guid = null, string id = null)
        {
            Guid = guid;
            Id = id;
        }

        /// <summary>
        /// Gets or Sets Guid
        /// </summary>
        [DataMember(Name="guid", EmitDefaultValue=false)]
        public string Guid { get; set; }

        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [DataMember(Name="id", EmitDefaultValue=false)]
        public string Id { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class TicketCreationSuccessResponse {\n");
            sb.Append("  Guid: ").Append(Guid).Append("\n");
            sb.Append("  Id: ").Append(Id).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
    }
}
