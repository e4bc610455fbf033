using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;

namespace DorleVan.Infrastructure.RTS.DataTransferObjects.Topic
{
    /// <summary>
    /// A topic as the topic service sends it; only its fields are used.
    /// </summary>
    [DataContract]
    public class FrontendTopicDto
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FrontendTopicDto" /> class.
        /// </summary>
        public FrontendTopicDto(List<FrontendTopicFieldDto> fields = null)
        {
            Fields = fields;
        }

        /// <summary>
        /// Gets or Sets Fields
        /// </summary>
        [DataMember(Name="fields", EmitDefaultValue=false)]
        public List<FrontendTopicFieldDto> Fields { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class FrontendTopic {\n");
            sb.Append("  Fields: ").Append(Fields).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
    }
}
