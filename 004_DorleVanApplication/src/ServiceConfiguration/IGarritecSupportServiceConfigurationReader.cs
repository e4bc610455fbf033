/*
 * Reads a list of service configurations for the given soft-recovery settings and whether the
 * country is China, then converts any single configuration into a MainComponent entity.
 */
using DorleVan.Application.ServiceConfiguration.DataTransferObjects;
using DorleVan.Domain.Contexts.Configuration.SoftRecoveryMode;
using DorleVan.Domain.Contexts.TicketData;

namespace DorleVan.Application.ServiceConfiguration;

public interface IGarritecSupportServiceConfigurationReader
{
    List<GarritecSupportServiceConfiguration> ReadGarritecSupportServiceConfiguration(SoftRecoverySettings softRecoverySettings, bool countryIsChina);

    MainComponent ToMainComponentEntity(GarritecSupportServiceConfiguration garritecSupportServiceConfiguration);
}
