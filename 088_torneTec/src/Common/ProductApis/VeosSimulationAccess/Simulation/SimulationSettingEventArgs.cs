namespace torneTec.Common.ProductApis.VeosSimulationAccess.Simulation;

/// <summary>
/// Represents the event arguments for <see cref="ISimulationSettings.SimulationSettingChanged"/>.
/// </summary>
public sealed class SimulationSettingEventArgs : EventArgs
{
    /// <summary>
    /// Value is stored as given, with no check that its type fits the setting. A mismatch only
    /// shows up as the default value from the typed getters.
    /// </summary>
    public SimulationSettingEventArgs(SimulationSetting simulationSetting, object value)
    {
        SimulationSetting = simulationSetting;
        Value = value;
    }

    /// <summary>
    /// Gets the acceleration factor of the simulation.
    /// </summary>
    public Factor AccelerationFactor =>
        SimulationSetting == SimulationSetting.AccelerationFactor && Value is Factor factor
            ? factor
            : default;

    /// <summary>
    /// Gets whether bus logging is enabled or not.
    /// </summary>
    public bool IsBusLoggingEnabled =>
        SimulationSetting == SimulationSetting.IsBusLoggingEnabled && Value is bool result && result;

    /// <summary>
    /// Gets whether simulation logging is enabled or not.
    /// </summary>
    public bool IsSimulationLoggingEnabled =>
        SimulationSetting == SimulationSetting.IsSimulationLoggingEnabled && Value is bool result && result;

    /// <summary>
    /// Gets whether XCP logging is enabled or not.
    /// </summary>
    public bool IsXcpLoggingEnabled =>
        SimulationSetting == SimulationSetting.IsXcpLoggingEnabled && Value is bool result && result;

    /// <summary>
    /// Gets whether event tracing is enabled or not.
    /// </summary>
    public bool IsEventTracingEnabled =>
        SimulationSetting == SimulationSetting.IsEventTracingEnabled && Value is bool result && result;

    /// <summary>
    /// Gets the pause time of the simulation.
    /// </summary>
    public SimulationTime PauseTime =>
        SimulationSetting == SimulationSetting.PauseTime && Value is SimulationTime simulationTime
            ? simulationTime
            : default;

    /// <summary>
    /// Gets the associated simulation setting.
    /// </summary>
    public SimulationSetting SimulationSetting
    {
        get;
    }

    /// <summary>
    /// Gets the step time of the simulation.
    /// </summary>
    public SimulationTime StepTime =>
        SimulationSetting == SimulationSetting.StepTime && Value is SimulationTime simulationTime
            ? simulationTime
            : default;

    /// <summary>
    /// Gets the stop time of the simulation.
    /// </summary>
    public SimulationTime StopTime =>
        SimulationSetting == SimulationSetting.StopTime && Value is SimulationTime simulationTime
            ? simulationTime
            : default;

    /// <summary>
    /// Kept private so callers read it through the typed getters, although ToString still shows it
    /// as is.
    /// </summary>
    private object Value
    {
        get;
    }

    /// <inheritdoc />
    public override string ToString()
    {
        // A null Value is written as empty text after the equals sign.
        return $"{nameof(SimulationSettingEventArgs)} {{ {SimulationSetting} = {Value} }}";
    }
}
