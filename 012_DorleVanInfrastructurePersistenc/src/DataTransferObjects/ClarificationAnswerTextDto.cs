/*
 * Holds a free-text answer and an answered flag, which are set independently.
 */
namespace DorleVan.Infrastructure.Persistence.DataTransferObjects
{
	public class ClarificationAnswerTextDto
	{
		public string Answer { get; set; }
		public bool IsAnswered { get; set; }

		public ClarificationAnswerTextDto()
		{ }
	}
}
