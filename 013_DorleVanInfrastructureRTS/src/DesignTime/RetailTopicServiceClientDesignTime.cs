/*
 * Serves topic field values by delegating to RetailTopicServiceClientSimulation, so the
 * design-time results are whatever that simulation returns for the given language.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;
using DorleVan.Domain.Contexts.Configuration.Language;
using DorleVan.Infrastructure.RTS.DataTransferObjects.Topic;
using DorleVan.Infrastructure.RTS.Simulation;

namespace DorleVan.Infrastructure.RTS.DesignTime
{
    [ExcludeFromCodeCoverage]
    public class RetailTopicServiceClientDesignTime : IRetailTopicServiceClient
    {
        public async Task<IEnumerable<FrontendTopicFieldDto>> RetrieveFieldValues(TwoLetterIsoLanguageName languageName)
        {
            // A new simulation instance is created on each call, so no state carries over from one
            // call to the next.
            var simulation = new RetailTopicServiceClientSimulation();
            return await simulation.RetrieveFieldValues(languageName);
        }
    }
}
