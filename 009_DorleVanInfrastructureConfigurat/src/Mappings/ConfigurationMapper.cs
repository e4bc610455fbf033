/*
 * Turns a configuration DTO tree into domain entities. DtoToEntity maps main components, each main
 * component maps its components, each component maps its issue categories, and each category maps
 * its clarifications, all through LINQ Select with an immediate ToList. The duplicate-ID checker
 * fields are the shared state: each parent method creates a new checker just before it maps its
 * children. An ID therefore only has to be unique among its siblings, not across the whole tree.
 * DtoToEntity first sets the UI culture, so the resource lookups made during mapping, and later
 * ones, use the platform's language.
 */
using Common.Logging;
using DorleVan.Domain.Contexts.DiagnosisDeviceInformation;
using DorleVan.Infrastructure.Configuration.DataTransferObjects;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using DorleVan.Application.DiagnosisDeviceInformation.Interfaces;
using DorleVan.Domain.Contexts.Configuration.Component;
using DorleVan.Domain.Contexts.Configuration.Component.Clarification;
using DorleVan.Domain.Contexts.Configuration.Component.Clarification.AnswerConfigurations;
using DorleVan.Domain.Contexts.Configuration.Component.Clarification.AnswerConfigurations.Base;
using DorleVan.Domain.Contexts.Configuration.Language;
using DorleVan.Domain.Contexts.TicketData;
using DorleVan.Domain.Contexts.TicketData.Attachments;
using DorleVan.Domain.Contexts.TicketData.Clarification;
using DorleVan.Infrastructure.Configuration.Properties;

namespace DorleVan.Infrastructure.Configuration.Mappings
{
    public class ConfigurationMapper : IConfigurationMapper
    {
        private static readonly ILog Logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private readonly Platform _currentPlatform;
        private readonly IPlatformInformationService _platformInformationService;
        /// <summary>
        /// These stay null until the parent mapping method creates them, so the private mapping
        /// methods only work when called from DtoToEntity.
        /// </summary>
        private IdDuplicationChecker<CategoryId> _categoryDuplicationChecker;
        private IdDuplicationChecker<ClarificationId> _clarificationDuplicationChecker;
        private IdDuplicationChecker<ComponentId> _componentDuplicationChecker;
        private IdDuplicationChecker<MainComponentId> _mainComponentDuplicationChecker;

        public ConfigurationMapper(Platform currentPlatform, IPlatformInformationService platformInformationService)
        {
            _currentPlatform = currentPlatform;
            _platformInformationService = platformInformationService;
        }

        public ConfigurationEntity DtoToEntity(ConfigurationDto dto)
        {
            try
            {
                // CurrentUICulture is what Resources.ResourceManager uses when no culture is
                // passed, so prepopulated values and checklist labels resolved below come out in
                // this language.
                CultureInfo.CurrentUICulture = new CultureInfo(_platformInformationService.GetUiLanguageSync());
            }
            catch (Exception e)
            {
                // Any failure, whether from the service or from an invalid culture name, ends in
                // the same fallback.
                Logger.Error(
                    "Could not determine dpapi language for clarification translations (resources). Falling back to EN.",
                    e);
                CultureInfo.CurrentUICulture = new CultureInfo("EN");
            }

            // A new checker per call keeps IDs from an earlier DtoToEntity call from counting as
            // duplicates.
            _mainComponentDuplicationChecker = new IdDuplicationChecker<MainComponentId>();
            // The platform filter runs after mapping, so main components for other platforms are
            // still fully mapped and checked for duplicate IDs. ToList forces the mapping to
            // finish here.
            return new ConfigurationEntity(dto.MainComponentList.Select(MainComponentDtoToEntity).Where(FilterForPlatform).ToList());
        }

        private IEnumerable<AttachmentInfo> AttachmentInfoListDtoToEntity(AttachmentInfoListDto dto)
        {
            var list = new List<AttachmentInfo>();
            foreach (var attachmentInfoDto in dto.AttachmentInfoList)
            {
                // Any attachment info type other than Direct or Pattern is skipped without an
                // error.
                switch (attachmentInfoDto.AttachmentInfoType)
                {
                    case AttachmentInfoType.Direct:
                        list.Add(new AttachmentFromSupportPackage(attachmentInfoDto.Value));
                        break;
                    case AttachmentInfoType.Pattern:
                        list.Add(new AttachmentAdditionFromPattern(attachmentInfoDto.Value, attachmentInfoDto.Range, attachmentInfoDto.Limit, attachmentInfoDto.MaxFileSizeInBytes));
                        break;
                }
            }

            return list;
        }

        private CategoryToClarificationRelation CategoryDtoToEntity(IssueCategoryDto dto)
        {
            var categoryId = new CategoryId(dto.Id);
            // Uses the checker that ComponentDtoToEntity created for the current component.
            _categoryDuplicationChecker.AssertDoesNotExistYet(categoryId);
            var category = new Category(categoryId, new ConfigurationTranslationResolver(dto.Label), dto.CreateStatusFile, dto.SkipClarificationSummary, dto.SkipAttachments,
                ClarificationPredictionDtoToEntity(dto.ClarificationPredictionDto), dto.RtsLabel);

            // Reset per category, so two categories may reuse a clarification ID but one category
            // may not.
            _clarificationDuplicationChecker = new IdDuplicationChecker<ClarificationId>();
            // A null ClarificationList gives a category with no clarifications. The lazy Select
            // runs at the ToList below, after the reset above.
            var clarificationConfigurationList = dto.ClarificationList != null ? dto.ClarificationList.Select(ClarificationDtoToEntity) : new List<ClarificationConfiguration>();

            return new CategoryToClarificationRelation(category, clarificationConfigurationList.ToList());
        }

