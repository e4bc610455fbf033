/*
 * A client that performs one TCP exchange and returns the reply text.
 */
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using DorleVan.CrossCutting;

namespace DorleVan.Infrastructure.QUARAVEX.TcpClient
{
    public interface IGarritecDiagnosisTcpClient
    {
        Task<string> GetDataWithTcp();
    }
}
