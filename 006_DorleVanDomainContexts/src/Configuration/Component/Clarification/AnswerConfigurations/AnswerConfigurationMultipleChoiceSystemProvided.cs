/*
 * Describes a multiple-choice answer whose options come from the system rather than the
 * configuration. The enum picks the source list and is fixed at construction.
 */
using DorleVan.Domain.Contexts.Configuration.Component.Clarification.AnswerConfigurations.Base;

namespace DorleVan.Domain.Contexts.Configuration.Component.Clarification.AnswerConfigurations
{
    public class AnswerConfigurationMultipleChoiceSystemProvided : AnswerConfiguration
    {
        public AnswerConfigurationMultipleChoiceSystemProvided(SystemProviderForSystemProvidedChoices systemProviderForChoices) => SystemProviderForChoices = systemProviderForChoices;

        public SystemProviderForSystemProvidedChoices SystemProviderForChoices { get; }
    }
}
