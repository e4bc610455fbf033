/*
 * Declares how a pattern becomes a sequence of file names, given an optional range, limit and size
 * cap plus a vehicle id.
 */
namespace DorleVan.Domain.Contexts.TicketData.Attachments
{
	using System;
	using System.Collections.Generic;

	public interface IAttachmentAdditionToPathsConverter
	{
		IEnumerable<string> GetFileNamesFromPattern(
			string pattern,
			TimeSpan? range,
			string vehicleId,
			int? limit,
			long? maxFileSizeInBytes);
	}
}
