/*
 * Holds the two homepage addresses used by SubmitPreparedTicket; both are set once from the
 * primary constructor and are read-only afterwards.
 */
namespace DorleVan.Application.GarritecSupportService.Submission;

public class SubmitPreparedTicketSettings(string garritecSupportSystemHomepage,
                                          string garritecSupportSystemHomepageInChina) : ISubmitPreparedTicketSettings
{
    public string GarritecSupportSystemHomepage { get; } = garritecSupportSystemHomepage;

    public string GarritecSupportSystemHomepageInChina { get; } = garritecSupportSystemHomepageInChina;
}
