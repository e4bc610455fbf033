/*
 * XML binding for the <company> element of the company query reply, with each property mapped to
 * the child element of the same name; any element absent from the XML leaves its property null.
 */
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Xml.Serialization;

namespace DorleVan.Infrastructure.XDIAG.DataTransferObjects
{
  [XmlRoot(ElementName = "company")]
  [ExcludeFromCodeCoverage]
  public class Company
  {
    [XmlElement(ElementName = "city")]
    public string? City { get; set; }

    [XmlElement(ElementName = "companyId")]
    public string? CompanyId { get; set; }

    [XmlElement(ElementName = "country")]
    public string? Country { get; set; }

    [XmlElement(ElementName = "name")]
    public string? Name { get; set; }

    [XmlElement(ElementName = "outletCode")]
    public string? OutletCode { get; set; }

    [XmlElement(ElementName = "outletId")]
    public string? OutletId { get; set; }

    [XmlElement(ElementName = "street")]
    public string? Street { get; set; }

    [XmlElement(ElementName = "zip")]
    public string? Zip { get; set; }

    /// <summary>
    /// Renders each field on its own two-space-indented line, so it can be logged under the 'class
    /// Company {' line that CompanyInfoDto writes. OutletId is not part of the output, and the Zip
    /// line has no trailing line break.
    /// </summary>
    public override string ToString()
    {
      var sb = new StringBuilder();
      sb.Append("  City: ").AppendLine(City);
      sb.Append("  CompanyId: ").AppendLine(CompanyId);
      sb.Append("  Country: ").AppendLine(Country);
      sb.Append("  Name: ").AppendLine(Name);
      sb.Append("  OutletCode: ").AppendLine(OutletCode);
      sb.Append("  Street: ").AppendLine(Street);
      sb.Append("  Zip: ").Append(Zip);
      return sb.ToString();
    }
  }
}
