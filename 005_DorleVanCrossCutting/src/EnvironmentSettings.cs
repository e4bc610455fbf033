/*
 * Groups a base URL and an API key into one record that compares by value.
 */
namespace DorleVan.CrossCutting;

public record EnvironmentSettings(string DpApiBaseUrl, string DpApiKey);
