/*
 * Lists the system sources that can supply a prefilled answer.
 */
namespace DorleVan.Domain.Contexts.Configuration.Component.Clarification
{
    public enum SystemProviderForAnswer
    {
        FIN,
        CurrentRelease,
        HardwareId
    }
}
