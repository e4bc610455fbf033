namespace DorleVan.Infrastructure.RTS.Settings
{
    public interface IRetailTopicServiceClientSettings
    {
        /// <summary>
        /// Base URL of the retail topic service.
        /// </summary>
        string BaseUrl { get; }
    }
}
