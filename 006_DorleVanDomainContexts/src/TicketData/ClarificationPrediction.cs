/*
 * Plain data for clarification predictions: each entry pairs a set of question id/answer strings
 * with a prediction of three integers.
 */
using System.Collections.Generic;

namespace DorleVan.Domain.Contexts.TicketData
{
    public class ClarificationPrediction
    {
        public List<QuestionAnswerPredictions> QuestionAnswerPredictions { get; }

        public ClarificationPrediction(List<QuestionAnswerPredictions> questionAnswerPredictions)
        {
            // The list is stored as passed, without copying or null checks.
            QuestionAnswerPredictions = questionAnswerPredictions;
        }
    }

    /// <summary>
    /// Groups the question/answer pairs with the single prediction they map to.
    /// </summary>
    public class QuestionAnswerPredictions
    {
        public List<QuestionAnswers> Qas { get; }

        public Prediction Prediction { get; }

        public QuestionAnswerPredictions(List<QuestionAnswers> qas, Prediction prediction)
        {
            Qas = qas;
            Prediction = prediction;
        }
    }

    public class QuestionAnswers
    {
        public string QuestionId { get; }

        public string Answer { get; }

        public QuestionAnswers(string questionId, string answer)
        {
            QuestionId = questionId;
            Answer = answer;
        }
    }

    /// <summary>
    /// Holds three integer results; nothing here checks their ranges.
    /// </summary>
    public class Prediction
    {
        public int OperationStep { get; }

        public int Symptom { get; }

        public int UseCase { get; }

        public Prediction(int operationStep, int symptom, int useCase)
        {
            OperationStep = operationStep;
            Symptom = symptom;
            UseCase = useCase;
        }
    }
}
