/*
 * Returns symptom predictions for a ticket, or preset values when they cannot be obtained.
 * GetPredictionsOrFallback returns soft recovery defaults when that mode is active. Otherwise it
 * builds an authorization string from the ticket's diagnosis device and a text problem description
 * from the ticket, its answered clarifications and system-provided data. It sends both, with the
 * vehicle's ECU name, to the prediction data service. Only failures of that last call give the
 * configured fallback values.
 */
using System;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using Common.Logging;
using DorleVan.Application.Common.Mappings;
using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation;
using DorleVan.Application.PredictionService.Interfaces;
using DorleVan.Domain.Contexts.TicketData;
using DorleVan.Domain.Contexts.Configuration.SoftRecoveryMode;
using DorleVan.Domain.Contexts.Prediction;

namespace DorleVan.Application.PredictionService
{
    /// <summary>
    /// This class gives you access to the predictions of the prediction service
    /// </summary>
    public class PredictionService : IPredictionService
    {
        private readonly IPredictionDataService _predictionDataService;
        private readonly PredictionFallbackValues _predictionFallbackValues;
        private readonly IAnsweredClarificationService _answeredClarificationService;
        private readonly ISystemProvidedDataProvider _systemProvidedDataProvider;
        private readonly SoftRecoverySettings _softRecoverySettings;

        private static readonly ILog Logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Initializes a new instance of the <see cref="PredictionService"/> class.
        /// </summary>
        /// <param name="predictionDataService">The prediction data service.</param>
        /// <param name="predictionFallbackValues">The prediction fallback values.</param>
        /// <param name="answeredClarificationService">The answeredClarificationService.</param>
        /// <param name="systemProvidedDataProvider">The systemProvidedDataProvider.</param>
        public PredictionService(
            IPredictionDataService predictionDataService,
            PredictionFallbackValues predictionFallbackValues,
            IAnsweredClarificationService answeredClarificationService,
            ISystemProvidedDataProvider systemProvidedDataProvider,
            SoftRecoverySettings softRecoverySettings)
        {
            _predictionDataService = predictionDataService;
            _predictionFallbackValues = predictionFallbackValues;
            _answeredClarificationService = answeredClarificationService;
            _systemProvidedDataProvider = systemProvidedDataProvider;
            _softRecoverySettings = softRecoverySettings;
        }

        /// <summary>
        /// Gets predictions or fallback values.
        /// </summary>
        /// <param name="ticket">The ticket.</param>
        /// <returns>Task&lt;PredictedFieldContentOrFallback&gt;.</returns>
        public async Task<PredictedFieldContentOrFallback> GetPredictionsOrFallback(ITicketData ticket)
        {
            // Both the active flag and the SoftRecoveryActiveSettings subtype are required; if the
            // flag is set on another settings type, the normal prediction path runs. In soft
            // recovery no device data, description or service call is touched.
            if(_softRecoverySettings.SoftRecoveryModeActive 
                && _softRecoverySettings is SoftRecoveryActiveSettings srs)
            {
                Logger.Info("In Soft Recovery Mode default values instead of XSF Symptom Prediction Service values are returned.");
                return srs.SoftRecoveryDefaultsForPredictionfields;
            }

            // Each call creates a fresh authorization, so its random 12-character prefix differs
            // per request.
            var authorization = GetPredictionServiceAuthorization(ticket.DiagnosisDeviceData);

            // This is awaited outside the try, so errors from the clarification or system-data
            // providers, like those from the authorization step, reach the caller instead of
            // producing fallback values.
            var problemDescriptionString = await GetProblemDescription(ticket);

            // This is null when the ticket has no vehicle data, and it is passed on as is.
            var selectedComponentDiogenesName = ticket.VehicleData?.EcuDiogenesName;

            try
            {
                // The await sits inside the try, so faults of the returned task are caught as well
                // as synchronous throws.
                return await _predictionDataService.GetPrediction(problemDescriptionString, authorization.ToString(), selectedComponentDiogenesName);
            }
            catch (Exception e)
            {
                // Every exception type leads to the same fallback; the exception is only logged.
                Logger.Error("Error while getting XSF Symptom Prediction Service results for use case, operation step, and symptom! Using default fallback values.", e);
                return _predictionFallbackValues.FallbackValues;
            }
        }

