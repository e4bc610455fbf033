/*
 * MediatR handler that passes a login-from-zero request, with its authentication type, to the
 * login-from-zero service.
 */
using MediatR;
using System.Threading;
using System.Threading.Tasks;

namespace DorleVan.Application.Authentication.Commands.LoginFromZero
{
    public class LoginFromZeroCommandHandler : IRequestHandler<LoginFromZeroCommand>
    {
        private readonly ILoginFromZeroService _loginFromZeroService;

        public LoginFromZeroCommandHandler(ILoginFromZeroService loginFromZeroService)
        {
            _loginFromZeroService = loginFromZeroService;
        }

        public Task<Unit> Handle(LoginFromZeroCommand request, CancellationToken cancellationToken)
        {
            // Runs synchronously, and the sign-in outcome is reported later through the service's
            // messages, not through the returned task.
            _loginFromZeroService.LoginFromZero(request.AuthenticationType);
            return Unit.Task;
        }
    }
}
