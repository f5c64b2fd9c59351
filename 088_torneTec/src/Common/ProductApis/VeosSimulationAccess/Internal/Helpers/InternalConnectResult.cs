using torneTec.Common.ProductApis.VeosSimulationAccess.Simulation;

namespace torneTec.Common.ProductApis.VeosSimulationAccess.Internal.Helpers;

/// <summary>
/// Represents the information returned after a successful connection to a
/// simulator.
/// </summary>
/// <remarks>
/// This type also covers cases where, e.g. due to a time-out, the client
/// first did not receive a connection result but the connection was
/// established anyway.
/// </remarks>
internal sealed record InternalConnectResult
{
	/// <inheritdoc cref="ConnectResult.SimulationState"/>
	public SimulationState SimulationState { get; init; }

	/// <inheritdoc cref="ConnectResult.CurrentTime"/>
	public SimulationTime CurrentTime { get; init; }

	/// <inheritdoc cref="ConnectResult.PauseTime"/>
	public SimulationTime PauseTime { get; init; }

	/// <inheritdoc cref="ConnectResult.StepTime"/>
	public SimulationTime StepTime { get; init; }

	/// <inheritdoc cref="ConnectResult.StopTime"/>
	public SimulationTime StopTime { get; init; }

	/// <inheritdoc cref="ConnectResult.IsBusLoggingEnabled"/>
	public bool IsBusLoggingEnabled { get; init; }

	/// <inheritdoc cref="ConnectResult.IsEventTracingEnabled"/>
	public bool IsEventTracingEnabled { get; init; }

	/// <inheritdoc cref="ConnectResult.IsSimulationLoggingEnabled"/>
	public bool IsSimulationLoggingEnabled { get; init; }

	/// <inheritdoc cref="ConnectResult.IsXcpLoggingEnabled"/>
	public bool IsXcpLoggingEnabled { get; init; }

	/// <inheritdoc cref="ConnectResult.AccelerationFactor"/>
	public Factor AccelerationFactor { get; init; }

	/// <summary>
	/// This is the only required member, so an object initializer that omits it fails to compile,
	/// while the properties above silently keep their defaults, such as false for the flags. Record
	/// equality includes this property, compared through the default equality comparer for
	/// ConnectResult.
	/// </summary>
	public required ConnectResult ConnectResult { get; init; }
}
