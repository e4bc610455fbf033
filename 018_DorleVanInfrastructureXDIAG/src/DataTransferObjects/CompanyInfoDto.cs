using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Xml.Serialization;

namespace DorleVan.Infrastructure.XDIAG.DataTransferObjects
{
  /// <summary>
  /// Root "result" wraps a single "company" element in the service response.
  /// </summary>
  [XmlRoot(ElementName = "result")]
  [ExcludeFromCodeCoverage]
  /// <summary>
  /// Data Transfer Object representing a XDIAG DTO of DetailService.queryCompanyInfo.
  /// Only a few properties are actually used in the Workshop.
  /// </summary>
  public class CompanyInfoDto
  {
    [XmlElement(ElementName = "company")]
    public Company? Company { get; set; }

    /// <summary>
    /// Brace opened here is not closed; Company being null appends nothing.
    /// </summary>
    public override string ToString()
    {
      var sb = new StringBuilder();
      sb.AppendLine("class Company {");
      sb.Append(Company);
      return sb.ToString();
    }
  }
}
