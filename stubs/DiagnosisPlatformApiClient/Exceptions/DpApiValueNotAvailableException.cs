// Stand-in for the outside device library "DiagnosisPlatformApiClient", written from its callers in
// this project (010): the device has no value for what was asked.
namespace DiagnosisPlatformApiClient.Exceptions
{
    public class DpApiValueNotAvailableException : Exception
    {
        public DpApiValueNotAvailableException(string message)
            : base(message)
        {
        }
    }
}
