/*
 * Turns a support package file into an attachment DTO by working from the file's path. The whole
 * content is Base64-encoded through ZipConverter, and the name, extension and byte length come
 * from the injected path and file-info wrappers. The size is passed on as its decimal string.
 */
using DorleVan.Infrastructure.RTS.DataTransferObjects.Ticket;
using SupportPackagesShared.DataTypes;
using SupportToolSystemWrapper.Interfaces;

namespace DorleVan.Infrastructure.RTS.Mappings
{
    public class AttachmentMapper : IAttachmentMapper
    {
        private readonly IFileInfoFactory _fileInfoFactory;
        private readonly IFile _fileWrap;
        private readonly IPath _pathWrapper;

        public AttachmentMapper(IPath pathWrapper, IFile fileWrap, IFileInfoFactory fileInfoFactory)
        {
            _pathWrapper = pathWrapper;
            _fileWrap = fileWrap;
            _fileInfoFactory = fileInfoFactory;
        }

        public AttachmentDto FromSupportPackageFile(SupportPackageFile supportPackageFile)
        {
            // A null file still produces a DTO, with all five arguments null, rather than an
            // exception.
            if (supportPackageFile == null)
            {
                return new AttachmentDto(null, null, null, null, null);
            }

            // The second argument is always an empty string. The size is the file-info Length as
            // decimal text, so a 2048-byte file gives "2048".
            return new AttachmentDto(
                GetBase64File(supportPackageFile.Path),
                "",
                _pathWrapper.GetFileName(supportPackageFile.Path),
                _pathWrapper.GetExtension(supportPackageFile.Path),
                GetFileSize(supportPackageFile.Path).ToString());
        }

        private string GetBase64File(string path)
        {
            // A new ZipConverter on each call reads the whole file through ReadAllBytes, so
            // nothing is cached between mapped files.
            var zipConverter = new ZipConverter(path, _fileWrap);
            return zipConverter.Base64String;
        }

        private long GetFileSize(string path)
        {
            return _fileInfoFactory.Create(path).Length;
        }
    }
}
