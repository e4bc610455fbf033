/*
 * States a device information load moves through: idle, running, then error or success.
 */
namespace DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation;

public enum DeviceInformationLoadingState
{
    Idle,
    Running,
    Error,
    Success
}
