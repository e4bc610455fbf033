/*
 * Records the category chosen for the ticket's current component in the writer's per-component
 * map. It reports whether anything changed.
 */
namespace DorleVan.Domain.Contexts.TicketData.Setters
{
    internal class TicketCategoryIdSetter : ITicketCategoryIdSetter
    {
        private readonly ITicketDataWriter _ticket;

        internal TicketCategoryIdSetter(ITicketDataWriter ticket)
        {
            _ticket = ticket;
        }

        /// <summary>
        /// Returns false when no component is set, when the category is unchanged, or when the
        /// current component key cannot be built; otherwise it stores the category and returns
        /// true.
        /// </summary>
        public bool SetCategoryId(CategoryId categoryId)
        {
            if (_ticket.ComponentId == null)
            {
                return false;
            }

            if (categoryId.Equals(_ticket.GetCurrentCategoryId()))
            {
                return false;
            }

            QualifiedComponentId qualifiedComponentId = _ticket.TryGetCurrentQualifiedComponentKey();

            if (qualifiedComponentId == null)
            {
                return false;
            }

            // Overwrites an existing entry or adds a new one, so each component key holds at most
            // one category.
            if (_ticket.CategoryPerComponent.ContainsKey(qualifiedComponentId))
            {
                _ticket.CategoryPerComponent[qualifiedComponentId] = categoryId;
            }
            else
            {
                _ticket.CategoryPerComponent.Add(qualifiedComponentId, categoryId);
            }

            return true;
        }
    }
}
