/*
 * Builds a fixed, hard-coded configuration tree for soft-recovery mode, with no external input.
 * The tree holds one main component with id "SRM", which contains one component, which has one
 * issue category with a single free-text clarification. The component also carries a fixed list of
 * file-pattern attachments to collect. The result is limited to two diagnosis-pad platforms. Each
 * call builds new lists and DTOs, so callers can change the returned tree without affecting later
 * calls.
 */
using System.Collections.Generic;
using DorleVan.Domain.Contexts.Configuration;
using static DorleVan.Domain.Contexts.DiagnosisDeviceInformation.Platform;
using DorleVan.Domain.Contexts.TicketData.Attachments;
using DorleVan.Infrastructure.Configuration.DataTransferObjects;
using DorleVan.Infrastructure.Configuration.Simulation;

namespace DorleVan.Infrastructure.Configuration.Input
{
    public class BaseConfigurationForSoftRecoveryModeData : ConfigurationData
    {
        #region Overrides of  ConfigurationData

        public override ConfigurationDto GetConfigurationDto()
        {
            var clarificationDtoFactory = new ClarificationDtoFactory();
            var clarificationInputTypeDtoFactory = new ClarificationInputTypeDtoFactory();

            // string.Join with "," yields a single string of the two platform filter names, in
            // this order, for MainComponentDto.ValidPlatforms.
            var validPlatforms = string.Join(",", GarritecDiagnosisPad1.FilterName, GarritecDiagnosisPad2.FilterName);

            var componentList = new List<ComponentDto>();

            // The component id and the main component id are both "SRM". Display texts here are
            // resource keys, not translated text. The icon is an empty string, not null.
            var componentId = "SRM";
            var componentDisplayName = ResxHelper.SRM.Key;
            var componentIconFileName = string.Empty;
            var needsVehicleData = false;

            // The single category "SRM_1" has one clarification with id "1", a resource-key label
            // and a plain input answer type. The factory's final argument is true. The flags set
            // only the clarification summary to be skipped, and the prediction and label stay
            // null.
            var issueCategoryList = new List<IssueCategoryDto>
            {
                new IssueCategoryDto("SRM_1", ResxHelper.SRM.Key, new List<ClarificationDto>
                {
                    clarificationDtoFactory.Create("1", ResxHelper.SRM.COMP_.CAT.CAT_Bitte_beschreiben_Sie.Key,
                        clarificationInputTypeDtoFactory.Create(), true)
                }, false, true, false)
            };

            // Ids are strings and skip numbers: 1–9 for log locations, 21–24 for configuration
            // locations, and 31 for a single data file. Every entry is a Pattern with all bounds
            // null, so no time range, count or size limit is set.
            var attachmentsInfoList = new List<AttachmentInfoDto>
            {
                new AttachmentInfoDto("1", AttachmentInfoType.Pattern,
                    @"c:\ProgramData\Fabrikam-Motors\UserData\logs\ConfigAssist\*.*", null, null, null),
                new AttachmentInfoDto("2", AttachmentInfoType.Pattern,
                    @"c:\ProgramData\Fabrikam-Motors\UserData\logs\UpdateCenter\*.*", null, null, null),
                new AttachmentInfoDto("3", AttachmentInfoType.Pattern,
                    @"c:\ProgramData\Fabrikam-Motors\UserData\logs\UpdateCenterMaintenanceService\*.*", null, null, null),
                new AttachmentInfoDto("4", AttachmentInfoType.Pattern,
                    @"c:\ProgramData\Fabrikam-Motors\UserData\logs\GarritecUpdateService\*.*", null, null, null),
                new AttachmentInfoDto("5", AttachmentInfoType.Pattern,
                    @"c:\ProgramData\Fabrikam-Motors\UserData\logs\GarritecUpdateServiceDeviceInfoService\*.*", null, null, null),
                new AttachmentInfoDto("6", AttachmentInfoType.Pattern,
                    @"c:\ProgramData\Fabrikam-Motors\UserData\logs\GarritecUpdateServiceLight\*.*", null, null, null),
                new AttachmentInfoDto("7", AttachmentInfoType.Pattern,
                    @"c:\ProgramData\Fabrikam-Motors\UserData\logs\GarritecUpdateServiceManager\*.*", null, null, null),
                new AttachmentInfoDto("8", AttachmentInfoType.Pattern,
                    @"c:\ProgramData\Fabrikam-Motors\UserData\logs\GarritecUpdateServiceRedirector\*.*", null, null, null),
                new AttachmentInfoDto("9", AttachmentInfoType.Pattern,
                    @"c:\Windows\inf\setupapi.dev.log", null, null, null),
                new AttachmentInfoDto("21", AttachmentInfoType.Pattern,
                    @"c:\ProgramData\Fabrikam-Motors\UserData\config\ConfigAssist\*.*", null, null, null),
                new AttachmentInfoDto("22", AttachmentInfoType.Pattern,
                    @"c:\ProgramData\Fabrikam-Motors\UserData\config\UpdateCenter\*.*", null, null, null),
                new AttachmentInfoDto("23", AttachmentInfoType.Pattern,
                    @"c:\ProgramData\Fabrikam-Motors\UserData\config\networkAPI\*.*", null, null, null),
                new AttachmentInfoDto("24", AttachmentInfoType.Pattern,
                    @"c:\Program Files (x86)\Fabrikam-Motors\DiagnosisPlatformApi\*.xml", null, null, null),
                new AttachmentInfoDto("31", AttachmentInfoType.Pattern,
                    @"c:\ProgramData\Fabrikam-Motors\UserData\data\GarritecUpdateServiceManager\xusm.sqlite3", null, null, null)
            };

            var component = new ComponentDto(componentId, componentDisplayName, componentIconFileName,
                needsVehicleData, issueCategoryList, new AttachmentInfoListDto(attachmentsInfoList));

            componentList.Add(component);

            // The main component takes the same "SRM" id, with empty display name and icon. It
            // carries the platform restriction built above.
            var mainComponent = new MainComponentDto("SRM", string.Empty, string.Empty, componentList, validPlatforms);

            var mainComponentList = new List<MainComponentDto>
            {
                mainComponent
            };

            // Returns a tree with exactly one main component.
            return new ConfigurationDto(mainComponentList);
        }
        #endregion
    }
}
