// Stand-in for the outside library "SystemWrapper" (namespace SystemInterface), written from its
// callers in this project (001, 004, 022): a clock interface whose Now/UtcNow are themselves
// wrapped date-time values, with the plain DateTime in DateTimeInstance.
namespace SystemInterface
{
    public interface IDateTime
    {
        /// <summary>The wrapped value.</summary>
        DateTime DateTimeInstance { get; }

        /// <summary>The local time now, wrapped.</summary>
        IDateTime Now { get; }

        /// <summary>The UTC time now, wrapped.</summary>
        IDateTime UtcNow { get; }
    }
}
