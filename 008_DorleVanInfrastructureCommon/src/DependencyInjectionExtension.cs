/*
 * Registers the wrappers for clock, directory, environment, file, file info, watcher and path
 * behind their interfaces in an Autofac builder, with design-time and simulation entry points.
 */
using System.Diagnostics.CodeAnalysis;
using Autofac;
using SupportToolSystemWrapper;
using SupportToolSystemWrapper.Interfaces;

namespace DorleVan.Infrastructure.Common;

[ExcludeFromCodeCoverage]
public static class DependencyInjectionExtension
{
  public static void AddInfrastructureCommon(this ContainerBuilder containerBuilder)
  {
    // Without SingleInstance, Autofac creates a new instance per resolve; the directory, file,
    // watcher and path wrappers are instead shared per container.
    containerBuilder.RegisterType<DateTimeWrap>().As<IDateTime>();
    containerBuilder.RegisterType<DirectoryWrap>().As<IDirectory>().SingleInstance();
    containerBuilder.RegisterType<EnvironmentWrap>().As<IEnvironment>();
    containerBuilder.RegisterType<FileWrap>().As<IFile>().SingleInstance();
    containerBuilder.RegisterType<FileInfoWrap>().As<IFileInfo>();
    containerBuilder.RegisterType<FileInfoFactoryWrap>().As<IFileInfoFactory>();
    containerBuilder.RegisterType<FileSystemWatcherWrap>().As<IFileSystemWatcher>().SingleInstance();
    containerBuilder.RegisterType<PathWrap>().As<IPath>().SingleInstance();
  }

  /// <summary>
  /// Delegates unchanged, so the design-time registrations match the runtime ones.
  /// </summary>
  public static void AddInfrastructureCommonForDesignTime(this ContainerBuilder containerBuilder)
  {
    containerBuilder.AddInfrastructureCommon();
  }

  /// <summary>
  /// Also identical to AddInfrastructureCommon.
  /// </summary>
  public static void AddInfrastructureCommonForSimulation(this ContainerBuilder containerBuilder)
  {
    containerBuilder.AddInfrastructureCommon();
  }
}
