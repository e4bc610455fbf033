using System.Reflection;
using CommunityToolkit.Mvvm.Messaging;
using DorleVan.Application.Common.Messaging;
using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation;
using DorleVan.CrossCutting;
using Microsoft.Extensions.Logging;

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
        WeakReferenceMessenger.Default.Unregister<OnAuthenticatedMessage>(this);
    }

    private async void OnAuthenticated(object recipient, OnAuthenticatedMessage obj)
    {
        // Only a first sign-in starts the loaders; a re-authentication (retry after login) keeps
        // the data already loaded.
        if (obj.AuthenticationType != AuthenticationType.FirstTime)
        {
            return;
        }

        Logger.LogTrace("Start infrastructure loaders - authentication is done");

        // Each loader is started without waiting for the previous one; a start that throws is
        // logged here instead of escaping this async void handler.
        try
        {
            await Task.WhenAll(_infrastructureLoaders.OnAuthenticatedLoaders.Select(loader => loader.StartLoading()));
        }
        catch (Exception exception)
        {
            Logger.LogError(exception, "Could not start the infrastructure loaders.");
        }
    }

    private void RegisterHandler()
    {
        WeakReferenceMessenger.Default.Register<OnAuthenticatedMessage>(this, OnAuthenticated);
    }
}
