/*
 * Holds checklist answers as a list of nullable booleans, plus a separate answered flag.
 */
using System.Collections.Generic;

namespace DorleVan.Infrastructure.Persistence.DataTransferObjects
{
	public class ClarificationAnswerChecklistDto
	{
		public List<bool?> Answers { get; set; }
		public bool IsAnswered { get; set; }

		public ClarificationAnswerChecklistDto()
		{
		}
	}

}
