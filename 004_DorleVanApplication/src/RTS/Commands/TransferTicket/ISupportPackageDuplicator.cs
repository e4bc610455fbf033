/*
 * Duplicates a support package file and returns the new file; Delete removes the file it is given.
 */
using SupportPackagesShared.DataTypes;

namespace DorleVan.Application.RTS.Commands.TransferTicket
{
    public interface ISupportPackageDuplicator
    {
        SupportPackageFile Duplicate(SupportPackageFile original);

        void Delete(SupportPackageFile fileToDelete);
    }
}
