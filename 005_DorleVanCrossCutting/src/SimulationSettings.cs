using System;
using DorleVan.CrossCutting.Enums;

namespace DorleVan.CrossCutting
{
    /// <summary>
    /// Process-wide mutable switches with no locking; set them before work that reads them starts.
    /// </summary>
    public static class SimulationSettings
    {
        //Intended to check through the entire process (not only for purchasing a new interface)
        public static SimulationOrLive CompanyAndUserInfo { get; set; } = SimulationOrLive.Simulation;
        /// <summary>
        /// Defaults mix simulated company, user and ticket data with live hardware identification.
        /// </summary>
        public static SimulationOrLive TicketCreation { get; set; } = SimulationOrLive.Simulation;
        public static SimulationOrLive RtsTopics { get; set; } = SimulationOrLive.Simulation;
        public static SimulationOrLive PredictionService { get; set; } = SimulationOrLive.Simulation;
        public static SimulationOrLive StatusFileWriter { get; set; } = SimulationOrLive.Simulation;
        /// <summary>
        /// The three delays form a scale: short 200 ms, general 1 s, long 3 s.
        /// </summary>
        public static TimeSpan GeneralDelay { get; set; } = TimeSpan.FromSeconds(1);
        public static SimulationOrLive HardwareId { get; set; } = SimulationOrLive.Live;
        public static TimeSpan LongDelay { get; set; } = TimeSpan.FromSeconds(3);
        public static TimeSpan ShortDelay { get; set; } = TimeSpan.FromMilliseconds(200);
        /// <summary>
        /// Uses its own two-value enum: simulated or empty, with no live option.
        /// </summary>
        public static SimulationOrEmpty SystemNumber { get; set; } = SimulationOrEmpty.Simulation;

        //Intended for checking specific things, simulate to check only the rest of the process
        public static SimulationOrDefaultOrNull UserData { get; set; } = SimulationOrDefaultOrNull.Simulation;
        /// <summary>
        /// Beyond simulation, these can yield type defaults or null, so consumers must accept
        /// either.
        /// </summary>
        public static SimulationOrDefaultOrNull VehicleData { get; set; } = SimulationOrDefaultOrNull.Simulation;

        //The following should not be needed in the hands of the user, as the executable file will be made according to what it is wanted
        public static IntOrProd IntOrProd { get; set; } = IntOrProd.Production;
    }
}
