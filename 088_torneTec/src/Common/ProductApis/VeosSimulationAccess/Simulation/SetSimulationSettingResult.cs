namespace torneTec.Common.ProductApis.VeosSimulationAccess.Simulation;

/// <summary>
/// Simulation setting result.
/// </summary>
/// <param name="SimulationSettingChanged">True if the setting value has changed and is not equal to the given one.</param>
public readonly record struct SetSimulationSettingResult
{
    /// <summary>
    /// True if the setting value has changed and is not equal to the given one.
    /// </summary>
    public bool SimulationSettingChanged { get; init; }
}
