// Stand-in for the outside in-process device library "Evlelix.DiagnosisPlatform", written from its
// callers in this project (023 SystemInformationProvider): a start key (licence) of a diagnosis application.
namespace Evlelix.DiagnosisPlatform
{
    public class StartKey
    {
        public int Number { get; set; }

        public string Value { get; set; }
    }
}
