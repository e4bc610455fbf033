/*
 * Holds one list of main components between calls. Set stores the reference as given, and Get
 * returns it or throws if Set has not run or was given null.
 */
using System;
using System.Collections.Generic;
using DorleVan.Application.Common.Interfaces;
using DorleVan.Domain.Contexts.TicketData;

namespace DorleVan.Infrastructure.Configuration;

public class ConfigurationService : IConfigurationService
{
    private List<MainComponent> _mainComponents;

    public List<MainComponent> Get()
    {
        return _mainComponents ?? throw new NullReferenceException("configuration entity is null when it should not be.");
    }

    public void Set(List<MainComponent> mainComponents)
    {
        _mainComponents = mainComponents;
    }
}
