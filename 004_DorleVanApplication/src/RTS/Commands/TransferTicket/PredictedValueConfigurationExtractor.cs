/*
 * Finds a configured prediction for the ticket's selected category. It compares the ticket's
 * clarification answers with the category's question-answer sets and takes the first set in which
 * every pair matches. That set supplies the use case, operation step and symptom. The result is
 * null when the category has no clarification prediction or no set matches, and the transfer
 * handler then asks the prediction service instead.
 */
using System.Linq;
using DorleVan.Application.Common.Interfaces.Configuration;
using DorleVan.Domain.Contexts.Prediction;
using DorleVan.Domain.Contexts.Prediction.PredictionCodes;
using DorleVan.Domain.Contexts.TicketData;
using DorleVan.Domain.Contexts.TicketData.Clarification.ClarificationAnswer;

namespace DorleVan.Application.RTS.Commands.TransferTicket
{
    public class PredictedValueConfigurationExtractor : IPredictedValueConfigurationExtractor
    {
        private readonly IConfigurationEntityService _configurationService;

        public PredictedValueConfigurationExtractor(IConfigurationEntityService configurationService)
        {
            _configurationService = configurationService;
        }

        public PredictedFieldContentOrFallback GetPredefinedUseCaseStepAndSymptom(ITicketData ticket)
        {
            PredictedFieldContentOrFallback result = null;

            // If ClarificationPrediction is null, the null-conditional skips FirstOrDefault and
            // the set is null. TrueForAll returns true for a set with no pairs, so an empty set
            // matches any ticket.
            var fittingQualifiedAnswerSet =
                ticket.GetSelectedCategory(_configurationService.Get()).Category.ClarificationPrediction?
                    .QuestionAnswerPredictions
                    .FirstOrDefault(qaPrediction =>
                        qaPrediction.Qas.TrueForAll(qa =>
                        {
                            // A multiple-choice answer matches when its value equals the
                            // configured string parsed with int.Parse, which throws on a
                            // non-numeric string. An unanswered question (null Answer) never
                            // matches.
                            if (ticket.GetClarificationAnswer(
                                        new Domain.Contexts.TicketData.Clarification.ClarificationId(qa.QuestionId))
                                    is ClarificationAnswerMultipleChoice multipleChoiceAnswer)
                            {
                                if (multipleChoiceAnswer.Answer != null)
                                {
                                    if (multipleChoiceAnswer.Answer == int.Parse(qa.Answer))
                                    {
                                        return true;
                                    }
                                }
                            }

                            // Yes/no answers are compared with bool.Parse of the configured
                            // string, which accepts "true" or "false" in any letter case. An
                            // answer of any other type falls through to false.
                            if (ticket.GetClarificationAnswer(
                                        new Domain.Contexts.TicketData.Clarification.ClarificationId(qa.QuestionId))
                                    is ClarificationAnswerYesNo yesNoAnswer)
                            {
                                if (yesNoAnswer.Answer != null)
                                {
                                    if (yesNoAnswer.Answer == bool.Parse(qa.Answer))
                                    {
                                        return true;
                                    }
                                }
                            }

                            return false;
                        }));

            if (fittingQualifiedAnswerSet != null)
            {
                result = new PredictedFieldContentOrFallback(
                    new UseCasePrediction(fittingQualifiedAnswerSet.Prediction.UseCase, false),
                    new OperationStepPrediction(fittingQualifiedAnswerSet.Prediction.OperationStep),
                    new SymptomPrediction(fittingQualifiedAnswerSet.Prediction.Symptom));
            }

            return result;
        }
    }
}