        private ClarificationPrediction ClarificationPredictionDtoToEntity(ClarificationPredictionDto dto)
        {
            // A missing prediction maps to null instead of an empty prediction.
            if (dto == null) return null;

            return new ClarificationPrediction(dto.QuestionAnswerPredictions.Select(qapDto =>
                    new QuestionAnswerPredictions(qapDto.Qas.Select(qasDto =>
                            new QuestionAnswers(qasDto.QuestionId, qasDto.Answer))
                        .ToList(),
                        new Prediction(qapDto.Prediction.OperationStep, qapDto.Prediction.Symptom, qapDto.Prediction.UseCase)))
                .ToList());
        }

        private ClarificationConfiguration ClarificationDtoToEntity(ClarificationDto dto)
        {
            var clarificationId = new ClarificationId(dto.Id);
            _clarificationDuplicationChecker.AssertDoesNotExistYet(clarificationId);
            return new ClarificationConfiguration(clarificationId, new ConfigurationTranslationResolver(dto.Label), GetAnswer(dto), dto.IsMandatory);
        }

        private ComponentToCategoryRelation ComponentDtoToEntity(ComponentDto dto)
        {
            var componentId = new ComponentId(dto.Id);
            _componentDuplicationChecker.AssertDoesNotExistYet(componentId);
            var component = new Component(componentId, dto.DisplayName, dto.IconFileName, dto.NeedsVehicleData, AttachmentInfoListDtoToEntity(dto.AttachmentInfoList));

            // Category IDs only need to be unique within one component.
            _categoryDuplicationChecker = new IdDuplicationChecker<CategoryId>();
            var categoryList = dto.IssueCategoryList.Select(CategoryDtoToEntity);

            return new ComponentToCategoryRelation(component, categoryList.ToList());
        }

        private bool FilterForPlatform(MainComponentToComponentRelation arg)
        {
            // Keeps a main component only if one of its platforms equals the current platform. An
            // empty platform list drops it.
            return arg.MainComponent.Platforms.Any(validPlatform => validPlatform.Equals(_currentPlatform));
        }

        /// <summary>
        /// The options are tested in a fixed order and the first non-null one wins. For example, a
        /// DTO with both YesNo and MultipleChoice set becomes a yes/no answer. A DTO with no option
        /// set throws.
        /// </summary>
        private AnswerConfiguration GetAnswer(ClarificationDto clarificationDto)
        {
            if (clarificationDto.Input != null)
            {
                return new AnswerConfigurationInput();
            }
            if (clarificationDto.InputPrepopulated != null)
            {
                // The prepopulated value is a resource key resolved now in the current UI culture.
                // A missing key or a non-string resource gives placeholder text.
                return new AnswerConfigurationInputPrepopulated((Resources.ResourceManager.GetObject(clarificationDto.InputPrepopulated.PrepopulatedValue) as string ?? "!Translation missing!"));
            }
            if (clarificationDto.InputSystemProvided != null)
            {
                return new AnswerConfigurationInputSystemProvided(clarificationDto.InputSystemProvided.AnswerProvider);
            }
            if (clarificationDto.YesNo != null)
            {
                return new AnswerConfigurationYesNo();
            }
            if (clarificationDto.MultipleChoice != null)
            {
                // Choices stay unresolved resolvers, so they translate whenever Resolve is called,
                // unlike checklist labels.
                return new AnswerConfigurationMultipleChoice(clarificationDto.MultipleChoice.Choices.Select(mc => (IConfigurationTranslationResolver)new ConfigurationTranslationResolver(mc)).ToList(),
                    clarificationDto.MultipleChoice.ZeroBasedPrepopulatedChoice);
            }
            if (clarificationDto.SystemProvidedMultipleChoice != null)
            {
                return new AnswerConfigurationMultipleChoiceSystemProvided(clarificationDto.SystemProvidedMultipleChoice.Provider);
            }
            if (clarificationDto.Checklist != null)
            {
                // Checklist labels are resolved to strings immediately, which fixes their language
                // at mapping time.
                return new AnswerConfigurationChecklist(clarificationDto.Checklist.Label.Select(label => new ConfigurationTranslationResolver(label).Resolve()).ToList());
            }

            throw new ArgumentException("Unknown option for a clarification style. ", nameof(clarificationDto));
        }

        private MainComponentToComponentRelation MainComponentDtoToEntity(MainComponentDto dto)
        {
            var mainComponentId = new MainComponentId(dto.Id);
            _mainComponentDuplicationChecker.AssertDoesNotExistYet(mainComponentId);
            // ValidPlatforms is a comma-separated list, so "A,B" yields two platforms. Split does
            // not trim, so "A, B" passes " B" unchanged.
            var platforms = dto.ValidPlatforms.Split(',').Select(platformString => Platform.FromFilterName(platformString, false)).ToArray();
            var mainComponent = new MainComponent(mainComponentId, dto.DisplayName, dto.IconFileName, platforms);

            // Component IDs only need to be unique within one main component.
            _componentDuplicationChecker = new IdDuplicationChecker<ComponentId>();
            var componentList = dto.ComponentList.Select(ComponentDtoToEntity);

            return new MainComponentToComponentRelation(mainComponent, componentList.ToList());
        }
    }
}
