using System.Collections.Generic;
using DorleVan.Domain.Contexts.Submission;
using DorleVan.Infrastructure.RTS.DataTransferObjects.Topic;

namespace DorleVan.Infrastructure.RTS.Mappings
{
    public interface ITopicDataMapper
    {
        /// <summary>
        /// Turns the topic fields into the brand, category and data status lookups.
        /// </summary>
        RtsServiceResult FromDto(IEnumerable<FrontendTopicFieldDto> dto);
    }
}
