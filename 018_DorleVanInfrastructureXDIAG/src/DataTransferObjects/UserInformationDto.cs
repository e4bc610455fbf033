/*
 * XML binding for the user information reply, whose <result> root holds the user's e-mail, fax,
 * first name, ID, name and telephone elements. That root does not come from the service:
 * UserInformationQueryClient wraps the raw reply in it before deserializing. Any element missing
 * from the reply leaves its property null.
 */
using System.Text;
using System.Xml.Serialization;

namespace DorleVan.Infrastructure.XDIAG.DataTransferObjects
{
  [XmlRoot(ElementName = "result")]
  public class UserInformationDto
  {
    [XmlElement(ElementName = "userEMail")]
    public string UserEMail { get; set; }

    [XmlElement(ElementName = "userFaxNr")]
    public string UserFaxNr { get; set; }

    [XmlElement(ElementName = "userFName")]
    public string UserFName { get; set; }

    [XmlElement(ElementName = "userID")]
    public string UserID { get; set; }

    [XmlElement(ElementName = "userName")]
    public string UserName { get; set; }

    [XmlElement(ElementName = "userTelNr")]
    public string UserTelNr { get; set; }

    /// <summary>
    /// Reports only whether each field has a value, never the value itself, so the DTO can be
    /// logged without writing personal details; null and empty both read as 'not set'.
    /// </summary>
    public override string ToString()
    {
      var sb = new StringBuilder();
      sb.AppendLine("class UserInformationDto {");
      sb.Append("  UserEMail: ").AppendLine(string.IsNullOrEmpty(UserEMail) ? "not set" : "set, but not displayed");
      sb.Append("  UserFaxNr: ").AppendLine(string.IsNullOrEmpty(UserFaxNr) ? "not set" : "set, but not displayed");
      sb.Append("  UserFName: ").AppendLine(string.IsNullOrEmpty(UserFName) ? "not set" : "set, but not displayed");
      sb.Append("  UserID: ").AppendLine(string.IsNullOrEmpty(UserID) ? "not set" : "set, but not displayed");
      sb.Append("  UserName: ").AppendLine(string.IsNullOrEmpty(UserName) ? "not set" : "set, but not displayed");
      sb.Append("  UserTelNr: ").AppendLine(string.IsNullOrEmpty(UserTelNr) ? "not set" : "set, but not displayed");
      sb.Append("}");
      return sb.ToString();
    }
  }
}
