namespace DorleVan.CrossCutting.StringExtension
{
    /// <summary>
    /// Extension form of the string checks, so they read on the value itself.
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// True for null, empty and whitespace-only text.
        /// </summary>
        public static bool IsNullOrWhiteSpace(this string value)
        {
            return string.IsNullOrWhiteSpace(value);
        }
    }
}
