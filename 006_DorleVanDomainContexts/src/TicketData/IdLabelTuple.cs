/*
 * Immutable pair of an id string and its label string.
 */
namespace DorleVan.Domain.Contexts.TicketData
{
    public class IdLabelTuple
    {
        public IdLabelTuple(string id, string label)
        {
            Id = id;
            Label = label;
        }

        public string Id { get; }

        public string Label { get; }
    }
}
