/*
 * Answer type for an input whose answer comes from a system provider, held in AnswerProvider as
 * the domain value passed to the constructor.
 */
using System.Diagnostics.CodeAnalysis;
using DorleVan.Domain.Contexts.Configuration.Component.Clarification;

namespace DorleVan.Infrastructure.Configuration.DataTransferObjects
{
    [ExcludeFromCodeCoverage]
    public class ClarificationInputSystemProvidedTypeDto : ClarificationAnswerTypeDto
    {
        public ClarificationInputSystemProvidedTypeDto(SystemProviderForAnswer answerProvider)
        {
            AnswerProvider = answerProvider;
        }

        public SystemProviderForAnswer AnswerProvider { get; }
    }
}
