using DorleVan.Application.WizardSettings;

namespace DorleVan.Application.Common.Messaging;

/// <summary>
/// Sent when the ticket has been handed over; carries the wizard settings in force at that moment.
/// </summary>
public class TicketSubmissionProcessFinishedMessage
{
    public TicketSubmissionProcessFinishedMessage(IWizardSettings wizardSettings)
    {
        WizardSettings = wizardSettings;
    }

    public IWizardSettings WizardSettings { get; }
}
