using System.Text;
using DorleVan.Application.RTS.Interfaces;
using DorleVan.Domain.Contexts.Configuration.SoftRecoveryMode;
using DorleVan.Domain.Contexts.DiagnosisDeviceInformation.LoaderData;
using DorleVan.Domain.Contexts.Prediction;
using DorleVan.Domain.Contexts.TicketData;

namespace DorleVan.Application.RTS.Commands.ExportTicket
{
    /// <summary>
    /// Builds the plain-text ticket used for the email fallback when online submission fails; its
    /// layout follows the XSF form fields.
    /// </summary>
    public class ExportTicketAsTextService : IExportTicketAsTextService
    {
        private readonly SoftRecoverySettings _softRecoverySettings;

        public ExportTicketAsTextService(SoftRecoverySettings softRecoverySettings)
        {
            _softRecoverySettings = softRecoverySettings;
        }

        public string CreateTicketTextExportWithMailData(
            ITicketData ticket,
            bool componentNeedsVehicleData,
            string attachmentUploadLink,
            ITicketDataAsMailSettings settings,
            TransferTicketErrorDescription requestTransferTicketErrorDescription,
            SystemProvidedChoicesAndValues systemProvidedChoicesAndValues,
            PredictedFieldContentOrFallback predictedFieldContentOrFallback)
        {
            var stringBuilder = new StringBuilder();

            stringBuilder.AppendLine("======== TICKET DATA FOR XSF Form ===========");
            stringBuilder.AppendLine();

            // static user information
            stringBuilder.AppendLine("---------------------------------------------");
            stringBuilder.AppendLine("------------------- URL ---------------------");
            stringBuilder.AppendLine("---------------------------------------------");

            stringBuilder.AppendLine();

            stringBuilder.AppendLine("** Please open the following url and log in *");
            stringBuilder.AppendLine("URL: https://xsf.example/support/arsys/SingleSignOn");
            stringBuilder.AppendLine();

            stringBuilder.AppendLine("---------------------------------------------");
            stringBuilder.AppendLine("-- GARRITEC Support & Feedback create ticket --");
            stringBuilder.AppendLine("---------------------------------------------");

            stringBuilder.AppendLine();

            stringBuilder.AppendLine("******** Use the following data *************");
            stringBuilder.AppendLine();

            stringBuilder.AppendLine("=========== System ============================");
            // Missing device or vehicle values are printed as "-" so each label line stays
            // present.
            stringBuilder.Append("System Number: ").AppendLine(ticket.DiagnosisDeviceData?.SystemNumber ?? "-");

            stringBuilder.AppendLine();
            stringBuilder.AppendLine();

            // if component supports vehicle data - there is specific part in xsf form to enter vehicle fin, vin, diongenes and  if control unit was changed
            // the vin/diongenes/wgs parts does not exist - e.g adblue
            if (componentNeedsVehicleData)
            {
                stringBuilder.AppendLine("=========== Vehicle ===========================");
                stringBuilder.Append("Product Group: ").AppendLine(ticket.VehicleData?.ProductGroupLocalized?.Label ?? "-");
                stringBuilder.Append("Brand: ").AppendLine(ticket.VehicleData?.BrandLocalized?.Label ?? "-");

                stringBuilder.Append("FIN: ").AppendLine(ticket.VehicleData?.Fin ?? "-");
                stringBuilder.Append("VIN: ").AppendLine(ticket.VehicleData?.Vin ?? "-");

                stringBuilder.AppendLine();
            }

            stringBuilder.AppendLine("=========== Problem Description ===============");
            stringBuilder.AppendLine(CreateTicketDescription(ticket.GetProblemDescriptionData(systemProvidedChoicesAndValues)));

            // the following data does not exist in the xsf form. it is a special field called issue. the data combines all values, which could not find a equivalent in the xsf form
            // is adds also values, which where originally filled in the form, but only the web service accepted, they could not set via web
            // now we give additional information to the xsf -> they have to decide, what to do with the data
            // for release 1.3.0 we decided to waive on the data (reason: it needs more analyzing to find out which data to forward and how to structured them)
            // Garritec.Support team requested that we at least tell the Garritec Support team under which category the ticket should end up
            // in xsf form that was the structure field or error code or supported vehicle

            stringBuilder.AppendLine("Support Packages ALOA Link");
            // An empty or null link is written as an empty line.
            stringBuilder.AppendLine(attachmentUploadLink);
            stringBuilder.AppendLine();

            stringBuilder.AppendLine("DorleVan issue: Why was this ticket not submitted online?");

            // The error description must not be null, because its properties are read without a
            // null check.
            stringBuilder.AppendLine("Error reason: " + requestTransferTicketErrorDescription.ErrorReason);

            var errorDescription = string.IsNullOrEmpty(requestTransferTicketErrorDescription.ErrorDescription)
                ? "-"
                : requestTransferTicketErrorDescription.ErrorDescription;
            stringBuilder.AppendLine("Error description: " + errorDescription);
            stringBuilder.AppendLine();

            stringBuilder.AppendLine();
            stringBuilder.AppendLine("=========== GARRITEC Diagnosis ==================");

            // Prediction codes win; the fixed recovery values are used only when soft recovery is
            // active and the settings are the active type, otherwise "unknown".
            if (predictedFieldContentOrFallback != null)
            {
                stringBuilder.Append("Use Case: ").AppendLine(predictedFieldContentOrFallback.UseCase.Code.ToString());
                stringBuilder.Append("OperationStep: ").AppendLine(predictedFieldContentOrFallback.OperationStep.Code.ToString());
                stringBuilder.Append("Symptom: ").AppendLine(predictedFieldContentOrFallback.Symptom.Code.ToString());
            }
            else if (_softRecoverySettings.SoftRecoveryModeActive && _softRecoverySettings is SoftRecoveryActiveSettings)
            {
                stringBuilder.Append("Use Case: ").AppendLine("Operational readiness");
                stringBuilder.Append("OperationStep: ").AppendLine("Operate GARRITEC Diagnosis Pad");
                stringBuilder.Append("Symptom: ").AppendLine("Recovery fails");
            }
            else
            {
                stringBuilder.Append("Use Case: ").AppendLine("unknown");
                stringBuilder.Append("OperationStep: ").AppendLine("unknown");
                stringBuilder.Append("Symptom: ").AppendLine("unknown");
            }

            stringBuilder.Append("Data Status: ").AppendLine(ticket.DiagnosisDeviceData?.DataStatus?.Label ?? "-");
            stringBuilder.AppendLine();

            stringBuilder.Append("AddOns: ").AppendLine(ticket.DiagnosisDeviceData?.AddOns ?? "-");

            stringBuilder.Append("Serial Number: ").AppendLine(ticket.DiagnosisDeviceData?.SerialNumber ?? "-");

            if (componentNeedsVehicleData)
            {
                // if component supports vehicle data - there is specific part in xsf form to enter vehicle fin, vin, diongenes and  if control unit was changed
                // the vin/diongenes/wgs parts does not exist - e.g adblue

                stringBuilder.Append("Diogenes-Name: ").AppendLine(ticket.VehicleData?.EcuDiogenesName ?? "-");

                // Nothing about the control unit is written when the value was never answered;
                // only an explicit yes or no produces lines.
                if (ticket.VehicleData?.ControlUnitWasChanged.HasValue == true)
                {
                    if (ticket.VehicleData.ControlUnitWasChanged.Value)
                    {
                        stringBuilder.Append("Control Unit Was Changed: ").AppendLine("yes");
                        stringBuilder.Append("      Old Control Unit Number: ").AppendLine(ticket.VehicleData.OldControlUnitNumber);
                        stringBuilder.Append("      New Control Unit Number: ").AppendLine(ticket.VehicleData.NewControlUnitNumber);
                    }
                    else
                    {
                        stringBuilder.Append("Control Unit Was Changed: ").AppendLine("no");
                        stringBuilder.Append("      Old Control Unit Number: ").AppendLine("-");
                        stringBuilder.Append("      New Control Unit Number: ").AppendLine("-");
                    }
                }
            }

            return stringBuilder.ToString();
        }

