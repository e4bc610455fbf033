/*
 * Immutable issue category under a component. It holds its clarification questions, three
 * behaviour flags, an optional prediction and an optional label. The prediction and the label
 * default to null when omitted.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace DorleVan.Infrastructure.Configuration.DataTransferObjects
{
    [ExcludeFromCodeCoverage]
    public class IssueCategoryDto
    {
        /// <summary>
        /// The three booleans are positional: createStatusFile, then skipClarificationSummary, then
        /// skipAttachments. The soft-recovery configuration passes false, true, false, which sets
        /// only the clarification summary to be skipped.
        /// </summary>
        public IssueCategoryDto(string id, string label, List<ClarificationDto> clarificationList, bool createStatusFile, bool skipClarificationSummary, bool skipAttachments, ClarificationPredictionDto clarificationPredictionDto = null, string rtsLabel = null)
        {
            Id = id;
            Label = label;
            ClarificationList = clarificationList;
            CreateStatusFile = createStatusFile;
            SkipClarificationSummary = skipClarificationSummary;
            SkipAttachments = skipAttachments;
            ClarificationPredictionDto = clarificationPredictionDto;
            RtsLabel = rtsLabel;
        }

        public List<ClarificationDto> ClarificationList { get; }
        public bool CreateStatusFile { get; }
        public string Id { get; }
        public string Label { get; }
        public bool SkipAttachments { get; }
        public ClarificationPredictionDto ClarificationPredictionDto { get; }
        public string RtsLabel { get; }
        public bool SkipClarificationSummary { get; }
    }
}
