// Stand-in for the outside library "SupportToolSystemWrapper", written from its callers in this
// project (004, 014, 016): a clock.
namespace SupportToolSystemWrapper.Interfaces
{
    public interface IDateTime
    {
        DateTime Now { get; }

        DateTime UtcNow { get; }
    }
}
