using System.Collections.Generic;
using System.Threading.Tasks;
using DorleVan.Domain.Contexts.Configuration.Language;
using DorleVan.Infrastructure.RTS.DataTransferObjects.Topic;

namespace DorleVan.Infrastructure.RTS
{
    public interface IRetailTopicServiceClient
    {
        /// <summary>
        /// Fetches the dynamic fields of the diagnosis topic with their values, labelled in the
        /// given language; gives an empty list when the service fails.
        /// </summary>
        Task<IEnumerable<FrontendTopicFieldDto>> RetrieveFieldValues(TwoLetterIsoLanguageName languageName);
    }
}
