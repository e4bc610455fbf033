/*
 * Opens web pages in the user's default browser: either the support system homepage, with a
 * separate address when the current country is China, or a given URL such as a prepared ticket
 * link.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using DorleVan.Application.DiagnosisDeviceInformation.Interfaces;
using DorleVan.CrossCutting;

namespace DorleVan.Application.GarritecSupportService.Submission;

public class SubmitPreparedTicket : ISubmitPreparedTicket
{
    private static readonly ILogger Logger = LoggerProvider.GetLogger(MethodBase.GetCurrentMethod()?.DeclaringType);
    private readonly ICountryIsoService _countryIsoService;
    private readonly ISubmitPreparedTicketSettings _settings;

    public SubmitPreparedTicket(ISubmitPreparedTicketSettings settings, ICountryIsoService countryIsoService)
    {
        _settings = settings;
        _countryIsoService = countryIsoService;
    }

    public async Task OpenHomepageInDefaultBrowser()
    {
        // The country check is awaited each time, and only a true result selects the China
        // homepage.
        if (await _countryIsoService.IsChinaTheCurrentCountry())
        {
            OpenUrlInDefaultBrowser(_settings.GarritecSupportSystemHomepageInChina);
        }
        else
        {
            OpenUrlInDefaultBrowser(_settings.GarritecSupportSystemHomepage);
        }
    }

    public void OpenUrlInDefaultBrowser(string url)
    {
        try
        {
            // UseShellExecute lets the operating system shell open the URL with its default
            // handler; without it, Process.Start would try to run the URL as an executable file.
            var processStartInfo = new ProcessStartInfo
            {
                FileName = url,
                UseShellExecute = true
            };
            Process.Start(processStartInfo);
        }
        catch (Exception e)
        {
            Logger.LogError(e, $"Could not open default application to navigate to URL: '{url}'.");
        }
    }
}
