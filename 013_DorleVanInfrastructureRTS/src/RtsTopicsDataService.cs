/*
 * Fetches the dynamic topic field DTOs for a language through the topic client, then converts them
 * with the mapper into an RtsServiceResult. The language is passed through unchanged, including
 * null, and whatever the client returns goes straight to the mapper.
 */
using DorleVan.Application.RTS.Interfaces;
using DorleVan.Domain.Contexts.Configuration.Language;
using DorleVan.Domain.Contexts.Submission;
using DorleVan.Infrastructure.RTS.Mappings;
using System.Threading.Tasks;

namespace DorleVan.Infrastructure.RTS
{
    public class RtsTopicsDataService : IRtsTopicsDataService
    {
        private readonly IRetailTopicServiceClient _client;
        private readonly ITopicDataMapper _mapper;

        public RtsTopicsDataService(IRetailTopicServiceClient client, ITopicDataMapper mapper)
        {
            _client = client;
            _mapper = mapper;
        }

        public async Task<RtsServiceResult> GetRtsData(TwoLetterIsoLanguageName languageName)
        {
            var frontendTopicFieldDtos = await _client.RetrieveFieldValues(languageName);

            return _mapper.FromDto(frontendTopicFieldDtos);
        }
    }
}
