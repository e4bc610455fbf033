// Stand-in for the outside in-process device library "Evlelix.DiagnosisPlatform", written from its
// callers in this project (023 HardwareIdProvider, SystemInformationProvider): the device's ids, read from
// the stand-in device's settings (DeviceSettings.cs: DORLEVAN_DEVICE_HARDWAREID,
// _LICENSEHARDWAREID, _SYSTEMID, or the device JSON file). An id that is not set is null, which the
// callers treat as "not loaded".
using DeviceStandIn;

namespace Evlelix.DiagnosisPlatform
{
    public class Platform
    {
        public string GetHardwareId() => DeviceSettings.Get(DeviceSettings.HardwareId);

        public string GetLicenseHardwareId() => DeviceSettings.Get(DeviceSettings.LicenseHardwareId);

        public string GetSystemId() => DeviceSettings.Get(DeviceSettings.SystemId);
    }
}
