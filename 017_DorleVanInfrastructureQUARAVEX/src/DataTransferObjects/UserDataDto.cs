/*
 * Holds user and workshop fields read from JSON under the key names given in the attributes, all
 * as nullable strings. UserDataMapper turns one instance into both a user detail and a workshop,
 * and ToString gives a summary that can be logged without showing any value.
 */
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Text.Json.Serialization;

namespace DorleVan.Infrastructure.QUARAVEX.DataTransferObjects;

[ExcludeFromCodeCoverage]
public class UserDataDto
{
    [JsonPropertyName("companyId")]
    public string? CompanyId { get; set; }

    [JsonPropertyName("orderNr")]
    public string? OrderNr { get; set; }

    [JsonPropertyName("outletId")]
    public string? OutletId { get; set; }

    [JsonPropertyName("retailerId")]
    public string? RetailerId { get; set; }

    [JsonPropertyName("userEMail")]
    public string? UserEMail { get; set; }

    [JsonPropertyName("userFirstName")]
    public string? UserFirstName { get; set; }

    /// <summary>
    /// Only the attribute sets the JSON key, and here that key is userID with a capital ID;
    /// changing the attribute text would stop this field from being filled.
    /// </summary>
    [JsonPropertyName("userID")]
    public string? UserId { get; set; }

    [JsonPropertyName("userLastName")]
    public string? UserLastName { get; set; }

    [JsonPropertyName("userTelno")]
    public string? UserTelno { get; set; }

    [JsonPropertyName("wsCode")]
    public string? WsCode { get; set; }

    /// <summary>
    /// Every one of the ten fields prints only whether it holds a value, never the value itself.
    /// Null and empty count the same, so UserId null and UserId "" both print as not set. The
    /// printed order follows the user fields first, not the order of the property declarations.
    /// </summary>
    public override string ToString()
    {
        StringBuilder sb = new();
        sb.AppendLine("class UserDataDto {");
        sb.Append("  UserId: ").AppendLine(string.IsNullOrEmpty(UserId) ? "not set" : "set, but not displayed");
        sb.Append("  UserFirstName: ").AppendLine(string.IsNullOrEmpty(UserFirstName) ? "not set" : "set, but not displayed");
        sb.Append("  UserLastName: ").AppendLine(string.IsNullOrEmpty(UserLastName) ? "not set" : "set, but not displayed");
        sb.Append("  UserEMail: ").AppendLine(string.IsNullOrEmpty(UserEMail) ? "not set" : "set, but not displayed");
        sb.Append("  UserTelno: ").AppendLine(string.IsNullOrEmpty(UserTelno) ? "not set" : "set, but not displayed");
        sb.Append("  WsCode: ").AppendLine(string.IsNullOrEmpty(WsCode) ? "not set" : "set, but not displayed");
        sb.Append("  OrderNr: ").AppendLine(string.IsNullOrEmpty(OrderNr) ? "not set" : "set, but not displayed");
        sb.Append("  RetailerId: ").AppendLine(string.IsNullOrEmpty(RetailerId) ? "not set" : "set, but not displayed");
        sb.Append("  OutletId: ").AppendLine(string.IsNullOrEmpty(OutletId) ? "not set" : "set, but not displayed");
        sb.Append("  CompanyId: ").AppendLine(string.IsNullOrEmpty(CompanyId) ? "not set" : "set, but not displayed");
        sb.Append("}");
        return sb.ToString();
    }
}
