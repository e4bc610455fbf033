/*
 * Carries only the topic service base URL, which is set once in the constructor, stored without
 * checks and never changed afterward.
 */
using DorleVan.Infrastructure.RTS.Core;

namespace DorleVan.Infrastructure.RTS.Settings
{
    public class RetailTopicServiceClientSettings : IRetailTopicServiceClientSettings
    {
        public RetailTopicServiceClientSettings(string baseUrl)
        {
            BaseUrl = baseUrl;
        }

        public string BaseUrl { get; }
    }
}
