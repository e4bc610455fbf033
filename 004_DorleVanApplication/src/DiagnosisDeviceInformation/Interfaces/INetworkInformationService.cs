/*
 * Reports whether the system is online and supplies the web proxy for a given URL.
 */
namespace DorleVan.Application.DiagnosisDeviceInformation.Interfaces;

using System.Net;

public interface INetworkInformationService
{
    bool IsSystemOnline { get; }
    IWebProxy GetWebProxy(string url);
}
