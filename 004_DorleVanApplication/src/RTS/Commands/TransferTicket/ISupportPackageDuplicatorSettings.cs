/*
 * Holds the TargetFolder setting used by the support package duplicator.
 */
namespace DorleVan.Application.RTS.Commands.TransferTicket
{
    public interface ISupportPackageDuplicatorSettings
    {
        string TargetFolder { get; }
    }
}
