/*
 * Nested prediction data for a clarification. The top object holds a list of entries. Each entry
 * pairs a list of question-id/answer pairs with one prediction made of three integers. All four
 * classes are immutable and store their lists by reference.
 */
using System.Collections.Generic;

namespace DorleVan.Infrastructure.Configuration.DataTransferObjects
{
    public class ClarificationPredictionDto
    {
        public List<QuestionAnswerPredictionsDto> QuestionAnswerPredictions { get; }

        public ClarificationPredictionDto(List<QuestionAnswerPredictionsDto> questionAnswerPredictions)
        {
            QuestionAnswerPredictions = questionAnswerPredictions;
        }
    }

    public class QuestionAnswerPredictionsDto
    {
        public List<QuestionAnswersDto> Qas { get; }
        public PredictionDto Prediction { get; }

        public QuestionAnswerPredictionsDto(List<QuestionAnswersDto> qas, PredictionDto prediction)
        {
            Qas = qas;
            Prediction = prediction;
        }
    }

    public class QuestionAnswersDto
    {
        public string QuestionId { get; }
        public string Answer { get; }

        public QuestionAnswersDto(string questionId, string answer)
        {
            QuestionId = questionId;
            Answer = answer;
        }
    }

    public class PredictionDto
    {
        /// <summary>
        /// The three integers are stored exactly as passed. Nothing here limits their range or
        /// relates them to each other, so their meaning is defined by whoever produces and reads
        /// this DTO.
        /// </summary>
        public int OperationStep { get; }
        public int Symptom { get; }
        public int UseCase { get; }

        public PredictionDto(int operationStep, int symptom, int useCase)
        {
            OperationStep = operationStep;
            Symptom = symptom;
            UseCase = useCase;
        }
    }
}
