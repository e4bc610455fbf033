/*
 * Holds one configured clarification: its identifier, a mandatory flag, how the answer is given,
 * and a resolver for the question text. The question text is not stored; every read of Question
 * calls the resolver again. Id and IsMandatory are fixed at construction, but AnswerConfiguration
 * can be replaced later through its public setter.
 */
using DorleVan.Domain.Contexts.Configuration.Component.Clarification.AnswerConfigurations.Base;
using DorleVan.Domain.Contexts.Configuration.Language;
using DorleVan.Domain.Contexts.TicketData.Clarification;
using System.Diagnostics.CodeAnalysis;

namespace DorleVan.Domain.Contexts.Configuration.Component.Clarification
{
    [ExcludeFromCodeCoverage]
    public class ClarificationConfiguration
    {
        private readonly IConfigurationTranslationResolver _configurationTranslationResolver;

        public AnswerConfiguration AnswerConfiguration { get; set; }

        public ClarificationId Id { get; }

        public bool IsMandatory { get; }

        public string Question => _configurationTranslationResolver.Resolve();

        public ClarificationConfiguration(ClarificationId id, IConfigurationTranslationResolver configurationTranslationResolver, AnswerConfiguration answerConfiguration, bool isMandatory) => (Id, _configurationTranslationResolver, AnswerConfiguration, IsMandatory) = (id, configurationTranslationResolver, answerConfiguration, isMandatory);
    }
}
