/*
 * Declares an exception that carries a message plus the exception that caused it.
 */
using System;

namespace DorleVan.Infrastructure.QUARAVEX.TcpClient
{
    public class TcpException : Exception
    {
        /// <summary>
        /// As the only constructor, it makes every instance supply both values to the base
        /// Exception.
        /// </summary>
        public TcpException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
