/*
 * Hands the vehicle context captured from the vehicle form to the ticket's vehicle context setter,
 * without checking or changing it.
 */
using DorleVan.Domain.Contexts.TicketData;
using DorleVan.Domain.Contexts.TicketData.Setters;

namespace DorleVan.Application.Navigation.Common.TicketModification.ViewModelModifiers
{
    public class VehicleFormTicketModifier : TicketModifier
    {
        private readonly VehicleContext _vehicleContext;
        
        public VehicleFormTicketModifier(VehicleContext vehicleContext)
        {
            _vehicleContext = vehicleContext;
        }

        /// <summary>
        /// The setter comes from ITicketData directly, so no cast is involved.
        /// </summary>
        public override void ModifyTicket(ITicketData ticket)
        {
            ticket.GetVehicleContextSetter().SetVehicleContext(_vehicleContext);
        }
    }
}
