/*
 * Defines the progress states sent to the transfer page spinner, as a SmartEnum where each state
 * has a name and an integer value. Support package creation started, failed and succeeded have the
 * values 0 to 2. Submission started, succeeded and failed have the values 3 to 5. The fields are
 * declared alphabetically, so their declaration order differs from their value order.
 */
using Ardalis.SmartEnum;

namespace DorleVan.Application.RTS.Commands.TransferTicket.Messages
{
    public class TransferPageSpinnerUpdateMessage : SmartEnum<TransferPageSpinnerUpdateMessage>
    {
        public static readonly TransferPageSpinnerUpdateMessage SubmissionFailed = new TransferPageSpinnerUpdateMessage(nameof(SubmissionFailed), 5);
        public static readonly TransferPageSpinnerUpdateMessage SubmissionStarted = new TransferPageSpinnerUpdateMessage(nameof(SubmissionStarted), 3);
        public static readonly TransferPageSpinnerUpdateMessage SubmissionSuccess = new TransferPageSpinnerUpdateMessage(nameof(SubmissionSuccess), 4);
        public static readonly TransferPageSpinnerUpdateMessage SupportPackageCreationFailed = new TransferPageSpinnerUpdateMessage(nameof(SupportPackageCreationFailed), 1);
        public static readonly TransferPageSpinnerUpdateMessage SupportPackageCreationStarted = new TransferPageSpinnerUpdateMessage(nameof(SupportPackageCreationStarted), 0);
        public static readonly TransferPageSpinnerUpdateMessage SupportPackageCreationSuccess = new TransferPageSpinnerUpdateMessage(nameof(SupportPackageCreationSuccess), 2);

        public TransferPageSpinnerUpdateMessage(string name, int value)
            : base(name, value)
        {
        }
    }
}
