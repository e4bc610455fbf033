/*
 * Loads the workshop record for this device and writes it into the ticket after loading. Load
 * awaits the platform and release loaders, then builds query settings from the hardware id, an
 * application id and the configured base URL, and asks the company info service. A failure falls
 * back to the local user data service, except in soft recovery mode, where it yields null. The
 * loader is refreshable, so each StartLoading cancels the previous load and begins a new one.
 */
using Microsoft.Extensions.Logging;
using DorleVan.Application.Common;
using DorleVan.Application.Common.Exceptions;
using DorleVan.Application.Common.TicketSetters;
using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Base;
using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Interfaces;
using DorleVan.Application.DiagnosisDeviceInformation.Interfaces;
using DorleVan.Application.XDIAG.Queries;
using DorleVan.CrossCutting;
using DorleVan.Domain.Contexts.DiagnosisDeviceInformation;
using DorleVan.Domain.Contexts.TicketData;
using DorleVan.Domain.Contexts.TicketData.Setters;

namespace DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders;

public class WorkshopDataLoader : InfrastructureDataItemLoader<Workshop>, IWorkshopDataLoader
{
    private readonly ICompanyInfoService _companyInfoService;
    private readonly IPlatformInformationLoader _platformInformationLoader;
    private readonly IReleaseInformationLoader _releaseInformationLoader;
    private readonly IUserInformationServiceSettings _settings;
    private readonly Domain.Contexts.Configuration.SoftRecoveryMode.SoftRecoverySettings _softRecoverySettings;
    private readonly IUserDataService _userDataService;

    public WorkshopDataLoader(ICompanyInfoService companyInfoService, IUserDataService userDataService,
        IAutomaticTicketUpdaterForLoaderFactory automaticTicketUpdaterForLoaderFactory, IPlatformInformationLoader platformInformationLoader,
        IReleaseInformationLoader releaseInformationLoader, IUserInformationServiceSettings settings, Domain.Contexts.Configuration.SoftRecoveryMode.SoftRecoverySettings softRecoverySettings)
        : base(InfrastructureLoaderMode.Refreshable)
    {
        // Registered in the constructor so the updater is already present when the first
        // LoadingTask is created.
        var ticketUpdater = automaticTicketUpdaterForLoaderFactory.CreateTicketUpdater<Workshop>(SetWorkshopToTicket);
        SetAutomaticTicketUpdater(ticketUpdater);
        _companyInfoService = companyInfoService;
        _userDataService = userDataService;
        _platformInformationLoader = platformInformationLoader;
        _releaseInformationLoader = releaseInformationLoader;
        _settings = settings;
        _softRecoverySettings = softRecoverySettings;
    }

    /// <summary>
    /// Load errors that escape are logged, and GetLoadedData returns null instead of throwing.
    /// </summary>
    protected override bool ShouldThrowOnLoadingError => false;

    protected override bool DataLoadingSuccessful(Workshop loadedData)
    {
        // A workshop with a null or blank OutletId counts as a failed load, for example the null
        // returned in soft recovery mode.
        return loadedData != null && !string.IsNullOrWhiteSpace(loadedData.OutletId);
    }

    protected override async Task<Workshop> Load(CancellationToken cancellationToken)
    {
        try
        {
            var platformInformation = await _platformInformationLoader.GetLoadedData();
            ReleaseInformation releaseInformation = await _releaseInformationLoader.GetLoadedData();
            // Either loader may yield null; the null-conditional routes that case to the
            // missing-hardware-id throw, which lands in the catch below and so reaches the
            // fallback.
            var hardwareId = platformInformation?.HardwareId;
            if (string.IsNullOrEmpty(hardwareId))
            {
                throw new CompanyInfoServiceException("Cannot query XDIAG for workshop data as no hardware id is set.");
            }

            int? applicationId;
            if (_softRecoverySettings.SoftRecoveryModeActive)
            {
                // Soft recovery picks the id from the platform value alone: 53 gives 255, 54 gives
                // 256, and any other value or a missing platform gives 255.
                applicationId = platformInformation?.PlatformName?.Value switch
                {
                    53 => 255,
                    54 => 256,
                    _ => 255
                };
            }
            else
            {
                // Outside soft recovery the id comes only from the release information and is
                // mandatory.
                applicationId = releaseInformation?.GarritecApplicationId;
                if (applicationId is null)
                {
                    throw new CompanyInfoServiceException("Cannot query XDIAG for workshop data as no application id is set.");
                }
            }

            var xdiagQuerySettings = new XdiagQuerySettings(hardwareId, applicationId.ToString(), _settings.BaseUrl);
            Logger.LogInformation($"Calling XDIAG with the following query settings: {xdiagQuerySettings}");
            return await _companyInfoService.RequestWorkshopData(xdiagQuerySettings, cancellationToken);
        }
        catch (Exception e)
        {
            Logger.LogError(e, "Error while loading workshop data or while loading platform/release information needed for XDIAG request.");
            if (_softRecoverySettings.SoftRecoveryModeActive)
            {
                return null;
            }

            Logger.LogInformation("Getting workshop data from local user data service instead.");
            return await _userDataService.GetCurrentWorkshopData();
        }
    }

    private async Task SetWorkshopToTicket(ITicketSetterService ticketSetterService, Workshop workshop)
    {
        // A null workshop leaves the ticket unchanged instead of passing null to SetWorkshop.
        if (workshop is null)
        {
            return;
        }

        await ticketSetterService.SetWorkshop(workshop);
    }
}
