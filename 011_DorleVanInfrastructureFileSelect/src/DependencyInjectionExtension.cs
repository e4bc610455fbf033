/*
 * Registers the file-selection and file-save dialog services with an Autofac container builder in
 * three variants. The normal and simulation variants both bind the real dialog classes, while the
 * design-time variant binds the simulation classes that show no dialog.
 */
using System.Diagnostics.CodeAnalysis;
using Autofac;
using DorleVan.Application.Attachment.Interfaces;
using DorleVan.Application.Common.Interfaces;
using DorleVan.Infrastructure.FileSelection.Simulation;

namespace DorleVan.Infrastructure.FileSelection
{
  [ExcludeFromCodeCoverage]
  public static class DependencyInjectionExtension
  {
    public static void AddInfrastructureFileSelection(this ContainerBuilder containerBuilder)
    {
      // With no lifetime modifier, Autofac creates a new instance each time the interface is
      // resolved.
      _ = containerBuilder.RegisterType<FileSelectionDialogService>().As<IFileSelectionDialogService>();
      _ = containerBuilder.RegisterType<FileSaveDialogService>().As<IFileSaveDialogService>();
    }

    public static void AddInfrastructureFileSelectionForDesignTime(this ContainerBuilder containerBuilder)
    {
      _ = containerBuilder.RegisterType<FileSelectionDialogServiceSimulation>().As<IFileSelectionDialogService>();
      // SingleInstance makes every resolve return the same object, so LastTicketText recorded
      // through one consumer can be read through another.
      _ = containerBuilder.RegisterType<FileSaveDialogServiceSimulation>().As<IFileSaveDialogService>().SingleInstance();
    }

    public static void AddInfrastructureFileSelectionForSimulation(this ContainerBuilder containerBuilder)
    {
      _ = containerBuilder.RegisterType<FileSelectionDialogService>().As<IFileSelectionDialogService>();
      _ = containerBuilder.RegisterType<FileSaveDialogService>().As<IFileSaveDialogService>();
    }
  }
}
