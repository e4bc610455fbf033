/*
 * Holds the support system homepage URL plus a China-specific alternative.
 */
namespace DorleVan.Application.GarritecSupportService.Submission;

public interface ISubmitPreparedTicketSettings
{
    string GarritecSupportSystemHomepage { get; }
    string GarritecSupportSystemHomepageInChina { get; }
}
