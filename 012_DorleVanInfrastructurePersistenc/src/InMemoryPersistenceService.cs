/*
 * Keeps the current ticket in memory as one JSON string. Set maps the domain ticket to a
 * TicketDataDto through ITicketDtoMapper, serializes it, stores it and logs it. Get reverses this:
 * it deserializes the string and maps the DTO back to a domain ticket. Before the first Set, Get
 * returns an empty ticket instead.
 */
using Microsoft.Extensions.Logging;
using DorleVan.Application.Common.Interfaces;
using DorleVan.CrossCutting;
using DorleVan.Domain.Contexts.TicketData;
using DorleVan.Infrastructure.Persistence.DataTransferObjects;
using DorleVan.Infrastructure.Persistence.Mapping;
using System;
using System.Reflection;
using System.Text.Json;
using System.Threading.Tasks;

namespace DorleVan.Infrastructure.Persistence
{
    public class InMemoryPersistenceService : IPersistenceService
    {
        private readonly ITicketDtoMapper _ticketDtoMapper;
        /// <summary>
        /// Null until Set first runs; each Set replaces it, so only the latest ticket is kept.
        /// </summary>
        private string _ticketDataString;
        private static readonly Microsoft.Extensions.Logging.ILogger Logger = DorleVan.CrossCutting.LoggerProvider.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public InMemoryPersistenceService(ITicketDtoMapper ticketDtoMapper)
        {
            _ticketDtoMapper = ticketDtoMapper;
        }

        /// <summary>
        /// Builds a new factory with no main components on each access, used only for the empty
        /// ticket.
        /// </summary>
        private ITicketPlusConfigurationServiceFactory emptyTicketPlusConfigurationFactory => new TicketPlusConfigurationServiceFactory(new System.Collections.Generic.List<MainComponent>());

        public async Task<ITicketData> Get()
        {
            // No ticket stored yet: return a ticket with an empty file list and no other data.
            if (_ticketDataString == null)
            {
                return await Task.FromResult(new TicketData(emptyTicketPlusConfigurationFactory, new System.Collections.Generic.List<Domain.Contexts.TicketData.Attachments.TicketFile>(), null, null, null, null, null, null, null, null));
            }
            // Deserialization runs on a separate task, and each Get builds new objects from the
            // string, so callers never share instances with each other.
            TicketDataDto ticketDataDto = await Task.Factory.StartNew(() =>
            {
                return JsonSerializer.Deserialize<TicketDataDto>(_ticketDataString);
            });

            return _ticketDtoMapper.FromDto(ticketDataDto);
        }

        public Task Set(ITicketData ticket)
        {
            TicketDataDto ticketDataDto = _ticketDtoMapper.FromDomain(ticket);
            // Serializing here takes a snapshot, so later changes to the passed ticket do not
            // reach the stored copy until Set is called again.
            _ticketDataString = JsonSerializer.Serialize(ticketDataDto, new JsonSerializerOptions
            {
                WriteIndented = true
            });
            LogTicketData(_ticketDataString);
            return Task.CompletedTask;
        }

        private void LogTicketData(string ticketDataString)
        {
            // A logging failure is caught here so that it never makes Set fail.
            try
            {
                Logger.LogInformation($"Current ticket data:{Environment.NewLine}{ticketDataString}");
            }
            catch (Exception ex)
            {
                Logger.LogWarning($"Could not log current ticket data", ex);
            }
        }
    }
}
