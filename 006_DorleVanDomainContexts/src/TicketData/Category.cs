/*
 * Category of a ticket with fixed option flags, a clarification prediction and a keyword. Its
 * display label comes from a translation resolver.
 */
using DorleVan.Domain.Contexts.Configuration.Language;

namespace DorleVan.Domain.Contexts.TicketData
{
    public class Category
    {
        private readonly IConfigurationTranslationResolver _configurationTranslationResolver;

        public Category(CategoryId id, IConfigurationTranslationResolver configurationTranslationResolver, bool createStatusFile, bool skipClarificationSummary, bool skipAttachments, ClarificationPrediction clarificationPrediction, string rtsKeyword)
        {
            _configurationTranslationResolver = configurationTranslationResolver;
            Id = id;
            CreateStatusFile = createStatusFile;
            SkipClarificationSummary = skipClarificationSummary;
            SkipAttachments = skipAttachments;
            ClarificationPrediction = clarificationPrediction;
            RtsKeyword = rtsKeyword;
        }

        public bool CreateStatusFile { get; }

        public string RtsKeyword { get; }

        public CategoryId Id { get; }

        /// <summary>
        /// The label is resolved again on every read and is not cached, so it follows whatever the
        /// resolver currently returns.
        /// </summary>
        public string Label => _configurationTranslationResolver.Resolve();

        public bool SkipAttachments { get; }

        /// <summary>
        /// Stored as given; it may be null if the caller passes null.
        /// </summary>
        public ClarificationPrediction ClarificationPrediction { get; }

        public bool SkipClarificationSummary { get; }
    }
}
