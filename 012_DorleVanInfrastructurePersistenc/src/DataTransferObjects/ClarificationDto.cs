/*
 * Groups a question and its identifier with four answer holders, one per answer kind, all null
 * until assigned.
 */
using DorleVan.Domain.Contexts.TicketData.Clarification;

namespace DorleVan.Infrastructure.Persistence.DataTransferObjects
{
	public class ClarificationDto
	{
		public ClarificationId Id { get; set; }

		public string Question { get; set; }


		/// <summary>
		/// Each answer holder is a separate reference, and no code here checks that only one is
		/// set.
		/// </summary>
		public ClarificationAnswerMultipleChoiceDto AnswerMultipleChoice { get; set; }

		public ClarificationAnswerYesNoDto AnswerYesNo {get; set;}

		public ClarificationAnswerTextDto AnswerText { get; set; }

		public ClarificationAnswerChecklistDto AnswerChecklist { get; set; }


		public ClarificationDto()
		{ }
	}


}
