// Stand-in for the outside in-process device library "Evlelix.DiagnosisPlatform", written from its
// callers in this project (023 ProxySettingsReaderService): a proxy's address, port and credentials.
namespace Evlelix.DiagnosisPlatform.Services.Network.Objects
{
    public class Proxy
    {
        public string Address { get; set; }

        public string Password { get; set; }

        public int Port { get; set; }

        public string UserName { get; set; }

        /// <summary>Address, port and user name; the password is left out of logs.</summary>
        public override string ToString() => $"{Address}:{Port} (user '{UserName}')";
    }
}
