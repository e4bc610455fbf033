/*
 * Lets a ticket receive an additional problem description.
 */
namespace DorleVan.Domain.Contexts.TicketData.Setters
{
	public interface ITicketAdditionalProblemDescriptionDataSetter
	{
		void SetAdditionalProblemDescription(AdditionalProblemDescription additionalProblemDescription);
	}
}
