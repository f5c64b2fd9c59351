using System.Text;

namespace torneTec.Common.ProductApis.VeosSimulationAccess.Simulation;

/// <summary>
/// Represents the event arguments for <see cref="ISimulation.SimulationStateChanged"/>.
/// </summary>
public class SimulationStateEventArgs : EventArgs
{
    /// <summary>
    /// Represents real time elapsed since the simulation start
    /// (<see cref="SimulationEvent.Started"/> within <see cref="State"/>).
    /// </summary>
    public TimeSpan? ElapsedRealTimeSinceSimulationStart
    {
        // Nullable so that a missing measurement prints as empty text in ToString instead of a
        // zero span.
        get;
        init;
    }

    /// <summary>
    /// Represents the current simulation time.<br />
    /// In case of the <see cref="State">first event (= state of type)</see>
    /// <see cref="SimulationState.PreLoading" />, this member might return a
    /// previous simulation time.
    /// </summary>
    public SimulationTime SimulationTime
    {
        get;
        init;
    }

    /// <summary>
    /// Represents the simulation state.
    /// </summary>
    public SimulationState State
    {
        get;
        init;
    }

    /// <summary>
    /// Represents the simulation event.
    /// </summary>
    public SimulationEvent Event
    {
        get;
        init;
    }

    /// <inheritdoc />
    public override string ToString()
    {
        var stringBuilder = new StringBuilder();
        // A StringBuilder keeps this layout in step with the derived classes: a type name, then
        // "Name = value" pairs joined by ", " inside braces.
        _ = stringBuilder.Append("SimulationStateEventArgs")
                         .Append(" { ")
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
