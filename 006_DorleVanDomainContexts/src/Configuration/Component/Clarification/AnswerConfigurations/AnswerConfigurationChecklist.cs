/*
 * Describes a checklist answer whose entry labels are kept as the given list. The base type adds
 * no members of its own.
 */
using DorleVan.Domain.Contexts.Configuration.Component.Clarification.AnswerConfigurations.Base;
using System.Collections.Generic;

namespace DorleVan.Domain.Contexts.Configuration.Component.Clarification.AnswerConfigurations
{
    public class AnswerConfigurationChecklist : AnswerConfiguration
    {
        public List<string> EntryLabels { get; }

        public AnswerConfigurationChecklist(List<string> entryLabels) => EntryLabels = entryLabels;
    }
}
