/*
 * Event arguments raised before an OSA file is preloaded; they add the file name to the inherited
 * state fields and render everything as one line.
 */
using System.Text;

namespace torneTec.Common.ProductApis.VeosSimulationAccess.Simulation;

/// <summary>
/// Represents the event arguments for <see cref="ISimulation.PreLoading"/>.<br />
/// Cf. <see cref="SimulationState.PreLoading"/>.
/// </summary>
public sealed class PreLoadingEventArgs : SimulationStateEventArgs
{
    /// <summary>
    /// Represents the OSA file name that will be preloaded.
    /// </summary>
    public required string OsaFileName
    {
        get;
        // Required and init-only, so callers must name the file when constructing the arguments
        // and cannot reassign it afterwards.
        init;
    }

    /// <inheritdoc />
    public override string ToString()
    {
        // Mirrors the base ToString but prepends OsaFileName; a field added to the base class must
        // be appended here too to appear, and a null elapsed time appends nothing.
        var stringBuilder = new StringBuilder();
        _ = stringBuilder.Append("PreLoadingEventArgs")
                         .Append(" { ")
                         .Append(nameof(OsaFileName))
                         .Append(" = ")
                         .Append(OsaFileName)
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
