/*
 * Small enums that act as mode switches, such as simulated versus live behaviour;
 * SimulationSettings uses them as its default settings.
 */
namespace DorleVan.CrossCutting.Enums
{
    /// <summary>
    /// Selects the environment; the default is Production.
    /// </summary>
    public enum IntOrProd
    {
        Integration,
        Production,
        QS2
    }

    /// <summary>
    /// Null is an ordinary member name here, not a null reference.
    /// </summary>
    public enum SimulationOrDefaultOrNull
    {
        Simulation,
        Default,
        Null
    }

    public enum SimulationOrEmpty
    {
        Simulation,
        Empty
    }

    public enum SimulationOrLive
    {
        Simulation,
        Live
    }

    public enum SupportedOrUnsupported
    {
        Supported,
        Unsupported
    }
}
