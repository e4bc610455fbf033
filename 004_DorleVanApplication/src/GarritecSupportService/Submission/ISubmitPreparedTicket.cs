/*
 * Opens a given URL, or asynchronously the homepage, in the default browser.
 */
namespace DorleVan.Application.GarritecSupportService.Submission;

public interface ISubmitPreparedTicket
{
    void OpenUrlInDefaultBrowser(string url);
    Task OpenHomepageInDefaultBrowser();
}
