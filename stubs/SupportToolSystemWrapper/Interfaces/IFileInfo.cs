// Stand-in for the outside library "SupportToolSystemWrapper", written from its callers in this
// project (016, AttachmentZipper): a wrapped FileInfo. It extends the SystemInterface file info
// (FullName, Length), so a list of these can be handed to 022, which takes that older type.
namespace SupportToolSystemWrapper.Interfaces
{
    public interface IFileInfo : SystemInterface.IO.IFileInfo
    {
        bool Exists { get; }
    }
}
