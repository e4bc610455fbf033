/*
 * Records one submission: the submit and XSF identifiers, the support package file names, the FIN,
 * the VIN, a Diogenes value and the creation time. Everything is set once by the constructor. The
 * file name sequence is kept as given, so a lazy sequence would be enumerated again on each read.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace DorleVan.Domain.Contexts.Submission
{
    [ExcludeFromCodeCoverage]
    public class SubmissionStatusFile
    {
        public SubmissionStatusFile(RtsSubmitId rtsSubmitId, XsfId xsfId, IEnumerable<string> supportPackageFileNames, string fin, string vin, string diogenes, DateTime createdDateTime) => (RTSSubmitId, XsfId, SupportPackageFileNames, FIN, Vin, Diogenes, CreatedDateTime) = (rtsSubmitId, xsfId, supportPackageFileNames, fin, vin, diogenes, createdDateTime);

        public DateTime CreatedDateTime { get; }

        public string Diogenes { get; }

        public string FIN { get; }

        public RtsSubmitId RTSSubmitId { get; }

        public IEnumerable<string> SupportPackageFileNames { get; }

        public string Vin { get; }

        public XsfId XsfId { get; }
    }
}
