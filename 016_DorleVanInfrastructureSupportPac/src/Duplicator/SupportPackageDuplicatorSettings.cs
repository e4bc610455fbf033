/*
 * Holds the folder that duplicates are copied into, set once in the constructor and read-only
 * afterwards.
 */
using DorleVan.Application.RTS.Commands.TransferTicket;

namespace DorleVan.Infrastructure.SupportPackages.Duplicator
{
    public class SupportPackageDuplicatorSettings : ISupportPackageDuplicatorSettings
    {
        public SupportPackageDuplicatorSettings(string targetFolder)
        {
            TargetFolder = targetFolder;
        }

        public string TargetFolder { get; }
    }
}
