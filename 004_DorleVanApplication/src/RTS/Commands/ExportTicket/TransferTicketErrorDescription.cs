/*
 * Holds a short reason and a longer description of a failed ticket transfer, built from given
 * text, a token refresh failure or any exception.
 */
using System;
using System.Text;
using OpenIdConnect.Exceptions;

namespace DorleVan.Application.RTS.Commands.ExportTicket
{
    public class TransferTicketErrorDescription
    {
        public TransferTicketErrorDescription(string errorReason, string errorDescription)
        {
            this.ErrorReason = errorReason;
            this.ErrorDescription = errorDescription;
        }

        public TransferTicketErrorDescription(TokenRefreshException tokenRefreshException)
        {
            this.ErrorReason = "Authentication problems";
            var sb = new StringBuilder();
            // Enum.GetName gives null for a value not defined in the enum, which leaves the text
            // after the colon empty.
            sb.AppendLine($"Refresh access token error: {Enum.GetName(typeof(OpenIdConnect.Enums.RefreshTokenResult), tokenRefreshException.RefreshTokenResult)}");
            sb.AppendLine(tokenRefreshException.ToString());
            this.ErrorDescription = sb.ToString();
        }

        public TransferTicketErrorDescription(Exception ex)
        {
            // The description is the exception's full ToString text followed by a line break.
            this.ErrorReason = "Unknown problem";
            var sb = new StringBuilder();
            sb.AppendLine(ex.ToString());
            this.ErrorDescription = sb.ToString();
        }

        public string ErrorDescription { get; }
        public string ErrorReason { get; }

    }
}
