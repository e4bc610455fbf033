/*
 * Builds PageChangeConstraint instances for a given source and target page type, handing each the
 * IPersistenceService the factory was created with, so callers supply only the condition on the
 * ticket data and the optional loaders.
 */
using DorleVan.Application.Common.Interfaces;
using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Base;
using DorleVan.Application.Navigation.Common;
using DorleVan.Domain.Contexts.TicketData;

namespace DorleVan.Application.Navigation.Queries.GetNextNavigationPage
{
    public class NavigationConstraintFactory
    {
        private readonly IPersistenceService _persistenceService;

        public NavigationConstraintFactory(IPersistenceService persistenceService)
        {
            _persistenceService = persistenceService;
        }

        public PageChangeConstraint<TFrom, TTo> Create<
            TFrom,
            TTo>(Func<ITicketData, bool> constraint, IEnumerable<IDeviceInformationLoader>? requiredLoaders)
            where TFrom : PageViewModel
            where TTo : PageViewModel
        {
            // requiredLoaders is forwarded exactly as given, including null.
            return new PageChangeConstraint<TFrom, TTo>(constraint, requiredLoaders, _persistenceService);
        }
    }
}
