using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using DorleVan.Application.DiagnosisDeviceInformation.Interfaces;

namespace DorleVan.Application.DiagnosisDeviceInformation.Queries.GetDiagnosisLanguage
{
    public class DiagnosisLanguageQueryHandler : IRequestHandler<DiagnosisLanguageQuery, CultureInfo>
    {
        private readonly IPlatformInformationService _platformInformationService;

        public DiagnosisLanguageQueryHandler(IPlatformInformationService platformInformationService)
        {
            _platformInformationService = platformInformationService;
        }

        public Task<CultureInfo> Handle(DiagnosisLanguageQuery request, CancellationToken cancellationToken)
        {
            // The loaded platform information holds no UI language, so the platform service is
            // asked; the second argument lets user overrides of the culture settings apply.
            return Task.FromResult(new CultureInfo(_platformInformationService.GetUiLanguageSync(), true));
        }
    }
}
