/*
 * Implements the duplicator interface without touching the file system. Delete does nothing, and
 * Duplicate only derives a new path from the original and logs it.
 */
using System.Reflection;
using Common.Logging;
using DorleVan.Application.RTS.Commands.TransferTicket;
using SupportPackagesShared.DataTypes;

namespace DorleVan.Infrastructure.SupportPackages.Duplicator
{
    public class SupportPackageDuplicatorSimulation : ISupportPackageDuplicator
    {
        private static readonly ILog Logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public void Delete(SupportPackageFile fileToDelete)
        {
        }

        public SupportPackageFile Duplicate(SupportPackageFile original)
        {
            // Replaces every case-sensitive ".zip" in the path, so a.zip becomes a_copy.zip, and a
            // path without ".zip" comes back unchanged.
            var duplicatePath = original.Path.Replace(".zip", "_copy.zip");
            Logger.Debug($"Support Package file copied for Uploader to {duplicatePath}.");
            return new SupportPackageFile(duplicatePath);
        }
    }
}
