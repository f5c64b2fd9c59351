namespace torneTec.Common.ProductApis.VeosSimulationAccess.Simulation;

/// <summary>
/// Wrapper containing flags regarding the registration of a custom state.
/// </summary>
public readonly record struct StateChangeResult
{
    /// <summary>
    /// Indicates if the state of the configuration has been changed.
    /// </summary>
    public bool StateChanged { get; init; }
}
