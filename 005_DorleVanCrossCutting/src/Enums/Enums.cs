namespace DorleVan.CrossCutting.Enums
{
    /// <summary>
    /// Selects the environment; the default is Prod.
    /// </summary>
    public enum IntOrProd
    {
        Int,
        Prod
    }

    /// <summary>
    /// Selects simulated values, the type's default values, or null.
    /// </summary>
    public enum SimulationOrDefaultOrNull
    {
        Simulation,
        TypeDefaults,
        Null
    }

    public enum SimulationOrEmpty
    {
        Simulated,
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
