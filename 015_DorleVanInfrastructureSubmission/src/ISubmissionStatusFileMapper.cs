/*
 * Contract for turning a domain submission status file into the DTO that both status-file writers
 * serialize.
 */
using DorleVan.Domain.Contexts.Submission;

namespace DorleVan.Infrastructure.SubmissionStatusFile
{
    public interface ISubmissionStatusFileMapper
    {
        StatusFileDto FromDomain(DorleVan.Domain.Contexts.Submission.SubmissionStatusFile submissionStatusFile);
    }
}
