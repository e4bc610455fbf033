/*
 * View model that lets a user choose how the fake ticket APIs respond and whether support package
 * creation should fail. The constructor builds one list of response options for each fake
 * controller. Building a list also selects the option that matches that controller's current
 * result. A boolean property is forwarded to the support package simulation, switching its
 * exception throwing on or off.
 */
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight;
using DorleVan.Application.Attachment.Interfaces;
using DorleVan.Infrastructure.RTS.Simulation;
using DorleVan.Infrastructure.SupportPackages.Creator.Simulation;

namespace DorleVanUI.Simulation
{
	public class SimulationMainViewModel : ViewModelBase
	{
		private readonly SupportPackageCreationServiceSimulation _supportPackageCreationServiceSimulation;
		private bool _supportPackageCreationSuccess;

		public SimulationMainViewModel(TicketCreationApiFakeController ticketCreationApiFakeController, TicketRetrievalApiFakeController ticketRetrievalApiFakeController, ISupportPackageCreationService supportPackageCreationService)
		{
			CreateTicketApiFakeResultList = InitializeFakeResultList(ticketCreationApiFakeController);
			RetrieveTicketApiFakeResultList = InitializeFakeResultList(ticketRetrievalApiFakeController);
			// This option is appended after the retrieval list has been built and its initial
			// selection made. As a result, a retrieval controller already set to SuccessNoData
			// ends up with no option selected at construction time.
			RetrieveTicketApiFakeResultList.Add(new TicketApiFakeResultViewModel("200 - Success but no data",
				TicketApiFakeResults.SuccessNoData, ticketRetrievalApiFakeController));
			// The "as" cast yields null if the injected service is not the simulation type. In
			// that case the success toggle only updates its own field.
			_supportPackageCreationServiceSimulation = supportPackageCreationService as SupportPackageCreationServiceSimulation;
			// Starting as true calls ShouldThrowException(false), so the simulation begins in its
			// non-failing mode.
			SupportPackageCreationSuccess = true;
		}

		public List<TicketApiFakeResultViewModel> CreateTicketApiFakeResultList { get; }
		public List<TicketApiFakeResultViewModel> RetrieveTicketApiFakeResultList { get; }

		public bool SupportPackageCreationSuccess
		{
			get => _supportPackageCreationSuccess;
			set
			{
				Set(ref _supportPackageCreationSuccess, value);
				// The value is inverted: success true means no exception, and false means throw.
				// This call runs even when Set found the value unchanged.
				_supportPackageCreationServiceSimulation?.ShouldThrowException(!value);
			}
		}

		private List<TicketApiFakeResultViewModel>
			InitializeFakeResultList(TicketApiFakeController ticketApiFakeController)
		{
			var responseList = new List<TicketApiFakeResultViewModel>
			{
				new TicketApiFakeResultViewModel("200 - Success",
					TicketApiFakeResults.Success200, ticketApiFakeController),
				new TicketApiFakeResultViewModel("0 - Remote not found",
					TicketApiFakeResults.RemoteNotFound0, ticketApiFakeController),
				new TicketApiFakeResultViewModel("400 - Bad Request",
					TicketApiFakeResults.BadRequest400, ticketApiFakeController),
				new TicketApiFakeResultViewModel("401 - Unauthorized",
					TicketApiFakeResults.Unauthorized401, ticketApiFakeController),
				new TicketApiFakeResultViewModel("403 - Forbidden",
					TicketApiFakeResults.Forbidden403, ticketApiFakeController),
				new TicketApiFakeResultViewModel("404 - Not Found",
					TicketApiFakeResults.NotFound404, ticketApiFakeController),
				new TicketApiFakeResultViewModel("500 - Internal Server Error",
					TicketApiFakeResults.InternalServerError500, ticketApiFakeController),
			};
			// Finds the option whose simulated response equals the controller's current result. If
			// none matches, nothing is selected.
			var defaultApiFakeResultViewModel = responseList.FirstOrDefault(afr =>
				afr.SimulatedResponse == ticketApiFakeController.TicketApiFakeResult);
			// The matching option's command runs with a null parameter, so the initial selection
			// mirrors the controller's existing state.
			defaultApiFakeResultViewModel?.SelectResponseCommand.Execute(null);
			return responseList;
		}
	}
}
