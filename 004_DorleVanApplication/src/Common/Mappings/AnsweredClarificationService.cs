/*
 * Pairs a ticket's clarification answers with system-provided choices and values: it fetches those
 * from the injected provider on every call, then hands them to the ticket, which builds the
 * answered clarifications.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation;
using DorleVan.Domain.Contexts.TicketData;

namespace DorleVan.Application.Common.Mappings
{
    public class AnsweredClarificationService : IAnsweredClarificationService
    {
        private readonly ISystemProvidedDataProvider _systemProvidedDataProvider;

        public AnsweredClarificationService(ISystemProvidedDataProvider systemProvidedDataProvider)
        {
            _systemProvidedDataProvider = systemProvidedDataProvider;
        }

        public async Task<IEnumerable<AnsweredClarification>> CombineConfigurationWithAnswers(ITicketData ticket)
        {
            // The provider call must finish first, because the ticket needs these choices and
            // values as input.
            var systemProvidedChoicesAndValues = await _systemProvidedDataProvider.GetSystemProvidedChoicesAndValues();
            return ticket.GetAnsweredClarifications(systemProvidedChoicesAndValues);
        }
    }
}
