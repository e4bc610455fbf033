using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Interfaces;

namespace DorleVan.Application.DiagnosisDeviceInformation.Queries.GetDiagnosisLanguage
{
    public class DiagnosisLanguageQueryHandler : IRequestHandler<DiagnosisLanguageQuery, CultureInfo>
    {
        private readonly IPlatformInformationLoader _platformInformationLoader;

        public DiagnosisLanguageQueryHandler(IPlatformInformationLoader platformInformationLoader)
        {
            _platformInformationLoader = platformInformationLoader;
        }

        public async Task<CultureInfo> Handle(DiagnosisLanguageQuery request, CancellationToken cancellationToken)
        {
            // A null loader result passes a null name to CultureInfo, which throws; the second
            // argument lets user overrides of the culture settings apply.
            return new CultureInfo((await _platformInformationLoader.GetLoadedData())?.UiLanguage, true);
        }
    }
}
