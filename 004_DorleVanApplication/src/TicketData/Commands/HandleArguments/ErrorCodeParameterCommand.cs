/*
 * Records an error code from the arguments and signals the acquisition synchronizer. An empty or
 * null code signals true. Otherwise the code is stored as an incident with empty lists, then false
 * is signalled.
 */
using MediatR;
using DorleVan.Application.DiagnosisDeviceInformation.Services;
using DorleVan.Domain.Contexts.TicketData;
using DorleVan.Domain.Contexts.TicketData.Setters;

namespace DorleVan.Application.TicketData.Commands.HandleArguments;

public class ErrorCodeParameterCommand : IRequest<Unit>
{
    public ErrorCodeParameterCommand(string errorCode)
    {
        ErrorCode = errorCode;
    }

    public string ErrorCode { get; }
}

public class ErrorCodeParameterCommandHandler : IRequestHandler<ErrorCodeParameterCommand, Unit>
{
    private readonly IErrorCodeAcquisitionSynchronizer _errorCodeAcquisitionSynchronizer;
    private readonly ITicketSetterService _ticketSetterService;

    public ErrorCodeParameterCommandHandler(ITicketSetterService ticketSetterService, IErrorCodeAcquisitionSynchronizer errorCodeAcquisitionSynchronizer)
    {
        _ticketSetterService = ticketSetterService;
        _errorCodeAcquisitionSynchronizer = errorCodeAcquisitionSynchronizer;
    }

    public async Task<Unit> Handle(ErrorCodeParameterCommand request, CancellationToken cancellationToken)
    {
        // IsNullOrEmpty treats a whitespace-only string such as " " as a real code and stores it.
        if (string.IsNullOrEmpty(request.ErrorCode))
        {
            _errorCodeAcquisitionSynchronizer.Signal(true);
        }
        else
        {
            await _ticketSetterService.SetIncident(new Incident(request.ErrorCode, new List<string>(), new List<int>()));
            // The false signal is sent only after SetIncident has completed.
            _errorCodeAcquisitionSynchronizer.Signal(false);
        }

        return Unit.Value;
    }
}
