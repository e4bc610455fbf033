/*
 * Root of the configuration tree. It holds the main components, each of which contains components,
 * issue categories and clarifications.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace DorleVan.Infrastructure.Configuration.DataTransferObjects
{
    [ExcludeFromCodeCoverage]
    public class ConfigurationDto
    {
        public ConfigurationDto(List<MainComponentDto> mainComponentList)
        {
            MainComponentList = mainComponentList;
        }

        public List<MainComponentDto> MainComponentList { get; }
    }
}
