using System;
using System.Runtime.Serialization;
using System.Text;

namespace DorleVan.Infrastructure.RTS.DataTransferObjects.Ticket
{
    /// <summary>
    /// The value of one ticket field, addressed by the field id.
    /// </summary>
    [DataContract]
    public class IdValueTupleDto
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="IdValueTupleDto" /> class.
        /// </summary>
        public IdValueTupleDto(string id = null, string value = null)
        {
            Id = id;
            Value = value;
        }

        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [DataMember(Name="id", EmitDefaultValue=false)]
        public string Id { get; set; }

        /// <summary>
        /// Gets or Sets Value
        /// </summary>
        [DataMember(Name="value", EmitDefaultValue=false)]
        public string Value { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class IdValueTuple {\n");
            sb.Append("  Id: ").Append(Id).Append("\n");
            sb.Append("  Value: ").Append(Value).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
    }
}
