using System;
using System.Runtime.Serialization;
using System.Text;

namespace DorleVan.Infrastructure.RTS.DataTransferObjects.Ticket
{
    /// <summary>
    /// The outlet (workshop) the ticket is created for.
    /// </summary>
    [DataContract]
    public class OutletDto
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OutletDto" /> class.
        /// </summary>
        public OutletDto(string name = null, string outletId = null, string companyId = null)
        {
            Name = name;
            OutletId = outletId;
            CompanyId = companyId;
        }

        /// <summary>
        /// Gets or Sets Name
        /// </summary>
        [DataMember(Name="name", EmitDefaultValue=false)]
        public string Name { get; set; }

        /// <summary>
        /// Gets or Sets OutletId
        /// </summary>
        [DataMember(Name="outletId", EmitDefaultValue=false)]
        public string OutletId { get; set; }

        /// <summary>
        /// Gets or Sets CompanyId
        /// </summary>
        [DataMember(Name="companyId", EmitDefaultValue=false)]
        public string CompanyId { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class Outlet {\n");
            sb.Append("  Name: ").Append(Name).Append("\n");
            sb.Append("  OutletId: ").Append(OutletId).Append("\n");
            sb.Append("  CompanyId: ").Append(CompanyId).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
    }
}
