using DorleVan.Domain.Contexts.TicketData;
using DorleVan.Domain.Contexts.TicketData.Setters;

namespace DorleVan.Application.Navigation.Common.TicketModification.ViewModelModifiers
{
    /// <summary>
    /// Writes the system number from the diagnosis-device page into the ticket.
    /// </summary>
    public class DiagnosisDeviceFormTicketModifier : TicketModifier
    {
        private readonly string                   _inputSystemNumber;

        public DiagnosisDeviceFormTicketModifier(string inputSystemNumber)
        {
            _inputSystemNumber   = inputSystemNumber;
        }

        public override void ModifyTicket(ITicketData ticket)
        {
            // The null fields keep the stored hardware id and location when the ticket merges the
            // device data.
            var diagnosisDevice = new DiagnosisDevice(systemNumber: _inputSystemNumber,
                                                      hardwareId: null,
                                                      isLocatedInChina: null);

            ticket.GetDiagnosisDeviceSetter().SetDiagnosisDevice(diagnosisDevice);
        }
    }
}
