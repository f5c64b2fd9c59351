namespace torneTec.Common.ProductApis.VeosSimulationAccess;
/// <summary>
/// Represents the settings used for connecting to VEOS.
/// </summary>
public readonly record struct ConnectSettings
{
    /// <summary>
    /// Gets a boolean value which indicates whether the events for the simulation time <see cref="VeosPlatform.PeriodicSimulationTimeReceived"/>
    /// shall be raised or not. The default value is <see langword="false"/>
    /// </summary>
    public bool ReceivePeriodicSimulationTime { get; init; }

    /// <summary>
    /// Gets a boolean value which indicates whether the VEOS.SimulationAccess 
    /// shall automatically reconnect if the connection to VEOS breaks during the simulation.
    /// The default value is <see langword="false"/>
    /// </summary>
    public bool AutomaticReconnect { get; init; }
}
