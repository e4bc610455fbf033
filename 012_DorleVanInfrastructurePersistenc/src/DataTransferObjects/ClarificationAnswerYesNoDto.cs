/*
 * Holds a nullable yes/no answer and an answered flag; neither constrains the other.
 */
namespace DorleVan.Infrastructure.Persistence.DataTransferObjects
{
	public class ClarificationAnswerYesNoDto
	{
		public bool? Answer { get; set; }
		public bool IsAnswered { get; set; }

		public ClarificationAnswerYesNoDto()
		{
		}

	}
}
