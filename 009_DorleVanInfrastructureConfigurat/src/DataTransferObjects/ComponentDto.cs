/*
 * Immutable component node in the configuration tree. It holds display data, its issue categories,
 * its attachment list and whether vehicle data is required. The lists are stored by reference.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace DorleVan.Infrastructure.Configuration.DataTransferObjects
{
    [ExcludeFromCodeCoverage]
    public class ComponentDto
    {
        public ComponentDto(string id, string displayName, string iconFileName, bool needsVehicleData, List<IssueCategoryDto> issueCategoryList, AttachmentInfoListDto attachmentInfoList)
        {
            Id = id;
            DisplayName = displayName;
            IconFileName = iconFileName;
            IssueCategoryList = issueCategoryList;
            NeedsVehicleData = needsVehicleData;
            AttachmentInfoList = attachmentInfoList;
        }

        public AttachmentInfoListDto AttachmentInfoList { get; }
        public string DisplayName { get; }
        public string IconFileName { get; }
        public string Id { get; }
        public List<IssueCategoryDto> IssueCategoryList { get; }
        /// <summary>
        /// The soft-recovery configuration sets this to false for its only component.
        /// </summary>
        public bool NeedsVehicleData { get; }
    }
}
