/*
 * Marks a clarification answered by free input; it carries no settings.
 */
using DorleVan.Domain.Contexts.Configuration.Component.Clarification.AnswerConfigurations.Base;

namespace DorleVan.Domain.Contexts.Configuration.Component.Clarification.AnswerConfigurations
{
    public class AnswerConfigurationInput : AnswerConfiguration
    {
    }
}
