/*
 * Builds the request body for creating a ticket in the retail ticket service from a ticket, its
 * upload result and predicted field codes. CreateBodyDto first awaits the system-provided choices
 * so that the ticket can produce its problem-description data. It then combines a plain-text
 * description, a list of id/value field pairs, the mapped attachments and a context holding title,
 * user, outlet, country and language. GetTicketTitle feeds both the context title and the first
 * line of the description, so both follow the same title rules. An exception anywhere in the
 * assembly is logged and rethrown as TicketDataInsufficientException, but an attachment that fails
 * to map is only logged and skipped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using DorleVan.Domain.Contexts.DiagnosisDeviceInformation.LoaderData;
using Common.Logging;
using DorleVan.Application.Common.Exceptions;
using DorleVan.Domain.Contexts.Configuration.SoftRecoveryMode;
using DorleVan.Domain.Contexts.Prediction.PredictionCodes;
using DorleVan.Domain.Contexts.TicketData.Users;
using DorleVan.Infrastructure.RTS.Core;
using DorleVan.Application.RTS.Attachments;
using DorleVan.Application.RTS.Interfaces;
using DorleVan.Domain.Contexts.Prediction;
using DorleVan.Domain.Contexts.TicketData;
using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation;
using SupportPackagesShared.DataTypes;
using DorleVan.Infrastructure.RTS.Mappings;
using DorleVan.Infrastructure.RTS.DataTransferObjects.Ticket;
using Attachment = DorleVan.Infrastructure.RTS.DataTransferObjects.Ticket.AttachmentDto;

namespace DorleVan.Infrastructure.RTS
{
    /// <summary>
    /// The class's own fields are readonly and set once in the constructor, so repeated
    /// CreateBodyDto calls share only the injected services.
    /// </summary>
    public class BodyDtoCreator : IBodyDtoCreator
    {
        /// <summary>
        /// Sent as the Company field value on every ticket, whatever the ticket data holds.
        /// </summary>
        private const string BifCompanyBradetoDorberio = "Bradeto-Dorberio AG (Cars/Van)";
        /// <summary>
        /// Static, so every instance writes to one logger named after the declaring type.
        /// </summary>
        private static readonly ILog Logger = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod()!.DeclaringType!);
        private readonly IAttachmentMapper _attachmentMapper;
        private readonly IRetailTicketServiceClientSettings _settings;
        private readonly SoftRecoverySettings _softRecoverySettings;
        private readonly ISystemProvidedDataProvider _systemProvidedDataProvider;

        public BodyDtoCreator(IRetailTicketServiceClientSettings settings,
                          IAttachmentMapper attachmentMapper,
                          ISystemProvidedDataProvider systemProvidedDataProvider,
                          SoftRecoverySettings softRecoverySettings)
        {
            _settings = settings;
            _attachmentMapper = attachmentMapper;
            _systemProvidedDataProvider = systemProvidedDataProvider;
            _softRecoverySettings = softRecoverySettings;
        }

        /// <summary>
        /// A null ticket or uploadAttachmentInfo throws inside the try, so it reaches the caller as
        /// TicketDataInsufficientException rather than as a NullReferenceException.
        /// </summary>
        public async Task<TicketCreationRequestDto> CreateBodyDto(ITicketData ticket, bool componentNeedsVehicleData, UploadAttachmentInfo uploadAttachmentInfo, PredictedFieldContentOrFallback predictedFieldContentOrFallback)
        {
            try
            {
                var aloaLink = uploadAttachmentInfo.GetAloaLinkOrEmpty();
                var attachmentList = CreateAttachmentList(uploadAttachmentInfo.GetFileListOrEmptyFileList());
                var ticketToUpdate = ticket;
                // The system-provided choices must be loaded first because
                // GetProblemDescriptionData needs them to build the description data that the
                // title and the description text use.
                var systemProvidedChoicesAndValues = await _systemProvidedDataProvider.GetSystemProvidedChoicesAndValues();
                var problemDescriptionData = ticketToUpdate.GetProblemDescriptionData(systemProvidedChoicesAndValues);
                ticketToUpdate = null;

                // Country falls back to RtsFieldFallbackValues.Country when the device data, its
                // country or its iso name is null, and is otherwise upper-cased, so "de" becomes
                // "DE". The language list always holds exactly one entry: the lower-cased iso
                // name, or the fallback when XsfContactPersonLanguage is null. A null UsersInfo
                // gives a null user id, and the outlet carries only OutletId.
                var ticketCreationRequestDto =
                  new TicketCreationRequestDto(_settings.DiagnosisTopicId,
                    CreateTicketDescription(problemDescriptionData, aloaLink, ticket.UsersInfo?.ContactInfo),
                    CreateFieldList(ticket, componentNeedsVehicleData, predictedFieldContentOrFallback),
                    attachmentList,
                    new ContextDto(GetTicketTitle(problemDescriptionData),
                      "",
                      ticket.UsersInfo?.AuthenticatedUser.UserId,
                      new OutletDto(null,
                        ticket.Workshop?.OutletId,
                        null),
                      ticket.DiagnosisDeviceData?.Country?.IsoName?.ToUpperInvariant() ?? RtsFieldFallbackValues.Country,
                      new List<string> { ticket.XsfContactPersonLanguage?.IsoName.ToLowerInvariant() ?? RtsFieldFallbackValues.XsfLanguage },
                      new MessageDto(null, null, null)));
                return ticketCreationRequestDto;
            }
            catch (Exception e)
            {
                // The original message and exception are kept as the inner exception, so callers
                // catch one exception type but can still see the cause.
                Logger.Error("Could not create data to post new ticket!", e);
                throw new TicketDataInsufficientException(e.Message, e);
            }
        }

        /// <summary>
        /// Maps each support package file to an attachment. A file whose mapping throws is logged
        /// with its path and left out, so the result can be shorter than the input, and an empty
        /// input gives an empty list.
        /// </summary>
        private List<Attachment> CreateAttachmentList(IEnumerable<SupportPackageFile> supportPackageFiles)
        {
            List<Attachment> attachmentList = new List<Attachment>();
            foreach (var supportPackageFile in supportPackageFiles)
            {
                try
                {
                    attachmentList.Add(_attachmentMapper.FromSupportPackageFile(supportPackageFile));
                }
                catch (Exception e)
                {
                    Logger.Error("Error while mapping and adding a support package result file (string) as Attachment! Will skip this file: " + supportPackageFile?.Path +
                                 ".", e);
                }
            }

            return attachmentList;
        }

        /// <summary>
        /// Always adds DataStatus, the three prediction codes, SystemNumber, SerialNumber, AddOns,
        /// InterfaceSourceSystem, Company and exactly one DefaultControlUnitChanged entry. Keyword,
        /// error code, vehicle and control-unit fields depend on the ticket and on
        /// componentNeedsVehicleData.
        /// </summary>
        private List<IdValueTupleDto> CreateFieldList(ITicketData ticket,
                              bool componentNeedsVehicleData,
                              PredictedFieldContentOrFallback predictedFieldContentOrFallback)
        {
            var fieldList = new List<IdValueTupleDto>();

            // Falls back to the configured status id when the device data or its status is
            // missing.
            fieldList.Add(new IdValueTupleDto(RtsFields.DataStatus.Id, ticket.DiagnosisDeviceData?.DataStatus?.Id ?? _settings.FallbackDataStatusId));
            // Each predicted value is cast to PredictionCode and its Code is sent as text.
            fieldList.Add(new IdValueTupleDto(RtsFields.UseCase.Id, ((PredictionCode)predictedFieldContentOrFallback.UseCase).Code.ToString()));
            fieldList.Add(new IdValueTupleDto(RtsFields.OperationStep.Id, ((PredictionCode)predictedFieldContentOrFallback.OperationStep).Code.ToString()));
            fieldList.Add(new IdValueTupleDto(RtsFields.Symptom.Id, ((PredictionCode)predictedFieldContentOrFallback.Symptom).Code.ToString()));

            // Missing device values become empty strings instead of null, so these three fields
            // are always sent with a value.
            fieldList.Add(new IdValueTupleDto(RtsFields.SystemNumber.Id, ticket.DiagnosisDeviceData?.SystemNumber ?? string.Empty));
            fieldList.Add(new IdValueTupleDto(RtsFields.SerialNumber.Id, ticket.DiagnosisDeviceData?.SerialNumber ?? string.Empty));
            fieldList.Add(new IdValueTupleDto(RtsFields.AddOns.Id, ticket.DiagnosisDeviceData?.AddOns ?? string.Empty));
            fieldList.Add(new IdValueTupleDto(RtsFields.InterfaceSourceSystem.Id, RtsFieldFallbackValues.InterfaceSourceSystem));
            fieldList.Add(new IdValueTupleDto(RtsFields.Company.Id, BifCompanyBradetoDorberio));

            // Added only when a category is selected and its RtsKeyword is not null; an empty
            // keyword is still added.
            var keyword = ticket.GetSelectedCategory()?.Category.RtsKeyword;
            if (keyword != null)
                fieldList.Add(new IdValueTupleDto(RtsFields.Keyword.Id, keyword));

            var errorCode = ticket.Incident?.ErrorCode;
            // errorCode will only be added if a value is actually avaliable, otherwise the "DTC" field will be removed in the RTS
            if (!string.IsNullOrWhiteSpace(errorCode))
                fieldList.Add(new IdValueTupleDto(RtsFields.ErrorCode.Id, new string(errorCode.Take(100).ToArray())));

            // Brand and Category are sent with a null value when the vehicle data or its localized
            // entry is missing, while DiogenesName falls back to an empty string.
            if (componentNeedsVehicleData)
            {
                fieldList.AddRange(new List<IdValueTupleDto>
                {
                  new IdValueTupleDto(RtsFields.Brand.Id, ticket.VehicleData?.BrandLocalized?.Id),
                  new IdValueTupleDto(RtsFields.DiogenesName.Id, ticket.VehicleData?.EcuDiogenesName ?? string.Empty),
                  new IdValueTupleDto(RtsFields.Category.Id, ticket.VehicleData?.ProductGroupLocalized?.Id),
                });
                // Adds zero, one or two vehicle id entries, depending on which of FIN and VIN are
                // present.
                fieldList.AddRange(SelectVehicleId(ticket.VehicleData?.Fin, ticket.VehicleData?.Vin));

                // The "is true" test treats null vehicle data or a null flag as not changed.
                // Inside this branch VehicleData is therefore known to be non-null.
                if (ticket.VehicleData?.ControlUnitWasChanged is true)
                {
                    fieldList.AddRange(new List<IdValueTupleDto>
                    {
                       new IdValueTupleDto(RtsFields.DefaultControlUnitChanged.Id, _settings.DefaultControlUnitChanged),
                       new IdValueTupleDto(RtsFields.OldControlUnitPartNumber.Id, ticket.VehicleData.OldControlUnitNumber),
                       new IdValueTupleDto(RtsFields.NewControlUnitPartNumber.Id, ticket.VehicleData.NewControlUnitNumber),
                    });
                }
                else
                {
                    fieldList.Add(new IdValueTupleDto(RtsFields.DefaultControlUnitChanged.Id, _settings.DefaultControlUnitNotChanged));
                }
            }
            else
            {
                // The not-changed marker is also sent when no vehicle data is needed, so the field
                // is present on every ticket.
                fieldList.Add(new IdValueTupleDto(RtsFields.DefaultControlUnitChanged.Id, _settings.DefaultControlUnitNotChanged));
            }
            return fieldList;
        }

        /// <summary>
        /// Writes the title, the problem description, the error block when present, the additional
        /// contact when enabled, and the link hint, in that order. Each section ends with a space
        /// and a line break, and a null problemDescriptionData leaves the title and description
        /// lines empty unless soft recovery sets the title.
        /// </summary>
        private string CreateTicketDescription(ProblemDescriptionData? problemDescriptionData, string aloaLink, ContactInfo? usersInfoContactInfo)
        {
            var ticketDescription = new StringBuilder();
            ticketDescription.Append(GetTicketTitle(problemDescriptionData)).AppendLine(" ");
            ticketDescription.Append(GetTicketProblemDescription(problemDescriptionData)).AppendLine(" ");

            if (problemDescriptionData?.ErrorCodeAndErrorData is not null)
            {
                ticketDescription.Append(GetErrorCodeAndErrorData(problemDescriptionData.ErrorCodeAndErrorData)).AppendLine(" ");
            }

            if (usersInfoContactInfo?.UseAdditionalContactPerson == true)
            {
                ticketDescription.AppendLine(GetAdditionalUser(usersInfoContactInfo));
            }

            // With an empty link this adds only a line break.
            ticketDescription.AppendLine(GetAloaLinkDataForTicketDescription(aloaLink));

            return ticketDescription.ToString();
        }

        /// <summary>
        /// The returned text already ends with a line break, and the caller's AppendLine adds
        /// another, so a blank line follows the contact address.
        /// </summary>
        private string GetAdditionalUser(ContactInfo usersInfoContactInfo)
        {
            var additionalUserString = new StringBuilder();
            additionalUserString.Append($"Additional contact person e-mail address: {usersInfoContactInfo.AdditionalContactPerson}").AppendLine(" ");
            return additionalUserString.ToString();
        }

        private string GetAloaLinkDataForTicketDescription(string aloaLink)
        {
            // A null or empty link is returned unchanged, so no hint label appears in the
            // description.
            if (string.IsNullOrEmpty(aloaLink))
            { return aloaLink; }

            // Inserts the link into the AloaUrlHintLabel resource format string.
            return string.Format(Properties.Resources.AloaUrlHintLabel, aloaLink);
        }

        /// <summary>
        /// For ErrorCode "X1" and ErrorData ["a", "b"], this produces the lines "Error code: X1",
        /// "Error data:", " - a" and " - b", each followed by a line break.
        /// </summary>
        private string GetErrorCodeAndErrorData(IErrorCodeAndErrorData errorCodeAndErrorData)
        {
            var dtcFullInfo = new StringBuilder();

            dtcFullInfo.Append($"Error code: {errorCodeAndErrorData.ErrorCode}").AppendLine(" ");
            dtcFullInfo.AppendLine("Error data: ");
            errorCodeAndErrorData.ErrorData.ForEach(errorData => dtcFullInfo.Append($" - {errorData}").AppendLine(" "));
            return dtcFullInfo.ToString();
        }

        /// <summary>
        /// Writes one "Question **** Answer" line for each pair with a non-empty answer, then a
        /// blank line and the additional description. A null QuestionAnswerPairs only logs a
        /// warning and still writes the additional description, and null data gives an empty
        /// string.
        /// </summary>
        private string GetTicketProblemDescription(ProblemDescriptionData? problemDescriptionData)
        {
            StringBuilder problemDescription = new StringBuilder();
            if (problemDescriptionData is not null)
            {
                if (problemDescriptionData.QuestionAnswerPairs is not null)
                {
                    foreach (var questionAnswerPair in problemDescriptionData.QuestionAnswerPairs)
                    {
                        if (!string.IsNullOrEmpty(questionAnswerPair.Answer))
                        {
                            problemDescription.Append(questionAnswerPair.Question).Append(" **** ").Append(questionAnswerPair.Answer).AppendLine(" ");
                        }
                    }
                }
                else
                {
                    Logger.Warn("No answered questions found to create ticket description field!");
                }

                problemDescription.AppendLine(" ");
                problemDescription.Append(problemDescriptionData.AdditionalDescription);
            }

            return problemDescription.ToString();
        }

        private string GetTicketTitle(ProblemDescriptionData? problemDescriptionData)
        {
            // Both the active flag and the SoftRecoveryActiveSettings runtime type are required
            // before the fixed headline replaces the title built from the ticket.
            if (_softRecoverySettings.SoftRecoveryModeActive && _softRecoverySettings is SoftRecoveryActiveSettings)
            {
                return DorleVan.Infrastructure.RTS.Properties.Resources.SoftRecoveryTicketHeadline;
            }

            StringBuilder ticketTitle = new StringBuilder();
            if (problemDescriptionData is not null)
            {
                // The additional title is appended after " - " only when it is non-empty, so
                // "Engine" and "Noise" give "Engine - Noise", and "Engine" alone stays "Engine".
                ticketTitle.Append(problemDescriptionData.DefaultTitle);
                if (!string.IsNullOrEmpty(problemDescriptionData.AdditionalTitle))
                    ticketTitle.Append(" - ").Append(problemDescriptionData.AdditionalTitle);
            }

            return ticketTitle.ToString();
        }

        /// <summary>
        /// A non-blank FIN equal to the VIN gives FIN only. A different VIN that is non-blank gives
        /// both, and a blank VIN gives FIN only. A blank FIN gives VIN alone when the VIN is
        /// non-blank, and an empty list when both are blank. Equals is ordinal, so "abc" and "ABC"
        /// give both entries.
        /// </summary>
        private IEnumerable<IdValueTupleDto> SelectVehicleId(string? vehicleDataFin, string? vehicleDataVin)
        {
            List<IdValueTupleDto> vehicleId = new List<IdValueTupleDto>();

            if (vehicleDataFin is not null && !string.IsNullOrWhiteSpace(vehicleDataFin))
            {
                if (vehicleDataFin.Equals(vehicleDataVin))
                {
                    vehicleId.Add(new IdValueTupleDto(RtsFields.Fin.Id, vehicleDataFin));
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(vehicleDataVin))
                    {
                        vehicleId.AddRange(new List<IdValueTupleDto>( new []{new IdValueTupleDto(RtsFields.Fin.Id, vehicleDataFin), new IdValueTupleDto(RtsFields.Vin.Id, vehicleDataVin)}));
                    }
                    else
                    {
                        vehicleId.Add(new IdValueTupleDto(RtsFields.Fin.Id, vehicleDataFin));
                    }
                }
            }
            else if (!string.IsNullOrWhiteSpace(vehicleDataVin))
            {
                vehicleId.Add(new IdValueTupleDto(RtsFields.Vin.Id, vehicleDataVin));
            }

            return vehicleId;
        }
    }
}
