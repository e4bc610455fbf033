using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Microsoft.Extensions.Logging;
using DorleVan.CrossCutting;

namespace DorleVan.Application.TicketData.Commands.HandleArguments
{
    /// <summary>
    /// Carries a category id given as a start argument.
    /// </summary>
    public class CategoryParameterCommand : IRequest
    {
        public CategoryParameterCommand(string catId)
        {
            CatId = catId;
        }

        public string CatId { get; }
    }

    public class CategoryParameterCommandHandler : IRequestHandler<CategoryParameterCommand, Unit>
    {
        private static readonly ILogger Logger = LoggerProvider.GetLogger(MethodBase.GetCurrentMethod()!.DeclaringType!);

        /// <summary>
        /// The current configuration lists main components only and the ticket holds no category,
        /// so the category id cannot preselect anything; it is logged and the wizard starts as
        /// usual.
        /// </summary>
        public Task<Unit> Handle(CategoryParameterCommand request, CancellationToken cancellationToken)
        {
            Logger.LogWarning($"Start argument category id '{request.CatId}' is ignored: the wizard has no category selection.");
            return Unit.Task;
        }
    }
}
