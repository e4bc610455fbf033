/*
 * Defines a closed set of named, numbered status messages for the transfer page spinner, built on
 * SmartEnum so each can be looked up by its name or its integer value.
 */
using Ardalis.SmartEnum;

namespace DorleVan.Application.GarritecSupportService.Commands.PrepareTicket;

public class TransferPageSpinnerUpdateMessage : SmartEnum<TransferPageSpinnerUpdateMessage>
{
    /// <summary>
    /// Declared first but numbered 1; the values, not the declaration order, run from 0 for
    /// creation started to 6 for not needed.
    /// </summary>
    public static readonly TransferPageSpinnerUpdateMessage SupportPackageCreationFailed = new("SupportPackageCreationFailed", 1);
    

    public static readonly TransferPageSpinnerUpdateMessage SupportPackageCreationStarted = new("SupportPackageCreationStarted", 0);
    public static readonly TransferPageSpinnerUpdateMessage SupportPackageCreationSuccess = new("SupportPackageCreationSuccess", 2);
    public static readonly TransferPageSpinnerUpdateMessage SubmissionStarted = new("SubmissionStarted", 3);
    public static readonly TransferPageSpinnerUpdateMessage SubmissionSuccess = new("SubmissionSuccess", 4);
    public static readonly TransferPageSpinnerUpdateMessage SubmissionFailed = new("SubmissionFailed", 5);
    
    public static readonly TransferPageSpinnerUpdateMessage SupportPackageCreationNotNeeded = new("SupportPackageCreationNotNeeded", 6);

    /// <summary>
    /// SmartEnum builds its name and value lookups from the static fields above, so instances made
    /// through this public constructor are not found by those lookups.
    /// </summary>
    public TransferPageSpinnerUpdateMessage(string name, int value) : base(name, value)
    {
    }
}
