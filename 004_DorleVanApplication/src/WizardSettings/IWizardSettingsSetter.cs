/*
 * Extends the read-only wizard settings with setters; all take a bool except
 * SetSkipMainComponentSelection, which takes no argument.
 */
namespace DorleVan.Application.WizardSettings;

public interface IWizardSettingsSetter : IWizardSettings
{
    void SetIsOpenShell(bool isOpenShell);
    void SetSkipAttachments(bool skipAttachments);
    void SetLogoutAutomaticallyAfterSubmit(bool logoutAfterSubmit);
    void SetSkipMainComponentSelection();
    void SetCreateStatusFileWithXsfId(bool createStatusFileWithXsfId);
}
