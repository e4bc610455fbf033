/*
 * Carries the two second-based timings for QueryXsfId polling: the pause between retries and the
 * overall limit after which polling gives up.
 */
namespace DorleVan.Infrastructure.RTS
{
    public class RtsConfigurationSettings
    {
        public int DelayTimeForXsfIdRetrievalBetweenRetries { get; }
        public int OverallTimeForXsfIdRetrieval { get; }

        public RtsConfigurationSettings(int delayTimeForXsfIdRetrievalBetweenRetries, int overallTimeForXsfIdRetrieval)
        {
            DelayTimeForXsfIdRetrievalBetweenRetries = delayTimeForXsfIdRetrievalBetweenRetries;
            OverallTimeForXsfIdRetrieval = overallTimeForXsfIdRetrieval;
        }
    }
}
