/*
 * Carries one field description received from the topic service: an id, required and read-only
 * flags, type names, a length limit, an order, a list of allowed id/label values and several name
 * and path strings. Every property is nullable and freely settable. The DataMember names set the
 * camelCase keys used in serialized form, and null members are left out. Equality and hashing work
 * over the properties from Id through Label, ToString and ToJson render the instance as text, and
 * validation accepts every instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using DorleVan.Infrastructure.RTS.DataTransferObjects.Topic;

namespace DorleVan.Infrastructure.RTS.DataTransferObjects.Topic
{ 
    /// <summary>
    /// With DataContract on the class, DataContractSerializer writes only members marked
    /// DataMember, and Json.NET also follows these attributes, so the wire keys are the Name values
    /// such as "id" rather than the C# property names.
    /// </summary>
    [DataContract]
    public class FrontendTopicFieldDto : IEquatable<FrontendTopicFieldDto>, IValidatableObject
    {
        /// <summary>
        /// Every parameter defaults to null, so new FrontendTopicFieldDto() yields an instance with
        /// all thirteen properties null; the values list is stored by reference, so later changes
        /// to the caller's list are visible here and in Equals.
        /// </summary>
        public FrontendTopicFieldDto(string id = null, bool? required = null, bool? readOnly = null, string functionalType = null, string technicalType = null, int? maxLength = null, int? order = null, string valueRangeHint = null, List<IdLabelTupleDto> values = null, string label = null, string backendElementName = null, string frontendPath = null, string defaultValue = null)
        {
            Id = id;
            Required = required;
            ReadOnly = readOnly;
            FunctionalType = functionalType;
            TechnicalType = technicalType;
            MaxLength = maxLength;
            Order = order;
            ValueRangeHint = valueRangeHint;
            Values = values;
            Label = label;
            BackendElementName = backendElementName;
            FrontendPath = frontendPath;
            DefaultValue = defaultValue;
        }
        
        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [DataMember(Name="id", EmitDefaultValue=false)]
        public string Id { get; set; }

        /// <summary>
        /// Gets or Sets Required
        /// </summary>
        [DataMember(Name="required", EmitDefaultValue=false)]
        public bool? Required { get; set; }

        /// <summary>
        /// Gets or Sets ReadOnly
        /// </summary>
        [DataMember(Name="readOnly", EmitDefaultValue=false)]
        public bool? ReadOnly { get; set; }

        /// <summary>
        /// Gets or Sets FunctionalType
        /// </summary>
        [DataMember(Name="functionalType", EmitDefaultValue=false)]
        public string FunctionalType { get; set; }

        /// <summary>
        /// Gets or Sets TechnicalType
        /// </summary>
        [DataMember(Name="technicalType", EmitDefaultValue=false)]
        public string TechnicalType { get; set; }

        /// <summary>
        /// Gets or Sets MaxLength
        /// </summary>
        [DataMember(Name="maxLength", EmitDefaultValue=false)]
        public int? MaxLength { get; set; }

        /// <summary>
        /// Gets or Sets Order
        /// </summary>
        [DataMember(Name="order", EmitDefaultValue=false)]
        public int? Order { get; set; }

        /// <summary>
        /// Gets or Sets ValueRangeHint
        /// </summary>
        [DataMember(Name="valueRangeHint", EmitDefaultValue=false)]
        public string ValueRangeHint { get; set; }

        /// <summary>
        /// Gets or Sets Values
        /// </summary>
        [DataMember(Name="values", EmitDefaultValue=false)]
        public List<IdLabelTupleDto> Values { get; set; }

        /// <summary>
        /// Gets or Sets Label
        /// </summary>
        [DataMember(Name="label", EmitDefaultValue=false)]
        public string Label { get; set; }
        
        /// <summary>
        /// Gets or Sets BackendElementName
        /// </summary>
        [DataMember(Name="backendElementName", EmitDefaultValue= false)]
        public string BackendElementName { get; set; }
        
        /// <summary>
        /// Gets or Sets FrontendPath
        /// </summary>
        [DataMember(Name="frontendPath", EmitDefaultValue = false)]
        public string FrontendPath { get; set; }
        
        /// <summary>
        /// Gets or Sets DefaultValue
        /// </summary>
        [DataMember(Name="defaultValue", EmitDefaultValue = false)]
        public string DefaultValue { get; set; }
        
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Builds an indented, multi-line dump with one "Name: value" line for each of the
            // thirteen properties; StringBuilder.Append adds nothing for a null value, so an unset
            // property prints as its label followed directly by the newline, e.g. "  MaxLength:
            // \n".
            var sb = new StringBuilder();
            sb.Append("class FrontendTopicField {\n");
            sb.Append("  Id: ").Append(Id).Append("\n");
            // The nullable bool is boxed and printed through its own ToString, so Required = true
            // gives "  Required: True", while null gives an empty value.
            sb.Append("  Required: ").Append(Required).Append("\n");
            sb.Append("  ReadOnly: ").Append(ReadOnly).Append("\n");
            sb.Append("  FunctionalType: ").Append(FunctionalType).Append("\n");
            sb.Append("  TechnicalType: ").Append(TechnicalType).Append("\n");
            sb.Append("  MaxLength: ").Append(MaxLength).Append("\n");
            sb.Append("  Order: ").Append(Order).Append("\n");
            sb.Append("  ValueRangeHint: ").Append(ValueRangeHint).Append("\n");
            sb.Append("  Values: ").Append(Values).Append("\n");
            sb.Append("  Label: ").Append(Label).Append("\n");
            sb.Append("  BackendElementName: ").Append(BackendElementName).Append("\n");
            sb.Append("  FrontendPath: ").Append(FrontendPath).Append("\n");
            sb.Append("  DefaultValue: ").Append(DefaultValue).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Json.NET writes through the DataMember names, and because EmitDefaultValue is false
            // it omits null members, so an instance with only Id = "a" becomes an indented object
            // holding the single key "id".
            return JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // Any argument that is not a FrontendTopicFieldDto, including null, becomes null
            // through the as cast and therefore compares unequal in the typed overload.
            return this.Equals(input as FrontendTopicFieldDto);
        }

        /// <summary>
        /// Returns true if FrontendTopicFieldDto instances are equal
        /// </summary>
        /// <param name="input">Instance of FrontendTopicFieldDto to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(FrontendTopicFieldDto input)
        {
            if (input == null)
                return false;

            // The comparison covers the ten properties from Id through Label. Each scalar pair
            // matches when == holds (which includes both being null) or when the left side is
            // non-null and its Equals agrees. For Values, two different list objects still match
            // if SequenceEqual finds the same items in the same order, using the default equality
            // comparer of IdLabelTupleDto. A null list matches only another null list.
            return 
                (
                    this.Id == input.Id ||
                    (this.Id != null &&
                    this.Id.Equals(input.Id))
                ) && 
                (
                    this.Required == input.Required ||
                    (this.Required != null &&
                    this.Required.Equals(input.Required))
                ) && 
                (
                    this.ReadOnly == input.ReadOnly ||
                    (this.ReadOnly != null &&
                    this.ReadOnly.Equals(input.ReadOnly))
                ) && 
                (
                    this.FunctionalType == input.FunctionalType ||
                    (this.FunctionalType != null &&
                    this.FunctionalType.Equals(input.FunctionalType))
                ) && 
                (
                    this.TechnicalType == input.TechnicalType ||
                    (this.TechnicalType != null &&
                    this.TechnicalType.Equals(input.TechnicalType))
                ) && 
                (
                    this.MaxLength == input.MaxLength ||
                    (this.MaxLength != null &&
                    this.MaxLength.Equals(input.MaxLength))
                ) && 
                (
                    this.Order == input.Order ||
                    (this.Order != null &&
                    this.Order.Equals(input.Order))
                ) && 
                (
                    this.ValueRangeHint == input.ValueRangeHint ||
                    (this.ValueRangeHint != null &&
                    this.ValueRangeHint.Equals(input.ValueRangeHint))
                ) && 
                (
                    this.Values == input.Values ||
                    this.Values != null &&
                    input.Values != null &&
                    this.Values.SequenceEqual(input.Values)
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
            // Starts at 41 and, for each non-null property from Id through Label, multiplies by 59
            // and adds that property's hash; null properties are skipped rather than mixed in.
            // With only Id set and its hash h, the result is 41 * 59 + h = 2419 + h. In C#'s
            // default unchecked context the multiplications wrap on overflow instead of throwing.
            int hashCode = 41;
            if (this.Id != null)
                hashCode = hashCode * 59 + this.Id.GetHashCode();
            if (this.Required != null)
                hashCode = hashCode * 59 + this.Required.GetHashCode();
            if (this.ReadOnly != null)
                hashCode = hashCode * 59 + this.ReadOnly.GetHashCode();
            if (this.FunctionalType != null)
                hashCode = hashCode * 59 + this.FunctionalType.GetHashCode();
            if (this.TechnicalType != null)
                hashCode = hashCode * 59 + this.TechnicalType.GetHashCode();
            if (this.MaxLength != null)
                hashCode = hashCode * 59 + this.MaxLength.GetHashCode();
            if (this.Order != null)
                hashCode = hashCode * 59 + this.Order.GetHashCode();
            if (this.ValueRangeHint != null)
                hashCode = hashCode * 59 + this.ValueRangeHint.GetHashCode();
            if (this.Values != null)
                hashCode = hashCode * 59 + this.Values.GetHashCode();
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
            // yield break produces an empty result sequence, so validation reports no errors for
            // any combination of property values, including all null.
            yield break;
        }
    }
}
