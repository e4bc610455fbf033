/*
 * Empty MediatR request with no data and no result value.
 */
using MediatR;

namespace DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation;

public class LoadDeviceInformationCommand : IRequest
{
}
