using CommunityToolkit.Mvvm.Messaging;
using DorleVan.Application.Common.Messaging;
using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation;
using DorleVan.CrossCutting;

namespace DorleVan.Application.DiagnosisDeviceInformation;

/// <summary>
/// Subscribes to authentication messages as soon as it is constructed. Dispose removes the
/// subscription.
/// </summary>
public sealed class EventTriggeredLoaderHandling : IDisposable
{
    private static readonly ILogger Logger = LoggerProvider.GetLogger(MethodBase.GetCurrentMethod()!.DeclaringType!);

    private readonly InfrastructureLoaders _infrastructureLoaders;

    public EventTriggeredLoaderHandling(InfrastructureLoaders infrastructureLoaders)
    {
        _infrastructureLoaders = infrastructureLoaders;
        RegisterHandler();
    }

    public void Dispose()
    {
        WeakReferenceMessenger.Default.Unregister<EventTriggeredLoaderHandling>(this);
    }

    private async void OnAuthenticated(object recipient, OnAuthenticatedMessage obj)
    {
        // Only Open Shell authentication starts the loaders; every other authentication type is
        // ignored.
        if (obj.AuthenticationType != TicketAuthenticationType.OpenShellAuthentication)
        {
            return;
        }

        Logger.LogTrace("Start infrastructure loaders - authentication is done");

        // Each loader is started without waiting for the previous one, so this handler returns
        // before the loads complete.
        _infrastructureLoaders.OnAuthenticatedLoaders.ToList().ForEach(async loader => { await loader.StartLoading(); });
    }

    private void RegisterHandler()
    {
        WeakReferenceMessenger.Default.Register<OnAuthenticatedMessage>(this, OnAuthenticated);
    }
}
