/*
 * Builds the list of main components by asking the support service configuration reader for
 * entries, passing in the soft recovery settings and the China flag. The same reader then converts
 * each entry into a main component entity.
 */
using System.Collections.Generic;
using System.Linq;
using DorleVan.Application.ServiceConfiguration;
using DorleVan.Domain.Contexts.Configuration.SoftRecoveryMode;
using DorleVan.Domain.Contexts.TicketData;

namespace DorleVan.Infrastructure.Configuration;

public class ConfigurationFactory(IGarritecSupportServiceConfigurationReader garritecSupportServiceConfigurationReader, SoftRecoverySettings softRecoverySettings)
{
    private readonly SoftRecoverySettings _softRecoverySettings = softRecoverySettings;
    private readonly IGarritecSupportServiceConfigurationReader _garritecSupportServiceConfigurationReader = garritecSupportServiceConfigurationReader;

    public List<MainComponent> GenerateMainComponentsFromServiceConfiguration(bool countryIsChina)
    {
        var mainComponents = new List<MainComponent>();
        var serviceConfiguration = _garritecSupportServiceConfigurationReader.ReadGarritecSupportServiceConfiguration(_softRecoverySettings, countryIsChina);

        // A null or empty result is not an error: the method still returns an empty list rather
        // than null, so callers can iterate without checking.
        if (serviceConfiguration is not null && serviceConfiguration.Any())
        {
            foreach (var garritecSupportServiceConfiguration in serviceConfiguration)
            {
                // The result keeps the order in which the reader yields its entries.
                var mainComponent = _garritecSupportServiceConfigurationReader.ToMainComponentEntity(garritecSupportServiceConfiguration);
                mainComponents.Add(mainComponent);
            }
        }

        return mainComponents;
    }
}
