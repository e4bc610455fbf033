using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Text;

namespace DorleVan.Infrastructure.RTS.DataTransferObjects.Topic
{
    /// <summary>
    /// One selectable value of a topic field: id and label.
    /// </summary>
    [DataContract]
    public class IdLabelTupleDto : IEquatable<IdLabelTupleDto>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="IdLabelTupleDto" /> class.
        /// </summary>
        public IdLabelTupleDto(string id = null, string label = null)
        {
            Id = id;
            Label = label;
        }

        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [DataMember(Name="id", EmitDefaultValue=false)]
        public string Id { get; set; }

        /// <summary>
        /// Gets or Sets Label
        /// </summary>
        [DataMember(Name="label", EmitDefaultValue=false)]
        public string Label { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class IdLabelTuple {\n");
            sb.Append("  Id: ").Append(Id).Append("\n");
            sb.Append("  Label: ").Append(Label).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return this.Equals(input as IdLabelTupleDto);
        }

        /// <summary>
        /// Returns true if IdLabelTupleDto instances are equal
        /// </summary>
        /// <param name="input">Instance of IdLabelTupleDto to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(IdLabelTupleDto input)
        {
            if (input == null)
                return false;

            return 
                (
                    this.Id == input.Id ||
                    (this.Id != null &&
                    this.Id.Equals(input.Id))
                ) && 
                (
                    this.Label == input.Label ||
                    (this.Label != null &&
                    this.Label.Equals(input.Label))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            int hashCode = 41;
            if (this.Id != null)
                hashCode = hashCode * 59 + this.Id.GetHashCode();
            if (this.Label != null)
                hashCode = hashCode * 59 + this.Label.GetHashCode();
            return hashCode;
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }
    }
}
