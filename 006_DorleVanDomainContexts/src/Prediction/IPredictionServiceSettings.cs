/*
 * Read-only settings for the prediction service: its base URL, three default codes and an HTTP
 * timeout in seconds.
 */
namespace DorleVan.Domain.Contexts.Prediction
{
    public interface IPredictionServiceSettings
    {
        string BaseUrl { get; }
        int DefaultOperationStep { get; }
        int DefaultSymptomId { get; }
        int DefaultUseCaseId { get; }
        int HttpTimeoutInSeconds { get; }
    }
}
