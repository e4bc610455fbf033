using System.Collections.Generic;
using DorleVan.Domain.Contexts.TicketData;
using DorleVan.Domain.Contexts.TicketData.Setters;

namespace DorleVan.Application.Navigation.Common.TicketModification.ViewModelModifiers
{
    /// <summary>
    /// Writes the diagnosis-device page input, including the resolved release entry, into the
    /// ticket.
    /// </summary>
    public class DiagnosisDeviceFormTicketModifier : TicketModifier
    {
        private readonly int?                     _answerIndexRelease;
        private readonly string                   _inputAddOns;
        private readonly string                   _inputSerialNumber;
        private readonly string                   _inputSystemNumber;
        private readonly IReadOnlyList<IdLabelTupleViewModel> _releaseViewModels;

        public DiagnosisDeviceFormTicketModifier(int?   answerIndexRelease,
                                                 IReadOnlyList<IdLabelTupleViewModel> releaseViewModels,
                                                 string inputSystemNumber,
                                                 string inputAddOns,
                                                 string inputSerialNumber)
        {
            _answerIndexRelease  = answerIndexRelease;
            _releaseViewModels   = releaseViewModels;
            _inputSystemNumber   = inputSystemNumber;
            _inputAddOns         = inputAddOns;
            _inputSerialNumber   = inputSerialNumber;
        }

        public override void ModifyTicket(ITicketData ticket)
        {
            IdLabelTuple idLabelTupleAugsburgRelease = null;

            // A null or negative index fails this comparison, so the data status stays null and
            // the validator later reports it missing.
            if (_answerIndexRelease >= 0)
            {
                idLabelTupleAugsburgRelease = IdLabelTupleListHelper.GetIdLabelTupleFromIndex(_releaseViewModels, _answerIndexRelease);
            }

            // The raw index is stored alongside the resolved tuple so the page can reselect it
            // when reopened.
            var diagnosisDevice = new DiagnosisDevice(systemNumber: _inputSystemNumber,
                                                      addOns: _inputAddOns,
                                                      serialNumber: _inputSerialNumber,
                                                      dataStatus: idLabelTupleAugsburgRelease,
                                                      answerIndexRelease: _answerIndexRelease);

            ((ITicketDataSetters) ticket).GetDiagnosisDeviceSetter().SetDiagnosisDevice(diagnosisDevice);
        }
    }
}