        private string CreateTicketDescription(ProblemDescriptionData problemDescriptionData)
        {
            var stringBuilder = new StringBuilder();
            stringBuilder.AppendLine(GetTicketProblemDescription(problemDescriptionData));

            // Error code details are appended only when present; GetTicketProblemDescription
            // already tolerates a null description.
            if (problemDescriptionData?.ErrorCodeAndErrorData != null)
            {
                stringBuilder.Append(GetErrorCodeAndErrorData(problemDescriptionData.ErrorCodeAndErrorData));
            }

            return stringBuilder.ToString();
        }

        private string GetErrorCodeAndErrorData(IErrorCodeAndErrorData errorCodeAndErrorData)
        {
            var template = new StringBuilder();

            template.AppendLine("Error code: " + errorCodeAndErrorData.ErrorCode);

            template.AppendLine("Error data: ");
            // ErrorData must be non-null here, since ForEach is called on it directly.
            errorCodeAndErrorData.ErrorData.ForEach(errorData =>
            {
                template.AppendLine(" - " + errorData);
            });

            return template.ToString();
        }

        private string GetTicketProblemDescription(ProblemDescriptionData problemDescriptionData)
        {
            var stringBuilder = new StringBuilder();

            if (problemDescriptionData != null)
            {
                if (problemDescriptionData.QuestionAnswerPairs != null)
                {
                    foreach (var questionAnswerPair in problemDescriptionData.QuestionAnswerPairs)
                    {
                        // Questions with an empty answer are left out, so unanswered questions do
                        // not clutter the export.
                        if (!string.IsNullOrEmpty(questionAnswerPair.Answer))
                        {
                            stringBuilder.AppendLine("Question: " + questionAnswerPair.Question);
                            stringBuilder.AppendLine("Answer: " + questionAnswerPair.Answer);
                        }
                    }
                }

                if (!string.IsNullOrEmpty(problemDescriptionData.AdditionalDescription))
                {
                    stringBuilder.Append("Additional Information: " + problemDescriptionData.AdditionalDescription);
                }
            }

            return stringBuilder.ToString();
        }
    }
}
