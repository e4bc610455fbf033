/*
 * Holds one nullable integer answer, null until set, with no answered flag.
 */
namespace DorleVan.Infrastructure.Persistence.DataTransferObjects
{
	public class ClarificationAnswerMultipleChoiceDto
	{
		public int? Answer { get; set; }
		public ClarificationAnswerMultipleChoiceDto(){}
	}
}