        /// <summary>
        /// Get the problem description as string. Compiled of general description, additional description, titles and answered clarifications.
        /// </summary>
        private async Task<string> GetProblemDescription(ITicketData ticketData)
        {
            // The resulting layout is: default title, additional title, one 'label: answer' line
            // per qualifying clarification, an empty line, then the additional description with no
            // trailing line break. For example, titles Noise and Engine plus a text answer Km: 120
            // and description Loud give Noise, Engine and Km: 120 on three lines, an empty line,
            // then Loud.
            var template = new StringBuilder();
            // Both lookups run even when no problem description data is found, and in that case
            // their results are discarded.
            var answeredClarifications = await _answeredClarificationService.CombineConfigurationWithAnswers(ticketData);

            var systemProvidedData = await _systemProvidedDataProvider.GetSystemProvidedChoicesAndValues();

            var problemDescriptionData = ticketData.GetProblemDescriptionData(systemProvidedData);

            // Without problem description data the description is an empty string, whatever
            // clarifications exist.
            if (problemDescriptionData != null)
            {
                template.AppendLine(problemDescriptionData.DefaultTitle);
                template.AppendLine(problemDescriptionData.AdditionalTitle);

                // An item whose answer type does not match its configuration type, or that is
                // unanswered, adds no line.
                foreach (var item in answeredClarifications)
                {
                    if (item.AnswerConfiguration is Domain.Contexts.Configuration.Component.Clarification.AnswerConfigurations.AnswerConfigurationInput _)
                    {
                        if (item.ClarificationAnswer is Domain.Contexts.TicketData.Clarification.ClarificationAnswer.ClarificationAnswerText clarificationAnswerText &&
                            clarificationAnswerText.IsAnswered)
                        {
                            template.AppendLine($"{item.QuestionLabel}: {clarificationAnswerText.Answer}");
                        }
                    }

                    // Multiple choice lines use the item's selected answer label, not the raw
                    // answer object.
                    if (item.AnswerConfiguration is Domain.Contexts.Configuration.Component.Clarification.AnswerConfigurations.AnswerConfigurationMultipleChoice _)
                    {
                        if (item.ClarificationAnswer is Domain.Contexts.TicketData.Clarification.ClarificationAnswer.ClarificationAnswerMultipleChoice clarificationAnswerMultipleChoice 
                            && clarificationAnswerMultipleChoice.IsAnswered)
                        {
                            template.AppendLine($"{item.QuestionLabel}: {item.SelectedAnswerLabel}");
                        }
                    }

                    // Yes/no questions contribute only when answered with yes; a no answer is left
                    // out entirely.
                    if (item.AnswerConfiguration is Domain.Contexts.Configuration.Component.Clarification.AnswerConfigurations.AnswerConfigurationYesNo _)
                    {
                        if (item.ClarificationAnswer is Domain.Contexts.TicketData.Clarification.ClarificationAnswer.ClarificationAnswerYesNo clarificationAnswerYesNo 
                            && clarificationAnswerYesNo.IsAnswered && clarificationAnswerYesNo.Answer == true)
                        {
                            template.AppendLine($"{item.QuestionLabel}: {item.SelectedAnswerLabel}");
                        }
                    }
                }
                template.AppendLine();
                template.Append(problemDescriptionData.AdditionalDescription);
            }

            return template.ToString();
        }

        /// <summary>
        /// method which gets the authorization for the prediction
        /// </summary>
        /// <param name="diagnosisDeviceData">The selected component of the ticket.</param>
        /// <returns>the three informations, that we need for the authorization with the cloud: HardwareInfoId, AppID, LicenseNumber</returns>
        private PredictionServiceAuthorization GetPredictionServiceAuthorization(DiagnosisDevice diagnosisDeviceData)
        {
            // A null device or a null HardwareId falls back to the constant ID.
            var hardwareId = diagnosisDeviceData?.HardwareId ?? "123456789012";
            // The application ID is left-padded with zeros to three characters, so 7 becomes "007"
            // while 1234 stays "1234". Only a null device uses the constant.
            var appId = diagnosisDeviceData?.GarritecApplicationId.ToString().PadLeft(3, '0') ?? "255";

            // License number and start key are passed as constants. ToString of the result joins a
            // random 12-character string, app ID, hardware ID, license number and start key in
            // that order.
            return new PredictionServiceAuthorization(appId, hardwareId, "0000000", "00000000");
        }
    }
}
