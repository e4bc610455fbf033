/*
 * Adds clarifications to the ticket, grouped under the current main component, component and
 * category key. A clarification whose id is already listed for that key updates only the stored
 * answer. It does not add a second entry.
 */
using System.Collections.Generic;
using System.Linq;
using DorleVan.Domain.Common.Exceptions;

namespace DorleVan.Domain.Contexts.TicketData.Setters
{
    internal class TicketClarificationAddService : ITicketClarificationAddService
    {
        private readonly ITicketDataWriter _ticket;

        internal TicketClarificationAddService(ITicketDataWriter ticket)
        {
            _ticket = ticket;
        }

        /// <summary>
        /// Wraps a single clarification in a list so both entry points share the same rules.
        /// </summary>
        public void AddClarification(Clarification.Clarification newClarification)
        {
            AddClarifications(new List<Clarification.Clarification>() { newClarification} );
        }

        public void AddClarifications(IEnumerable<Clarification.Clarification> newClarifications)
        {
            // Items are processed one at a time. If a later item throws, the earlier ones stay
            // applied.
            newClarifications.ToList().ForEach(nc =>
            {
                // All three parts of the key must be set for every item; otherwise
                // InvalidTicketPropertyStateException is thrown with the ticket's message.
                if (_ticket.MainComponentId != null && _ticket.ComponentId != null && _ticket.GetCurrentCategoryId() != null)
                {
                    var qualifiedCategoryKey = _ticket.TryGetCurrentQualifiedCategoryKey();

                    if (_ticket.ClarificationsPerCategory.TryGetValue(qualifiedCategoryKey, out var alreadyCollectedForThisCategory))
                    {
                        // Matches by ClarificationId equality. Adding ids X and X in one batch
                        // stores the first and then replaces its answer with the second's.
                        var alreadyCollectedForThisCategoryNcClarification = alreadyCollectedForThisCategory.FirstOrDefault(c => c.Id.Equals(nc.Id));

                        if (alreadyCollectedForThisCategoryNcClarification == null)
                        {
                            alreadyCollectedForThisCategory.Add(nc);
                        }
                        else
                        {
                            alreadyCollectedForThisCategoryNcClarification.UpdateAnswer(nc.Answer);
                        }
                    }
                    else
                    {
                        // The first clarification for a key creates that key's list.
                        _ticket.ClarificationsPerCategory.Add(qualifiedCategoryKey, new List<Clarification.Clarification>() { nc } );
                    }
                }
                else
                {
                    throw new InvalidTicketPropertyStateException(_ticket.GetInvalidTicketPropertyStateExceptionMessage());
                }
            });
        }
    }
}
