/*
 * Marks a clarification answered with yes or no; it has no settings.
 */
using DorleVan.Domain.Contexts.Configuration.Component.Clarification.AnswerConfigurations.Base;

namespace DorleVan.Domain.Contexts.Configuration.Component.Clarification.AnswerConfigurations
{
    public class AnswerConfigurationYesNo : AnswerConfiguration
    {
    }
}
