using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;

namespace DorleVan.Infrastructure.RTS.DataTransferObjects.Ticket
{
    /// <summary>
    /// Body of the ticket creation request (POST): topic, description, field values, inlined attachments and context.
    /// </summary>
    [DataContract]
    public class TicketCreationRequestDto
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TicketCreationRequestDto" /> class.
        /// </summary>
        public TicketCreationRequestDto(string topicId = null, string description = null, List<IdValueTupleDto> fields = null, List<AttachmentDto> attachments = null, ContextDto context = null)
        {
            TopicId = topicId;
            Description = description;
            Fields = fields;
            Attachments = attachments;
            Context = context;
        }

        /// <summary>
        /// Gets or Sets TopicId
        /// </summary>
        [DataMember(Name="topicId", EmitDefaultValue=false)]
        public string TopicId { get; set; }

        /// <summary>
        /// Gets or Sets Description
        /// </summary>
        [DataMember(Name="description", EmitDefaultValue=false)]
        public string Description { get; set; }

        /// <summary>
        /// Gets or Sets Fields
        /// </summary>
        [DataMember(Name="fields", EmitDefaultValue=false)]
        public List<IdValueTupleDto> Fields { get; set; }

        /// <summary>
        /// Gets or Sets Attachments
        /// </summary>
        [DataMember(Name="attachments", EmitDefaultValue=false)]
        public List<AttachmentDto> Attachments { get; set; }

        /// <summary>
        /// Gets or Sets Context
        /// </summary>
        [DataMember(Name="context", EmitDefaultValue=false)]
        public ContextDto Context { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class TicketCreationRequest {\n");
            sb.Append("  TopicId: ").Append(TopicId).Append("\n");
            sb.Append("  Description: ").Append(Description).Append("\n");
            sb.Append("  Fields: ").Append(Fields).Append("\n");
            sb.Append("  Attachments: ").Append(Attachments).Append("\n");
            sb.Append("  Context: ").Append(Context).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
    }
}
