/*
 * Fetches retail ticket service topic data asynchronously for one two-letter ISO language name.
 */
using System.Threading.Tasks;
using DorleVan.Domain.Contexts.Configuration.Language;
using DorleVan.Domain.Contexts.Submission;

namespace DorleVan.Application.RTS.Interfaces
{
    public interface IRtsTopicsDataService
    {
        Task<RtsServiceResult> GetRtsData(TwoLetterIsoLanguageName languageName);
    }
}
