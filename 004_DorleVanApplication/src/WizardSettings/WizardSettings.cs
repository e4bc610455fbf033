/*
 * Holds five boolean wizard flags. Other code reads them through IWizardSettings and changes them
 * only through the setter methods. All start as false.
 */
namespace DorleVan.Application.WizardSettings;

public class WizardSettings : IWizardSettingsSetter, IWizardSettings
{
    public bool IsOpenShell { get; private set; }
    public bool LogoutAutomaticallyAfterSubmit { get; private set; }
    public bool SkipAttachmentsPage { get; private set; }
    public bool SkipMainComponentSelection { get; private set; }
    public bool CreateStatusFileWithXsfId { get; private set; }

    public void SetCreateStatusFileWithXsfId(bool createStatusFileWithXsfId)
    {
        CreateStatusFileWithXsfId = createStatusFileWithXsfId;
    }

    public void SetIsOpenShell(bool isOpenShell)
    {
        IsOpenShell = isOpenShell;
    }

    public void SetLogoutAutomaticallyAfterSubmit(bool logoutAfterSubmit)
    {
        LogoutAutomaticallyAfterSubmit = logoutAfterSubmit;
    }

    public void SetSkipAttachments(bool skipAttachments)
    {
        SkipAttachmentsPage = skipAttachments;
    }

    /// <summary>
    /// Unlike the other setters, this one takes no argument and can only turn the flag on. Nothing
    /// in this class turns it off again.
    /// </summary>
    public void SetSkipMainComponentSelection()
    {
        SkipMainComponentSelection = true;
    }
}
