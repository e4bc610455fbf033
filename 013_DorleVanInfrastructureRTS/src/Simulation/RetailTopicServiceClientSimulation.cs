/*
 * Stands in for the topic service client with a fixed set of field definitions, so topic data can
 * be produced without network access or authentication. RetrieveFieldValues delegates to
 * RetrieveFieldDetails. Both ignore the requested language and return the same five entries every
 * time. A new list is built on each call, so a caller that changes it does not affect later
 * results.
 */
using Common.Logging;
using DorleVan.Domain.Contexts.Configuration.Language;
using DorleVan.Infrastructure.RTS.DataTransferObjects.Topic;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Threading.Tasks;

namespace DorleVan.Infrastructure.RTS.Simulation
{
    [ExcludeFromCodeCoverage]
    public class RetailTopicServiceClientSimulation : IRetailTopicServiceClient
    { 
        private static readonly ILog Logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Four of the five entries are selection fields with option lists; the fifth is a textarea
        /// whose option list is null. Option ids are neither all numeric nor contiguous: the data
        /// status field mixes date-shaped ids with NA and 8, and the priority list jumps from 2 to
        /// 8. Only the last entry sets the two trailing constructor arguments; every other entry
        /// passes null for both.
        /// </summary>
        public async Task<IEnumerable<FrontendTopicFieldDto>> RetrieveFieldDetails(TwoLetterIsoLanguageName languageName)
        {
            // Logged on every call, so a call made through RetrieveFieldValues writes this trace
            // twice.
            Logger.Trace("Using RetailTopicServiceClient in Simulation Mode!");

            // contains all "dynamic" topic fields, that are available in the RTS webservice at the given point in time
            // The assigned element is just an example how the returned rts field objects could look like
            var frontendTopicFieldDtos = new List<FrontendTopicFieldDto>
            {
                new FrontendTopicFieldDto(
                      "800200025",
                      true,
                      false,
                      "selection",
                      "string",
                      0,
                      50,
                      null,
                      new List<IdLabelTupleDto>{
                          new IdLabelTupleDto("0", "PKW"),
                          new IdLabelTupleDto("1", "Transporter"),
                          new IdLabelTupleDto("2", "Motor/IMO/IAG"),
                          new IdLabelTupleDto("3", "LKW"),
                          new IdLabelTupleDto("4", "Unimog"),
                          new IdLabelTupleDto("5", "Bus"),
                          new IdLabelTupleDto("6", "Classic"),
                          new IdLabelTupleDto("7", "Sim_ProductGroupGerman")
                      },
                      "Sparte",
                      "category",
                      null,
                      null),
                new FrontendTopicFieldDto(
                      "800200027",
                      true,
                      false,
                      "selection",
                      "string",
                      0,
                      60,
                      null,
                      new List<IdLabelTupleDto>{
                          new IdLabelTupleDto("0", "Brand Alpha"),
                          new IdLabelTupleDto("1", "Brand Beta"),
                          new IdLabelTupleDto("2", "Brand Gamma"),
                          new IdLabelTupleDto("3", "Brand Delta"),
                          new IdLabelTupleDto("4", "Brand Epsilon"),
                          new IdLabelTupleDto("5", "Kooperationspartner"),
                          new IdLabelTupleDto("6", "Sim_BrandGerman")
                      },
                      "Marke",
                      "brand",
                      null,
                      null),
                new FrontendTopicFieldDto(
                      "800200094",
                      true,
                      false,
                      "selection",
                      "string",
                      0,
                      21,
                      null,
                      new List<IdLabelTupleDto>{
                          new IdLabelTupleDto("03/2020", "03/2020"),
                          new IdLabelTupleDto("06/2020", "06/2020"),
                          new IdLabelTupleDto("07/2019", "07/2019"),
                          new IdLabelTupleDto("09/2019", "09/2019"),
                          new IdLabelTupleDto("09/2020", "09/2020"),
                          new IdLabelTupleDto("12/2019", "12/2019"),
                          new IdLabelTupleDto("12/2020", "12/2020"),
                          new IdLabelTupleDto("NA", "NA"),
                          new IdLabelTupleDto("8", "Simulation Data Release 12/2020")
                      },
                      "dataStatus",
                      "dataStatus",
                      null,
                      null),
                new FrontendTopicFieldDto(
                      "822900026",
                      false,
                      false,
                      "textarea",
                      "string",
                      255,
                      23,
                      null,
                      null,
                      "diogenesName",
                      "diogenesName",
                      null,
                      null),
                new FrontendTopicFieldDto(
                      "800200016",
                      true,
                      false,
                      "selection",
                      "string",
                      0,
                      1,
                      null,
                      new List<IdLabelTupleDto>{
                          new IdLabelTupleDto("0", "hoch"),
                          new IdLabelTupleDto("1", "Standard"),
                          new IdLabelTupleDto("2", "kritisch/VOR"),
                          new IdLabelTupleDto("8", "Simulation Data German")
                      },
                      "Priorität",
                      "priority",
                      "priority",
                      "1")
            };

            // Task.FromResult is already complete, so the await returns at once and the method
            // does no real asynchronous work.
            return await Task.FromResult(frontendTopicFieldDtos);
        }


        /// <summary>
        /// Returns the same data as RetrieveFieldDetails. The language is passed on but never used.
        /// </summary>
        public async Task<IEnumerable<FrontendTopicFieldDto>> RetrieveFieldValues(TwoLetterIsoLanguageName languageName)
        {
            Logger.Trace("Using RetailTopicServiceClient in Simulation Mode!");

            return await RetrieveFieldDetails(languageName);
        }
    }
}
