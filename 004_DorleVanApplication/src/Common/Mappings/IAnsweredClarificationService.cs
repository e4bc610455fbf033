/*
 * Merges the configured clarification questions with a ticket's stored answers, yielding answered
 * clarifications asynchronously.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DorleVan.Domain.Contexts.TicketData;

namespace DorleVan.Application.Common.Mappings
{
    public interface IAnsweredClarificationService
    {
        Task<IEnumerable<AnsweredClarification>> CombineConfigurationWithAnswers(ITicketData ticket);
    }
}
