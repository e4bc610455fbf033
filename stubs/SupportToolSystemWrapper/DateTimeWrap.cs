// Stand-in for the outside library "SupportToolSystemWrapper", written from its callers in this
// project (registered by 008): the system clock. It also answers as the SystemInterface clock, so
// the same class can be registered for both families of callers.
using SupportToolSystemWrapper.Interfaces;

namespace SupportToolSystemWrapper
{
    public class DateTimeWrap : IDateTime, SystemInterface.IDateTime
    {
        public DateTime Now => DateTime.Now;

        public DateTime UtcNow => DateTime.UtcNow;

        DateTime SystemInterface.IDateTime.DateTimeInstance => DateTime.Now;

        SystemInterface.IDateTime SystemInterface.IDateTime.Now => new SystemWrapper.DateTimeWrap(DateTime.Now);

        SystemInterface.IDateTime SystemInterface.IDateTime.UtcNow => new SystemWrapper.DateTimeWrap(DateTime.UtcNow);
    }
}
