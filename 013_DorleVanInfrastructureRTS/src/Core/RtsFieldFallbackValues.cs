namespace DorleVan.Infrastructure.RTS.Core
{
    /// <summary>
    /// Values sent when the ticket has none of its own: country and language fall back to German
    /// (like the topic client's Accept-Language), the source system is always this program.
    /// </summary>
    public static class RtsFieldFallbackValues
    {
        public const string Country = "DE";
        public const string XsfLanguage = "de";
        public const string InterfaceSourceSystem = "DorleVan";
    }
}
