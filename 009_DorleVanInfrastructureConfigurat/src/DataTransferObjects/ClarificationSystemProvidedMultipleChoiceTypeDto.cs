/*
 * Multiple-choice answer type whose choices are supplied at runtime by the system provider held in
 * Provider, instead of a fixed list.
 */
using System.Diagnostics.CodeAnalysis;
using DorleVan.Domain.Contexts.Configuration.Component.Clarification;

namespace DorleVan.Infrastructure.Configuration.DataTransferObjects
{
    [ExcludeFromCodeCoverage]
    public class ClarificationSystemProvidedMultipleChoiceTypeDto : ClarificationAnswerTypeDto
    {
        public ClarificationSystemProvidedMultipleChoiceTypeDto(SystemProviderForSystemProvidedChoices provider)
        {
            Provider = provider;
        }

        public SystemProviderForSystemProvidedChoices Provider { get; }
    }
}
