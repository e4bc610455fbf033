/*
 * Immutable description of one attachment source: an entry id, how Value is to be read (the
 * attachment info type), the Value itself and three optional bounds. All six values are set once
 * by the constructor and exposed through get-only properties.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using DorleVan.Domain.Contexts.TicketData.Attachments;

namespace DorleVan.Infrastructure.Configuration.DataTransferObjects
{
    [ExcludeFromCodeCoverage]
    public class AttachmentInfoDto
    {
        #region Constructors and Destructors

        /// <summary>
        /// Range, Limit and MaxFileSizeInBytes are nullable, so an entry can leave any bound unset.
        /// The soft-recovery configuration passes null for all three and puts a file path or
        /// wildcard pattern in Value.
        /// </summary>
        public AttachmentInfoDto(string id, AttachmentInfoType attachmentInfoType, string value, TimeSpan? range, int? limit, long? maxFileSizeInBytes)
        {
            Id = id;
            AttachmentInfoType = attachmentInfoType;
            Value = value;
            Range = range;
            Limit = limit;
            MaxFileSizeInBytes = maxFileSizeInBytes;
        }

        #endregion

        #region Public Properties

        public AttachmentInfoType AttachmentInfoType { get; }
        public string Id { get; }
        public int? Limit { get; }
        public long? MaxFileSizeInBytes { get; }
        public TimeSpan? Range { get; }
        public string Value { get; }

        #endregion
    }
}
