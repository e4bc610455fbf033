/*
 * Carries one incident's error code, its error text lines and the numbers of the questions to
 * hide, as the incident context service returns it.
 */
using System.Diagnostics.CodeAnalysis;

namespace DorleVan.Infrastructure.QUARAVEX.DataTransferObjects;

[ExcludeFromCodeCoverage]
public class IncidentDataDto
{
    public string? ErrorCode { get; set; }
    public List<string>? ErrorData { get; set; }
    public List<int>? HideQuestions { get; set; }

    public IncidentDataDto(string errorCode, List<string> errorData, List<int> hideQuestions)
    {
        ErrorCode = errorCode;
        ErrorData = errorData;
        HideQuestions = hideQuestions;
    }
}
