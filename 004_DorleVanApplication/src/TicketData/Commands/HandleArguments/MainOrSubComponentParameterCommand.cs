using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Common.Logging;
using MediatR;
using DorleVan.Application.Common.Interfaces.Configuration;
using DorleVan.Application.WizardSettings;
using DorleVan.Domain.Contexts.TicketData;
using DorleVan.Domain.Contexts.TicketData.Setters;

namespace DorleVan.Application.TicketData.Commands.HandleArguments
{
    /// <summary>
    /// Carries a start argument that may name either a main component or a component.
    /// </summary>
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
        /// Main component ids are checked before component ids, so an id present as both is treated
        /// as a main component.
        /// </summary>
        public async Task<Unit> Handle(MainOrSubComponentParameterCommand request, CancellationToken cancellationToken)
        {
            // Upper-cased so the argument matches configured ids regardless of its case; a null id
            // throws here.
            var mainOrSubComponent = request.MainOrSubComponentId.ToUpperInvariant();
            var configuration = _configurationService.Get();

            var selectedMainComponentRelation =
                configuration.Data.FirstOrDefault(mcr => mcr.MainComponent.Id.Equals(new MainComponentId(mainOrSubComponent)));

            if (selectedMainComponentRelation != null)
            {
                await _ticketSetterService.SetMainComponentId(selectedMainComponentRelation.MainComponent.Id);
                // Only the main component page is skipped; the user still picks the component.
                _wizardSettingsSetter.SetSkipMainComponentSelection();
                Logger.Debug("Set '" + selectedMainComponentRelation.MainComponent.Id.Id + "' as main component id.");
            }
            else
            {
                // Fallback: find the first main component that contains a component with this id.
                selectedMainComponentRelation =
                    configuration.Data.FirstOrDefault(
                        mcr => mcr.Components.Any(ccr => ccr.Component.Id.Equals(new ComponentId(mainOrSubComponent))));

                if (selectedMainComponentRelation != null)
                {
                    // The owning main component is set as well, so the ticket's component always
                    // sits under its parent.
                    await _ticketSetterService.SetMainComponentId(selectedMainComponentRelation.MainComponent.Id);
                    Logger.Debug("Set '" + selectedMainComponentRelation.MainComponent.Id.Id + "' as main component id.");

                    // First cannot throw here, since the relation was selected because such a
                    // component exists in it.
                    var componentToCategoryRelation =
                        selectedMainComponentRelation.Components.First(ccr => ccr.Component.Id.Equals(new ComponentId(mainOrSubComponent)));

                    await _ticketSetterService.SetComponentId(componentToCategoryRelation.Component.Id);
                    _wizardSettingsSetter.SetSkipComponentSelection();
                    Logger.Debug("Set '" + componentToCategoryRelation.Component.Id.Id + "' as component id.");
                }
                else
                {
                    // An unknown id leaves the ticket unchanged and only logs a warning.
                    Logger.Warn("Given parameter '" + mainOrSubComponent +
                                "' is no (main) component! Please check configuration file.");
                }
            }

            return Unit.Value;
        }
    }
}
