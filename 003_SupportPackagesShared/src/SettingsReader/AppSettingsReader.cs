using Microsoft.Extensions.Configuration;

namespace SupportPackagesShared.SettingsReader
{
    /// <summary>
    /// Reads a JSON settings file that lies beside the program.
    /// </summary>
    public class AppSettingsReader
    {
        public AppSettingsReader(string jsonFile)
        {
            Configuration = new ConfigurationBuilder()
                .SetBasePath(AppContext.BaseDirectory)
                .AddJsonFile(jsonFile)
                .Build();
        }

        public IConfiguration Configuration { get; }
    }
}
