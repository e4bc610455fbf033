/*
 * Contract for asynchronously fetching user context from QUARAVEX as a UserDataDto.
 */
using System.Threading.Tasks;
using DorleVan.Infrastructure.QUARAVEX.DataTransferObjects;

namespace DorleVan.Infrastructure.QUARAVEX.Context
{
    public interface IUserContextService
    {
        Task<UserDataDto> GetDataFromQuaravex();
    }
}
