using System;
using System.Runtime.Serialization;
using System.Text;

namespace DorleVan.Infrastructure.RTS.DataTransferObjects.Ticket
{
    /// <summary>
    /// Data of a retrieved ticket; BackendId is the id of the ticket in the backend (the XSF id), null until the backend has taken it over.
    /// </summary>
    [DataContract]
    public class TicketDataDto
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TicketDataDto" /> class.
        /// </summary>
        public TicketDataDto(string backendId = null)
        {
            BackendId = backendId;
        }

        /// <summary>
        /// Gets or Sets BackendId
        /// </summary>
        [DataMember(Name="backendId", EmitDefaultValue=false)]
        public string BackendId { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class TicketData {\n");
            sb.Append("  BackendId: ").Append(BackendId).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
    }
}
