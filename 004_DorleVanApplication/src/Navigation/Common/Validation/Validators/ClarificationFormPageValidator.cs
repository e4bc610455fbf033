/*
 * Finds the mandatory clarification questions of the ticket's selected category that still lack an
 * answer. The selected category is looked up in the passed configuration, and its clarifications
 * are filtered to the mandatory ones. Each of those is checked against the ticket's stored answer
 * through IsUnanswered. The ids that remain go into the result both as constructor data and as
 * messages, and a summary label is set only when at least one remains.
 */
using System.Linq;
using DorleVan.Application.Common.Mappings;
using DorleVan.Application.Navigation.NavigationPageViewModels.Clarification;
using DorleVan.Application.Properties;
using DorleVan.Domain.Contexts.Configuration.Component;
using DorleVan.Domain.Contexts.TicketData;
using DorleVan.Domain.Contexts.TicketData.Clarification;
using DorleVan.Domain.Contexts.TicketData.Clarification.ClarificationAnswer;

namespace DorleVan.Application.Navigation.Common.Validation.Validators
{
    public class ClarificationFormPageValidator : PageViewModelValidator<ClarificationFormPageValidationResult>
    {
        private readonly IAnsweredClarificationService _answeredClarificationService;

        public ClarificationFormPageValidator(IPageViewModelValidationResultErrorHolder pageViewModelValidationResultErrorHolder,
                                              IAnsweredClarificationService             answeredClarificationService) : base(pageViewModelValidationResultErrorHolder)
        {
            _answeredClarificationService = answeredClarificationService;
        }

        protected override ClarificationFormPageValidationResult RunValidation(ITicketData          ticket,
                                                                               ConfigurationEntity configuration)
        {
            // Order follows the category's clarification list. For example, with A mandatory and
            // answered, B mandatory with no answer, and C optional, only B's id remains.
            var mandatoryClarifications = ticket.GetSelectedCategory(configuration)
                                                .Clarifications
                                                .Where(clarification => clarification.IsMandatory)
                                                .Where(clarification => IsUnanswered(clarification.Id,
                                                                                     ticket))
                                                .Select(clarification => clarification.Id)
                                                .ToList();

            var validationResult = new ClarificationFormPageValidationResult(mandatoryClarifications);

            // With nothing missing, the result keeps no messages and no summary text.
            if (mandatoryClarifications.Count > 0)
            {
                mandatoryClarifications.ForEach(validationResult.AddMessage);
                validationResult.TheMessage = Resources.ValidationErrorMandatoryQuestionsNotAnsweredLabel;
            }

            return validationResult;
        }

        private bool IsUnanswered(ClarificationId clarificationId,
                                  ITicketData     ticket)
        {
            // A question counts as unanswered when the ticket has no answer object for it, or when
            // the answer's IsAnswered flag is false.
            ClarificationAnswer clarificationAnswer = ticket.GetClarificationAnswer(clarificationId);

            return clarificationAnswer == null || !clarificationAnswer.IsAnswered;
        }
    }
}
