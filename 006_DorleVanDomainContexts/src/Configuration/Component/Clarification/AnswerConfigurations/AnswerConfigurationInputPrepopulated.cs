/*
 * Describes a free-input answer that starts from a fixed text. The text is given once at
 * construction and is read-only afterwards.
 */
using DorleVan.Domain.Contexts.Configuration.Component.Clarification.AnswerConfigurations.Base;

namespace DorleVan.Domain.Contexts.Configuration.Component.Clarification.AnswerConfigurations
{
    public class AnswerConfigurationInputPrepopulated : AnswerConfiguration
    {
        public AnswerConfigurationInputPrepopulated(string prepopulatedAnswer) => PrepopulatedAnswer = prepopulatedAnswer;

        public string PrepopulatedAnswer { get; }
    }
}
