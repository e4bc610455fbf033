using System.Threading;
using System.Threading.Tasks;
using MediatR;
using DorleVan.Application.Common.Interfaces.Configuration;
using DorleVan.Application.WizardSettings;
using DorleVan.Domain.Contexts.TicketData;
using DorleVan.Domain.Contexts.TicketData.Setters;

namespace DorleVan.Application.TicketData.Commands.HandleArguments
{
    /// <summary>
    /// Carries a category id given as a start argument; the handler compares it in upper case.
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
        private readonly IConfigurationService _configurationService;
        private readonly ITicketSetterService _ticketSetterService;
        private readonly IWizardSettingsSetter _wizardSettingsSetter;

        public CategoryParameterCommandHandler(
            IConfigurationService configurationService,
            ITicketSetterService ticketSetterService,
            IWizardSettingsSetter wizardSettingsSetter)
        {
            _configurationService = configurationService;
            _wizardSettingsSetter = wizardSettingsSetter;
            _ticketSetterService = ticketSetterService;
        }

        /// <summary>
        /// An id not found in the configuration is ignored without logging, and no ticket field or
        /// skip flag changes.
        /// </summary>
        public async Task<Unit> Handle(CategoryParameterCommand request, CancellationToken cancellationToken)
        {
            // Upper-casing makes the lookup case-insensitive, e.g. "ab1" matches a configured
            // "AB1". A null CatId throws here.
            var catId = request.CatId.ToUpperInvariant();
            var configuration = _configurationService.Get();

            var fullQualifiedCategory = configuration.GetFullQualifiedCategory(new CategoryId(catId));
            if (fullQualifiedCategory != null)
            {
                // Main component, component and category are set together so the ticket holds a
                // consistent path from one configuration entry.
                await _ticketSetterService.SetMainComponentId(fullQualifiedCategory.MainComponent.Id);
                await _ticketSetterService.SetComponentId(fullQualifiedCategory.Component.Id);
                await _ticketSetterService.SetCategory(fullQualifiedCategory.Category);

                // The category page is skipped only when all three fields were set above.
                _wizardSettingsSetter.SetSkipCategorySelection();
            }

            return Unit.Value;
        }
    }
}
