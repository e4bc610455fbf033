/*
 * Immutable holder for an extra problem title and description; the constructor takes the title
 * first, then the description.
 */
namespace DorleVan.Domain.Contexts.TicketData
{
    public class AdditionalProblemDescription
    {
        public string AdditionalDescription { get; }

        public string AdditionalTitle { get; }

        public AdditionalProblemDescription(string additionalTitle, string additionalDescription)
        {
            AdditionalDescription = additionalDescription;
            AdditionalTitle = additionalTitle;
        }
    }
}
