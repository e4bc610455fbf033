/*
 * Copies the domain status file field by field onto the DTO, replacing a null XSF id, VIN, FIN or
 * Diogenes value with an empty string so that the JSON holds "" rather than null.
 */
using System.Linq;
using DorleVan.Domain.Contexts.Submission;

namespace DorleVan.Infrastructure.SubmissionStatusFile
{
    public class SubmissionStatusFileMapper : ISubmissionStatusFileMapper
    {
        public StatusFileDto FromDomain(DorleVan.Domain.Contexts.Submission.SubmissionStatusFile submissionStatusFile)
        {
            // RTSSubmitId and SupportPackageFileNames are read without a null check; ToList copies
            // the file names into a new list, and an empty sequence gives an empty list.
            return new StatusFileDto
            {
                RtsTicketId = submissionStatusFile.RTSSubmitId.RTSId,
                XsfTicketId = submissionStatusFile.XsfId?.Id ?? string.Empty,
                SpFiles = submissionStatusFile.SupportPackageFileNames.ToList(),
                Vin = submissionStatusFile.Vin ?? string.Empty,
                Fin = submissionStatusFile.FIN ?? string.Empty, 
                Diogenes = submissionStatusFile.Diogenes ?? string.Empty,
                CreatedDateTime = submissionStatusFile.CreatedDateTime
            };
        }
    }
}
