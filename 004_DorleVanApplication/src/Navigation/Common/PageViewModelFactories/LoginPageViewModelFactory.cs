/*
 * Builds the login page view model from a login validation result, passing along the mediator and
 * UI-thread dispatcher it was constructed with.
 */
namespace DorleVan.Application.Navigation.Common.PageViewModelFactories;

using System.Threading.Tasks;
using Application.Navigation.NavigationPageViewModels.Login;
using MediatR;

public class LoginPageViewModelFactory : GeneralPageViewModelFactory<LoginPageViewModelValidationResult>
{
    private readonly IMediator _mediator;
    private readonly IUiThreadDispatcherService _uiThreadDispatcherService;

    public LoginPageViewModelFactory(IMediator mediator, IUiThreadDispatcherService uiThreadDispatcherService)
    {
        _mediator = mediator;
        _uiThreadDispatcherService = uiThreadDispatcherService;
    }

    /// <summary>
    /// Completes synchronously: the view model is created at once and wrapped in an already
    /// finished task.
    /// </summary>
    public override Task<PageViewModel> Create(LoginPageViewModelValidationResult validationResult)
    {
        return Task.FromResult<PageViewModel>(new LoginPageViewModel(_mediator, validationResult, _uiThreadDispatcherService));
    }
}
