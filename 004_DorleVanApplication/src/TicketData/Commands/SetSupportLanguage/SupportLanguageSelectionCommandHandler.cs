using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using DorleVan.Domain.Contexts.TicketData.Setters;

namespace DorleVan.Application.TicketData.Commands.SetSupportLanguage
{
    public class SupportLanguageSelectionCommandHandler : IRequestHandler<SupportLanguageSelectionCommand>
    {
        private readonly ITicketSetterService _ticketSetterService;
        private readonly IUiThreadDispatcherService _uiThreadDispatcherService;

        public SupportLanguageSelectionCommandHandler(
            ITicketSetterService ticketSetterService,
            IUiThreadDispatcherService uiThreadDispatcherService)
        {
            _ticketSetterService = ticketSetterService;
            _uiThreadDispatcherService = uiThreadDispatcherService;
        }

        /// <summary>
        /// The ticket language is stored first; only then is the culture change queued onto the UI
        /// thread.
        /// </summary>
        public async Task<Unit> Handle(SupportLanguageSelectionCommand request, CancellationToken cancellationToken)
        {
            await _ticketSetterService.SetXsfContactPersonLanguage(request.LanguageCode);

            // Not awaited, so this handler returns before the culture switch has run. Culture is
            // set on the UI thread because CurrentCulture is per thread and would not reach the UI
            // if set here.
            _uiThreadDispatcherService.InvokeAsync(() =>
            {
                CultureInfo.CurrentCulture = CultureInfo.GetCultureInfo(request.LanguageCode.IsoName);
                CultureInfo.CurrentUICulture = CultureInfo.GetCultureInfo(request.LanguageCode.IsoName);
            });

            return Unit.Value;
        }
    }
}
