/*
 * MediatR handler for LoadDeviceInformationCommand that starts the program-start loaders one after
 * another, awaiting each before the next.
 */
using System.Reflection;
using MediatR;
using Microsoft.Extensions.Logging;
using DorleVan.CrossCutting;

namespace DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation;

public class LoadDeviceInformationCommandHandler : IRequestHandler<LoadDeviceInformationCommand>
{
    private static readonly ILogger Logger = LoggerProvider.GetLogger(MethodBase.GetCurrentMethod()!.DeclaringType!);
    private readonly InfrastructureLoaders _infrastructureLoaders;

    public LoadDeviceInformationCommandHandler(InfrastructureLoaders infrastructureLoaders)
    {
        _infrastructureLoaders = infrastructureLoaders;
    }

    public async Task<Unit> Handle(LoadDeviceInformationCommand request, CancellationToken cancellationToken)
    {
        Logger.LogTrace("Start infrastructure loaders - program was started");
        
        // Runs in sequence, so a loader that throws stops the loop and its exception reaches the
        // caller. With the empty list that InfrastructureLoaders builds, only the trace message is
        // written.
        foreach (var programStartLoader in _infrastructureLoaders.ProgramStartLoaders)
            await programStartLoader.StartLoading();

        return Unit.Value;
    }
}
