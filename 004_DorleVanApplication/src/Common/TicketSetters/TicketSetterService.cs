/*
 * Applies changes to the persisted ticket one at a time. Each public method enters a section
 * guarded by the synchronization awaiter and reads the current ticket from the persistence
 * service. It then changes one part of the ticket through a setter obtained from the ticket and
 * writes it back through Set before leaving the section. Holding the section across the whole
 * read, change and write keeps two concurrent callers from reading the same ticket and overwriting
 * each other's change.
 */
using Microsoft.Extensions.Logging;
using DorleVan.Application.Common.Interfaces;
using DorleVan.Application.WizardSettings;
using DorleVan.Domain.Contexts.TicketData;
using DorleVan.Domain.Contexts.TicketData.Setters;
using DorleVan.Domain.Contexts.TicketData.Users;
using System.Threading.Tasks;

namespace DorleVan.Application.Common.TicketSetters
{
    /// <summary>
    /// Implementation of <see cref="ITicketSetterService"/> ensures to read and set ticket data sequential
    /// </summary>
    public class TicketSetterService : ITicketSetterService
    {
        private readonly ILogger _logger;
        private readonly IPersistenceService _persistenceService;
        /// <summary>
        /// Created once in the constructor and awaited by every public method, so the one-at-a-time
        /// order holds between calls made on this instance.
        /// </summary>
        private readonly SynchronizationAwaiter _synchronizationAwaiter;
        private readonly IWizardSettingsSetter _wizardSettingsSetter;

        /// <summary>
        /// Initializes a new instance of the <see cref="TicketSetterService"/> class.
        /// </summary>
        /// <param name="persistenceService">The persistence service.</param>
        /// <param name="logger">The logger.</param>
        /// <param name="wizardSettingsSetter">Interface for setting the wizard settings</param>
        public TicketSetterService(IPersistenceService persistenceService, ILogger<TicketSetterService> logger, IWizardSettingsSetter wizardSettingsSetter)
        {
            _persistenceService = persistenceService;
            _logger = logger;
            _wizardSettingsSetter = wizardSettingsSetter;
            _synchronizationAwaiter = new SynchronizationAwaiter();
        }

        public async Task ModifyTicket(ITicketModifier modifier)
        {
            // The object returned by AwaitSemaphore is disposed when the using block ends, which
            // ends the section even if the modifier or a persistence call throws.
            using (await _synchronizationAwaiter.AwaitSemaphore())
            {
                var ticketData = await _persistenceService.Get();
                // The caller's modifier changes the ticket object in place, and Set then saves
                // that same object.
                modifier.ModifyTicket(ticketData);
                await Set(ticketData);
            }
        }

        /// <summary>
        /// Same read, change and write pattern as ModifyTicket, with the change made by the
        /// ticket's attachment-link setter, and the methods below follow it too.
        /// </summary>
        public async Task SetAttachmentLink(AttachmentLink attachmentLink)
        {
            using (await _synchronizationAwaiter.AwaitSemaphore())
            {
                var result = await _persistenceService.Get();
                result.GetAttachmentLinkSetter().SetAttachmentLink(attachmentLink);
                await Set(result);
            }
        }

        public async Task SetAuthenticatedUser(AuthenticatedUser authenticatedUser)
        {
            using (await _synchronizationAwaiter.AwaitSemaphore())
            {
                var result = await _persistenceService.Get();
                // The login service awaits this before announcing the user, so the user is already
                // saved when that message goes out.
                result.GetAuthenticatedUserSetter().SetAuthenticatedUser(authenticatedUser);
                await Set(result);
            }
        }

        public async Task SetDiagnosisDevice(DiagnosisDevice diagnosisDevice)
        {
            using (await _synchronizationAwaiter.AwaitSemaphore())
            {
                var result = await _persistenceService.Get();
                result.GetDiagnosisDeviceSetter().SetDiagnosisDevice(diagnosisDevice);
                await Set(result);
            }
        }

        public async Task SetIncident(Incident incident)
        {
            using (await _synchronizationAwaiter.AwaitSemaphore())
            {
                var result = await _persistenceService.Get();
                result.GetIncidentSetter().SetIncident(incident);
                await Set(result);
            }
        }

        public async Task SetMainComponent(MainComponent mainComponent)
        {
            using (await _synchronizationAwaiter.AwaitSemaphore())
            {
                var result = await _persistenceService.Get();
                var mainComponentIdSetter = result.GetMainComponentIdSetter();
                // The ticket is saved and the skip-attachments setting is changed only when
                // SetMainComponentId returns true. On false nothing is written and the setting
                // keeps its previous value.
                if (mainComponentIdSetter.SetMainComponentId(mainComponent.Id))
                {
                    await Set(result);
                    // Changed after the ticket is saved and still inside the section, so the
                    // setting matches the main component that was just stored.
                    _wizardSettingsSetter.SetSkipAttachments(mainComponent.SkipAttachments);
                }
            }
        }

        public async Task SetSourceApplication(SourceApplication sourceApplication)
        {
            using (await _synchronizationAwaiter.AwaitSemaphore())
            {
                var result = await _persistenceService.Get();
                result.GetSourceApplicationSetter().SetSourceApplication(sourceApplication);
                await Set(result);
            }
        }

        public async Task SetVehicleContext(VehicleContext vehicleContext)
        {
            using (await _synchronizationAwaiter.AwaitSemaphore())
            {
                var result = await _persistenceService.Get();
                result.GetVehicleContextSetter().SetVehicleContext(vehicleContext);
                await Set(result);
            }
        }

        public async Task SetWorkshop(Workshop workshop)
        {
            using (await _synchronizationAwaiter.AwaitSemaphore())
            {
                var result = await _persistenceService.Get();
                result.GetWorkshopSetter().SetWorkshop(workshop);
                await Set(result);
            }
        }

        /// <summary>
        /// Sets a ticket data
        /// </summary>
        /// <param name="ticket">The ticket data</param>
        /// <returns>A task</returns>
        private async Task Set(ITicketData ticket)
        {
            // Set does not enter the section itself. Every caller already holds it, and every
            // ticket write in this class goes through here.
            _logger.LogTrace("Set ticket data");
            await _persistenceService.Set(ticket);
        }
    }
}
