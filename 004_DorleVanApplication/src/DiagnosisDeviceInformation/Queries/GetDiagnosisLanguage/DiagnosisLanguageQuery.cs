/*
 * Parameterless MediatR request whose handler answers with a CultureInfo.
 */
using System.Globalization;
using MediatR;

namespace DorleVan.Application.DiagnosisDeviceInformation.Queries.GetDiagnosisLanguage
{
    public class DiagnosisLanguageQuery : IRequest<CultureInfo>
    {
    }
}
