/*
 * Loads details of the signed-in user. It first awaits platform and release data from two other
 * loaders, then needs a non-empty hardware id, an application id and a start key flag that is
 * true. With these and the configured base URL it asks the user information service. Any exception
 * on that path, including the ones raised here, is logged and the user data service is asked
 * instead. A result counts as loaded only when it is non-null and has a non-blank last name.
 */
using Microsoft.Extensions.Logging;
using DorleVan.Application.Common.Exceptions;
using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Base;
using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Data;
using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Interfaces;
using DorleVan.Application.DiagnosisDeviceInformation.Interfaces;
using DorleVan.Application.XDIAG.Queries;
using DorleVan.Domain.Contexts.DiagnosisDeviceInformation;
using DorleVan.Domain.Contexts.TicketData.Users;

namespace DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders;

public class AuthenticatedUserInfoLoader : InfrastructureDataItemLoader<UserDetail>, IAuthenticatedUserInfoLoader
{
    private readonly IPlatformInformationLoader _platformInformationLoader;
    private readonly IReleaseInformationLoader _releaseInformationLoader;
    private readonly IUserInformationServiceSettings _settings;
    private readonly IUserDataService _userDataService;
    private readonly IUserInformationService _userInformationService;

    public AuthenticatedUserInfoLoader(IUserInformationService userInformationService,
        IUserDataService userDataService,
        IPlatformInformationLoader platformInformationLoader,
        IReleaseInformationLoader releaseInformationLoader,
        IUserInformationServiceSettings settings) : base(InfrastructureLoaderMode.Refreshable)
    {
        _userInformationService = userInformationService;
        _userDataService = userDataService;
        _platformInformationLoader = platformInformationLoader;
        _releaseInformationLoader = releaseInformationLoader;
        _settings = settings;
    }

    protected override bool ShouldThrowOnLoadingError => false;

    protected override bool DataLoadingSuccessful(UserDetail loadedData)
    {
        // Whitespace-only names fail too, so a user whose Lastname is "  " counts as a failed
        // load.
        return loadedData != null && !string.IsNullOrWhiteSpace(loadedData.Lastname);
    }

    protected override async Task<UserDetail> Load(CancellationToken cancellationToken)
    {
        try
        {
            // Both loaders are awaited one after the other, and a null result from either is
            // tolerated here so that the checks below can reject it.
            var platformInformation = await _platformInformationLoader.GetLoadedData();
            string? hardwareId = platformInformation?.HardwareId;
            var releaseInformation = await _releaseInformationLoader.GetLoadedData();
            int? garritecApplicationId = releaseInformation?.GarritecApplicationId;
            bool? isStartKeyValid = releaseInformation?.IsStartKeyValid;

            // An empty hardware id "" is rejected the same way as a missing one, and so is a
            // missing application id.
            if (hardwareId is null || string.IsNullOrEmpty(hardwareId) || garritecApplicationId is null)
            {
                throw new UserInfoServiceException();
            }

            // The pattern "is not true" rejects both false and null, so missing release
            // information is also reported here, with an empty value in the message.
            if (isStartKeyValid is not true)
                throw new UserInfoServiceException($"StartKey invalid: {isStartKeyValid}");

            // With an application id of 42 the query gets the string "42".
            var settings = new XdiagQuerySettings(hardwareId, garritecApplicationId.ToString()!,
                    _settings.BaseUrl);
            return await _userInformationService.RequestUserData(settings, cancellationToken);
        }
        catch (Exception exception)
        {
            // This catch also takes cancellation exceptions, so a cancelled request still reaches
            // the fallback, which gets the same token.
            Logger.LogError(exception, "Error while loading user information. Using user data service instead.");
            return await _userDataService.GetCurrentAuthenticatedUserData(cancellationToken);
        }
    }
}
