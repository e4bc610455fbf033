/*
 * Registers the status-file mapper and a status-file writer with an Autofac container, in three
 * variants. The live variant always registers the real writer, and the design-time variant always
 * registers the simulation writer. The simulation variant chooses between the two from
 * SimulationSettings.StatusFileWriter. Every variant registers the same mapper, which both writers
 * take through their constructors.
 */
using Autofac;
using System.Diagnostics.CodeAnalysis;
using DorleVan.CrossCutting;
using DorleVan.CrossCutting.Enums;
using DorleVan.Infrastructure.SubmissionStatusFile.Simulation;
using DorleVan.Application.RTS.Commands.TransferTicket.StatusFileExport;

namespace DorleVan.Infrastructure.SubmissionStatusFile
{
    [ExcludeFromCodeCoverage]
    public static class DependencyInjectionExtension
    {
        public static void AddInfrastructureSubmissionStatusFile(this ContainerBuilder containerBuilder)
        {
            containerBuilder.RegisterType<SubmissionStatusFileMapper>().As<ISubmissionStatusFileMapper>();
            containerBuilder.RegisterType<StatusFileWriter>().As<IStatusFileWriter>();
        }
        
        /// <summary>
        /// Ignores the simulation settings and always wires the dry-run writer.
        /// </summary>
        public static void AddInfrastructureSubmissionStatusFileDesignTime(this ContainerBuilder containerBuilder)
        {
            containerBuilder.RegisterType<SubmissionStatusFileMapper>().As<ISubmissionStatusFileMapper>();
            //do a dry-run
            containerBuilder.RegisterType<StatusFileWriterSimulation>().As<IStatusFileWriter>();
        }
        
        public static void AddInfrastructureSubmissionStatusFileSimulation(this ContainerBuilder containerBuilder)
        {
            containerBuilder.RegisterType<SubmissionStatusFileMapper>().As<ISubmissionStatusFileMapper>();
            // Only Live selects the real writer; any other setting falls through to the simulation
            // writer.
            switch (SimulationSettings.StatusFileWriter)
            {
                case SimulationOrLive.Live:
                    containerBuilder.RegisterType<StatusFileWriter>().As<IStatusFileWriter>();
                    break;
                default:
                    containerBuilder.RegisterType<StatusFileWriterSimulation>().As<IStatusFileWriter>();
                    break;
            }
        }
    }
}
