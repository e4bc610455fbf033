/*
 * Applies a component id passed as a start argument. The id is upper-cased and compared with the
 * ids of the configured main components. On a match, the setter call that stores the main
 * component on the ticket is awaited first, and only then is the wizard told to skip main
 * component selection.
 */
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Common.Logging;
using MediatR;
using DorleVan.Application.Common.Interfaces;
using DorleVan.Application.WizardSettings;
using DorleVan.Domain.Contexts.TicketData;
using DorleVan.Domain.Contexts.TicketData.Setters;

namespace DorleVan.Application.TicketData.Commands.HandleArguments
{
    public class MainOrSubComponentParameterCommand : IRequest
    {
        public MainOrSubComponentParameterCommand(string mainOrSubComponentId)
        {
            MainOrSubComponentId = mainOrSubComponentId;
        }

        public string MainOrSubComponentId { get; }
    }

    public class MainOrSubComponentParameterCommandHandler : IRequestHandler<MainOrSubComponentParameterCommand>
    {
        private static readonly ILog Logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private readonly IConfigurationService _configurationService;
        private readonly ITicketSetterService _ticketSetterService;
        private readonly IWizardSettingsSetter _wizardSettingsSetter;

        public MainOrSubComponentParameterCommandHandler(
            IConfigurationService configurationService,
            ITicketSetterService ticketSetterService,
            IWizardSettingsSetter wizardSettingsSetter)
        {
            _configurationService = configurationService;
            _ticketSetterService = ticketSetterService;
            _wizardSettingsSetter = wizardSettingsSetter;
        }

        /// <summary>
        /// The current configuration lists main components only, so the id is looked up among
        /// them. An unknown id leaves the ticket unchanged and only logs a warning.
        /// </summary>
        public async Task<Unit> Handle(MainOrSubComponentParameterCommand request, CancellationToken cancellationToken)
        {
            // Upper-casing with the invariant culture means an argument "ab12" is looked up as
            // "AB12". A null argument throws here, and this method does not catch it.
            var mainOrSubComponent = request.MainOrSubComponentId.ToUpperInvariant();

            // FirstOrDefault picks the first main component whose id equals a MainComponentId
            // built from the upper-cased string. With duplicate ids the later entries are never
            // chosen, and no match yields null.
            var selectedMainComponent =
                _configurationService.Get().FirstOrDefault(mainComponent => mainComponent.Id.Equals(new MainComponentId(mainOrSubComponent)));

            if (selectedMainComponent != null)
            {
                await _ticketSetterService.SetMainComponent(selectedMainComponent);
                // Only the main component page is skipped.
                _wizardSettingsSetter.SetSkipMainComponentSelection();
                Logger.Debug("Set '" + selectedMainComponent.Id.Id + "' as main component id.");
            }
            else
            {
                // The warning shows the upper-cased id, not the raw argument.
                Logger.Warn("Given parameter '" + mainOrSubComponent +
                            "' is no main component! Please check configuration file.");
            }

            return Unit.Value;
        }
    }
}
