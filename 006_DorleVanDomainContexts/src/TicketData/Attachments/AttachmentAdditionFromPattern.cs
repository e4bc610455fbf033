/*
 * Describes attachments chosen by a file name pattern, tagged as AttachmentInfoType.Pattern, with
 * an optional time range, count limit and size cap.
 */
namespace DorleVan.Domain.Contexts.TicketData.Attachments
{
	using System;
	using System.Collections.Generic;

	public class AttachmentAdditionFromPattern : AttachmentInfo
	{
		public AttachmentAdditionFromPattern(string pattern, TimeSpan? range, int? limit, long? maxFileSizeInBytes)
			: base(AttachmentInfoType.Pattern)
		{
			Pattern = pattern;
			Limit = limit;
			MaxFileSizeInBytes = maxFileSizeInBytes;
			Range = range;
		}

		public int? Limit { get; }
		public long? MaxFileSizeInBytes { get; }
		public string Pattern { get; }
		public TimeSpan? Range { get; }

		public IEnumerable<string>
			GetFilePaths(IAttachmentAdditionToPathsConverter converter, string vehicleId)
		{
			// Resolution is fully delegated: the stored settings and the caller's vehicle id go to
			// the converter, and its result is returned unchanged. Null settings are passed on as
			// null.
			return converter.GetFileNamesFromPattern(Pattern, Range, vehicleId, Limit, MaxFileSizeInBytes);
		}
	}
}
