/*
 * Collects page validation results in insertion order and lets callers take one out by its exact
 * type. Pop returns and removes the first match, or returns null when none matches.
 */
namespace DorleVan.Application.Navigation.Common.Validation
{
    public class PageViewModelValidationResultErrorHolder : IPageViewModelValidationResultErrorHolder
    {
        private List<PageViewModelValidationResult> _validationResults;

        public PageViewModelValidationResultErrorHolder()
        {
            _validationResults = new List<PageViewModelValidationResult>();
        }

        public IReadOnlyList<PageViewModelValidationResult> ValidationResults => _validationResults;

        public void Add(PageViewModelValidationResult pageViewModelValidationResult)
        {
            _validationResults.Add(pageViewModelValidationResult);
        }

        public T? Pop<T>() where T : PageViewModelValidationResult
        {
            // Compares exact runtime types, so a result whose type only derives from T is not
            // found.
            var searchedResult = ValidationResults.FirstOrDefault(vr => vr.GetType() == typeof(T));

            // Only the first match is removed. Other results of the same type stay for later Pop
            // calls.
            if (searchedResult is not null)
                _validationResults.Remove(searchedResult);

            return searchedResult as T;
        }
    }
}
