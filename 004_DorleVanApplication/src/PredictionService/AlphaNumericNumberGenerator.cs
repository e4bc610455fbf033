/*
 * Produces random strings of upper-case letters and digits from one cryptographic generator shared
 * by all calls. Each character is picked by rejection sampling, so every symbol is equally likely.
 */
using System;
using System.Linq;
using System.Security.Cryptography;

namespace DorleVan.Application.PredictionService
{
    /// <summary>
    /// Static class AlphaNumericNumberGenerator.
    /// </summary>
    public static class AlphaNumericNumberGenerator
    {
        private static readonly RandomNumberGenerator Instance = RandomNumberGenerator.Create();

        /// <summary>
        /// Randoms the string.
        /// </summary>
        /// <param name="length">The length.</param>
        /// <returns>System.String.</returns>
        public static string RandomString(int length)
        {
            const string chars         = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
            return new string(Enumerable.Repeat(chars, length)
                                        .Select(s => s[NextIndex(s.Length)]).ToArray());
        }

        private static int NextIndex(int maxExclusive)
        {
            var buffer = new byte[1];
            // Bytes at or above limit are drawn again to avoid modulo bias. With 36 symbols, 256 %
            // 36 = 4, so limit is 252 and each symbol maps to exactly 7 byte values.
            var limit  = 256 - 256 % maxExclusive;
            do
            {
                Instance.GetBytes(buffer);
            }
            while (buffer[0] >= limit);

            return buffer[0] % maxExclusive;
        }
    }
}
