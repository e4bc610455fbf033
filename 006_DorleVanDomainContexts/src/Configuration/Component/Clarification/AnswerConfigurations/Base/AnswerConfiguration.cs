/*
 * Empty common base for all the answer configuration variants.
 */
namespace DorleVan.Domain.Contexts.Configuration.Component.Clarification.AnswerConfigurations.Base
{
    public abstract class AnswerConfiguration
    {
    }
}
