using DorleVan.Application.Navigation.Common.Validation;

namespace DorleVan.Application.Navigation.NavigationPageViewModels.Login
{
    /// <summary>
    /// Result of the login page: general messages such as a failed sign-in.
    /// </summary>
    public class LoginPageViewModelValidationResult : PageViewModelValidationResultWithGeneralMessages
    {
    }
}
