/*
 * Top-level grouping of components. ValidPlatforms is one string. The soft-recovery configuration
 * fills it with comma-joined platform filter names, for example "A,B" for two platforms A and B.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace DorleVan.Infrastructure.Configuration.DataTransferObjects
{
    [ExcludeFromCodeCoverage]
    public class MainComponentDto
    {
        #region Constructors and Destructors

        public MainComponentDto(string id, string displayName, string iconFileName, List<ComponentDto> componentList, string validPlatforms)
        {
            Id = id;
            DisplayName = displayName;
            IconFileName = iconFileName;
            ComponentList = componentList;
            ValidPlatforms = validPlatforms;
        }

        #endregion

        #region Public Properties

        public List<ComponentDto> ComponentList { get; }
        public string DisplayName { get; }
        public string IconFileName { get; }
        public string Id { get; }
        public string ValidPlatforms { get; }

        #endregion
    }
}
