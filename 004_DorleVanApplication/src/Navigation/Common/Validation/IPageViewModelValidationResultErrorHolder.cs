/*
 * Collects page validation results: Add appends one, ValidationResults shows them read-only, and
 * the generic Pop returns one typed as the requested result subtype.
 */
namespace DorleVan.Application.Navigation.Common.Validation;

using System.Collections.Generic;

public interface IPageViewModelValidationResultErrorHolder
{
    IReadOnlyList<PageViewModelValidationResult> ValidationResults { get; }
    void Add(PageViewModelValidationResult pageViewModelValidationResult);
    T Pop<T>() where T : PageViewModelValidationResult;
}
