/*
 * Value object holding a month/year status text, which is its single atomic value.
 */
using DorleVan.Domain.Common;
using System.Collections.Generic;

namespace DorleVan.Domain.Contexts.DiagnosisDeviceInformation
{
    public class DiagnosisDataStatus : ValueObject
    {
        public string DataStatus { get; }

        /// <summary>
        /// Pads the month to two characters: "7" becomes "07/" followed by the year, while "11"
        /// stays as it is. A null month throws.
        /// </summary>
        public DiagnosisDataStatus(string month, string year) => DataStatus = $"{month.PadLeft(2, '0')}/{year}";

        protected override IEnumerable<object> GetAtomicValues()
        {
            yield return DataStatus;
        }
    }
}
