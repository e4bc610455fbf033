/*
 * Five read-only wizard flags for open shell, page skipping, post-submit logout and status-file
 * creation.
 */
namespace DorleVan.Application.WizardSettings;

public interface IWizardSettings
{
    bool IsOpenShell { get; }

    bool SkipAttachmentsPage { get; }

    bool LogoutAutomaticallyAfterSubmit { get; }

    bool SkipMainComponentSelection { get; }

    bool CreateStatusFileWithXsfId { get; }
}
