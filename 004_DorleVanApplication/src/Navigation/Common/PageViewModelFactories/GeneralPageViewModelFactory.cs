/*
 * Factories build a page view model from a validation result. Callers can use the non-generic base
 * with any result, and subclasses of the generic form implement only the overload for their own
 * result type.
 */
using DorleVan.Application.Navigation.Common.Validation;

namespace DorleVan.Application.Navigation.Common.PageViewModelFactories
{
    public abstract class GeneralPageViewModelFactory
    {
        public abstract Task<PageViewModel> Create(PageViewModelValidationResult validationResult);
    }

    public abstract class GeneralPageViewModelFactory<TValidationResult> : GeneralPageViewModelFactory
        where TValidationResult : PageViewModelValidationResult
    {
        public abstract Task<PageViewModel> Create(TValidationResult validationResult);

        public override async Task<PageViewModel> Create(PageViewModelValidationResult validationResult)
        {
            // The as cast yields null for a result of any other type, so the typed Create then
            // receives null.
            return await Create(validationResult as TValidationResult);
        }
    }
}
