using System;
using Microsoft.Extensions.Logging;
using Serilog;
using Serilog.Extensions.Logging;
using SupportPackagesShared.SettingsReader;

namespace DorleVan.CrossCutting
{
    /// <summary>
    /// One logging setup shared by the whole process; every logger comes from the same factory.
    /// </summary>
    public class LoggerProvider
    {
        /// <summary>
        /// Built by the static initializer on first use of this class, so a settings or logging
        /// failure surfaces as a type initialization exception there.
        /// </summary>
        public static readonly ILoggerFactory LoggerFactory = GetLoggerFactory();

        public static Microsoft.Extensions.Logging.ILogger GetLogger(Type type) => LoggerFactory.CreateLogger(type);

        /// <summary>
        /// The factory is created only once for the entire application.
        /// Another approach is to create LoggerFactory per source
        ///  but that leads basically to the same amount of factories being created.
        /// </summary>
        private static ILoggerFactory GetLoggerFactory()
        {
            //Should configure Serilog logger before the factory itself, see more at:
            //https://github.com/serilog/serilog/wiki/Configuration-Basics

            AppSettingsReader reader = new AppSettingsReader("appSettings.json");
            try
            {
                // The Serilog logger must be assigned before the provider is created, because a
                // null logger makes the provider use the global Log.Logger.
                Log.Logger = new LoggerConfiguration().ReadFrom.Configuration(reader.Configuration).CreateBootstrapLogger();
                // The provider is told not to dispose that global logger when the factory is
                // disposed.
                return new LoggerFactory(new ILoggerProvider[] { new SerilogLoggerProvider(logger: default, dispose: false) });
            }
            catch (Exception exception)
            {
                Console.WriteLine("Error while creating logger.");

                Console.WriteLine(exception);

                // Rethrown after printing to the console, since logging is not yet available to
                // report its own failure.
                throw;
            }
        }
    }
}
