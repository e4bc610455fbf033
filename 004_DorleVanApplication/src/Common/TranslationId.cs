namespace DorleVan.Application.Common
{
    /// <summary>
    /// Keys of the texts a view shows for a validation error; the view models pass them by name.
    /// </summary>
    public enum TranslationId
    {
        AnswerIsMissing
    }
}
