/*
 * Describes a free-input answer whose starting value comes from the system. The enum chooses which
 * system source supplies it and is fixed at construction.
 */
using DorleVan.Domain.Contexts.Configuration.Component.Clarification.AnswerConfigurations.Base;

namespace DorleVan.Domain.Contexts.Configuration.Component.Clarification.AnswerConfigurations
{
    public class AnswerConfigurationInputSystemProvided : AnswerConfiguration
    {
        public AnswerConfigurationInputSystemProvided(SystemProviderForAnswer systemProviderForPrepopulatedAnswer) => SystemProviderForPrepopulatedAnswer = systemProviderForPrepopulatedAnswer;

        public SystemProviderForAnswer SystemProviderForPrepopulatedAnswer { get; }
    }
}
