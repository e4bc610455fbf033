// Stand-in for the outside library "SystemWrapper", written from its callers in this project
// (022 constructs it as its clock): wraps one DateTime value; Now and UtcNow read the system clock.
using SystemInterface;

namespace SystemWrapper
{
    public class DateTimeWrap : IDateTime
    {
        /// <summary>Wraps the time of construction; used as a clock through Now and UtcNow.</summary>
        public DateTimeWrap()
            : this(DateTime.Now)
        {
        }

        public DateTimeWrap(DateTime dateTime)
        {
            DateTimeInstance = dateTime;
        }

        public DateTime DateTimeInstance { get; }

        public IDateTime Now => new DateTimeWrap(DateTime.Now);

        public IDateTime UtcNow => new DateTimeWrap(DateTime.UtcNow);

        public override string ToString() => DateTimeInstance.ToString();
    }
}
