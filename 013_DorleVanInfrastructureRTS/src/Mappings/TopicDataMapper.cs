/*
 * Extracts the allowed brand, category and data-status values from the topic field list and turns
 * each set into an id-to-label dictionary for RtsServiceResult.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DorleVan.Infrastructure.RTS.Core;
using DorleVan.Infrastructure.RTS.DataTransferObjects.Topic;
using DorleVan.Domain.Contexts.Submission;

namespace DorleVan.Infrastructure.RTS.Mappings
{
    public class TopicDataMapper : ITopicDataMapper
    {
        public RtsServiceResult FromDto(IEnumerable<FrontendTopicFieldDto> dto)
        {
            // FirstOrDefault takes the first field whose Id matches; if none does, ?. yields null
            // and the matching dictionary comes out empty.
            var brands = dto.FirstOrDefault(field => field.Id.Equals(RtsFields.Brand.Id))?.Values;
            var categories = dto.FirstOrDefault(field => field.Id.Equals(RtsFields.Category.Id))?.Values;
            var dataStatuses = dto.FirstOrDefault(field => field.Id.Equals(RtsFields.DataStatus.Id))?.Values;
            return new RtsServiceResult(TupleToDictionary(brands), TupleToDictionary(categories), TupleToDictionary(dataStatuses));
        }
        

        private Dictionary<string, string> TupleToDictionary(IEnumerable<IdLabelTupleDto> dto)
        {
            if (dto == null)
            {
                return new Dictionary<string, string>();
            }
            var items = new Dictionary<string, string>();
            foreach (var tuple in dto)
            {
                // Add throws ArgumentException when two tuples share an Id, so duplicate ids in
                // one field's values fail the whole mapping; e.g. ("1","A"),("2","B") gives
                // {"1":"A","2":"B"}.
                items.Add(tuple.Id, tuple.Label);
            }

            return items;
        }
    }
}
