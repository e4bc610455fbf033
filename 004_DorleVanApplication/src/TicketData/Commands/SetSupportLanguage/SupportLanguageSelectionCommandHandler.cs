/*
 * Switches the current culture and UI culture to the requested language by queuing the change on
 * the UI thread dispatcher. Handle returns a completed task without awaiting that dispatch, so the
 * culture may still be unchanged when the request finishes.
 */
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using MediatR;

namespace DorleVan.Application.TicketData.Commands.SetSupportLanguage
{
    public class SupportLanguageSelectionCommandHandler : IRequestHandler<SupportLanguageSelectionCommand>
    {
        private readonly IUiThreadDispatcherService _uiThreadDispatcherService;

        public SupportLanguageSelectionCommandHandler(
            IUiThreadDispatcherService uiThreadDispatcherService)
        {
            _uiThreadDispatcherService = uiThreadDispatcherService;
        }

        /// <summary>
        /// The current ticket holds no contact person language, so the choice only changes the
        /// culture, queued onto the UI thread.
        /// </summary>
        public Task<Unit> Handle(SupportLanguageSelectionCommand request, CancellationToken cancellationToken)
        {
            _uiThreadDispatcherService.InvokeAsync(() =>
            {
                // Both cultures take the same ISO name. GetCultureInfo throws
                // CultureNotFoundException for an unknown name, and it does so inside the
                // dispatched action rather than in Handle.
                CultureInfo.CurrentCulture = CultureInfo.GetCultureInfo(request.LanguageCode.IsoName);
                CultureInfo.CurrentUICulture = CultureInfo.GetCultureInfo(request.LanguageCode.IsoName);
            });

            return Unit.Task;
        }
    }
}
