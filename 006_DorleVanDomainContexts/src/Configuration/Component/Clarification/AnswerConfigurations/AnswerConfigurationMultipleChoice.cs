/*
 * Describes a multiple-choice answer whose choice texts come from translation resolvers. It also
 * holds an optional zero-based index of the choice to preselect, where null means none.
 */
using DorleVan.Domain.Contexts.Configuration.Component.Clarification.AnswerConfigurations.Base;
using DorleVan.Domain.Contexts.Configuration.Language;
using System.Collections.Generic;
using System.Linq;

namespace DorleVan.Domain.Contexts.Configuration.Component.Clarification.AnswerConfigurations
{
    public class AnswerConfigurationMultipleChoice : AnswerConfiguration
    {
        private readonly List<IConfigurationTranslationResolver> _choicesUntranslated;
        /// <summary>
        /// This is lazy: each enumeration calls Resolve on every resolver again, so the texts are
        /// never cached.
        /// </summary>
        public IEnumerable<string> Choices => _choicesUntranslated.Select(cu => cu.Resolve());

        public AnswerConfigurationMultipleChoice(List<IConfigurationTranslationResolver> choices, int? zeroBasedPrepopulatedChoice) => (_choicesUntranslated, ZeroBasedPrepopulatedChoice) = (choices, zeroBasedPrepopulatedChoice);

        public int? ZeroBasedPrepopulatedChoice { get; }
    }
}
