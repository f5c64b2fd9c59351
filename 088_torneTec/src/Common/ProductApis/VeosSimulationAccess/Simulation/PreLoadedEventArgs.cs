/*
 * Event arguments raised once the simulation has preloaded an executable application; they add
 * that application to the state fields inherited from SimulationStateEventArgs and render all of
 * them for logging.
 */
using System.Text;

namespace torneTec.Common.ProductApis.VeosSimulationAccess.Simulation;

/// <summary>
/// Represents the event arguments for <see cref="ISimulation.PreLoaded"/>.<br />
/// Cf. <see cref="SimulationState.PreLoaded"/>.
/// </summary>
public sealed class PreLoadedEventArgs : SimulationStateEventArgs
{
    /// <summary>
    /// Represents the first executable application that got preloaded.
    /// </summary>
    public required IExecutableApplication ExecutableApplication
    {
        get;
        // Being required with init, the application must be supplied in the object initializer and
        // cannot change after construction.
        init;
    }

    /// <inheritdoc />
    public override string ToString()
    {
        // Writes this class's own field first, then the four inherited fields in the base class's
        // order; a null elapsed time appends nothing, leaving an empty value after its equals
        // sign.
        var stringBuilder = new StringBuilder();
        _ = stringBuilder.Append("PreLoadedEventArgs")
                         .Append(" { ")
                         .Append(nameof(ExecutableApplication))
                         .Append(" = ")
                         .Append(ExecutableApplication)
                         .Append(", ")
                         .Append(nameof(ElapsedRealTimeSinceSimulationStart))
                         .Append(" = ")
                         .Append(ElapsedRealTimeSinceSimulationStart)
                         .Append(", ")
                         .Append(nameof(SimulationTime))
                         .Append(" = ")
                         .Append(SimulationTime)
                         .Append(", ")
                         .Append(nameof(State))
                         .Append(" = ")
                         .Append(State)
                         .Append(", ")
                         .Append(nameof(Event))
                         .Append(" = ")
                         .Append(Event)
                         .Append(" }");
        return stringBuilder.ToString();
    }
}
