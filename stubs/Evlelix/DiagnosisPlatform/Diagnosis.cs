// Stand-in for the outside in-process device library "Evlelix.DiagnosisPlatform", written from its
// callers in this project (023 SystemInformationProvider): the diagnosis application's id and its start key
// (licence). The id comes from the stand-in device's settings (DORLEVAN_DEVICE_APPLICATIONID or
// the device JSON file); when it is not set the answer is 0, which the caller treats as "not
// loaded". The stand-in device holds no valid start key for any application, and no setting
// changes that.
using DeviceStandIn;

namespace Evlelix.DiagnosisPlatform
{
    public class Diagnosis
    {
        public int GetAppIdGarritec() => DeviceSettings.GetInt(DeviceSettings.ApplicationId) ?? 0;

        /// <summary>Always the empty start key: no value and number 0.</summary>
        public StartKey GetStartKeyProperties(int applicationId) => new StartKey { Value = string.Empty, Number = 0 };
    }
}
