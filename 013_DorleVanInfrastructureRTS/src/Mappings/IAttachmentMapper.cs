using DorleVan.Infrastructure.RTS.DataTransferObjects.Ticket;
using SupportPackagesShared.DataTypes;

namespace DorleVan.Infrastructure.RTS.Mappings
{
    public interface IAttachmentMapper
    {
        /// <summary>
        /// Turns a support package file into an attachment with its content inlined as Base64.
        /// </summary>
        AttachmentDto FromSupportPackageFile(SupportPackageFile supportPackageFile);
    }
}
