namespace torneTec.Veos.Simulator.SharedDataDefinitions;

/// <summary>
/// The settings of an installed simulator version, as its configuration file holds them.
/// </summary>
public class GenericVeosSimulatorSettings
{
    public Version? Version { get; set; }

    public string? RootDirectoryPath { get; set; }

    public string? ExecutablePath { get; set; }

    public int SimulatorPort { get; set; } = SharedVeosEnvironment.DefaultSimulatorPort;

    public bool IsRemoteAccessEnabled { get; set; }
}
