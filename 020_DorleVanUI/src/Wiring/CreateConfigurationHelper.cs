using System.Reflection;
using Autofac;
using Common.Logging;
using DorleVan.Application.Common.Interfaces;
using DorleVan.Application.WizardSettings;
using DorleVan.Domain.Contexts.DiagnosisDeviceInformation;
using DorleVan.Infrastructure.Configuration;

namespace DorleVanUI.Wiring
{
    /// <summary>
    /// Start-up steps that need the built container and the platform and country read from the
    /// device.
    /// </summary>
    public class CreateConfigurationHelper
    {
        private static readonly ILog Logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Reads the main components from the service configuration file chosen by soft recovery
        /// mode and country, and stores them in the shared configuration service.
        /// </summary>
        public void AddConfigurationEntityToConfigurationService(IContainer container, Platform platform, bool isChina)
        {
            var configurationFactory = container.Resolve<ConfigurationFactory>();
            var mainComponents = configurationFactory.GenerateMainComponentsFromServiceConfiguration(isChina);
            Logger.Info($"Service configuration read for platform '{platform?.Name}' (China: {isChina}): {mainComponents.Count} main components.");

            if (container.Resolve<IConfigurationService>() is ConfigurationService configurationService)
            {
                configurationService.Set(mainComponents);
            }
            else
            {
                Logger.Warn("The registered configuration service cannot be filled; the main components are not set.");
            }
        }

        public void SetPlatformInfoToWizardSettings(IContainer container, Platform platform)
        {
            container.Resolve<IWizardSettingsSetter>().SetIsOpenShell(platform == Platform.OpenShell);
        }
    }
}
