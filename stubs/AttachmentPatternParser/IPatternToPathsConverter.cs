// Stand-in for the outside library "AttachmentPatternParser", written from its callers in this
// project (016 AttachmentAdditionToPathsConverter): turns a file pattern into the paths of the
// files it names.
using AttachmentPatternParser.SupportPackageFileSetsConverterEngine;

namespace AttachmentPatternParser
{
    public interface IPatternToPathsConverter
    {
        /// <summary>
        /// The full paths of the existing files the pattern names, after its placeholders are filled
        /// in: only those written within range before now, no larger than maxFileSizeInBytes, and
        /// the newest limit of them. A null range, limit or size means no such restriction.
        /// </summary>
        IEnumerable<string> GetFileNamesFromPattern(string pattern, ReplacementInfos replacementInfos, TimeSpan? range, int? limit, long? maxFileSizeInBytes);
    }
}
