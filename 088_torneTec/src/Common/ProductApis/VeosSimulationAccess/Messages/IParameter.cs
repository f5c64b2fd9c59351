using System.Diagnostics.CodeAnalysis;

namespace torneTec.Common.ProductApis.VeosSimulationAccess.Messages;

/// <summary>
/// An instance of this interface represents a parameter which is part of a message which will be produced
/// when the Simulation Access uses the VEOS Simulator.
/// </summary>
/// <remarks><para>
/// A parameter may have a path referencing the parameter variable of a filesystem.
/// </para></remarks>
public interface IParameter
{
    /// <summary>
    /// Kind tells which of LinkValue and Value a reader should use. The remarks tie PathLink to a
    /// parameter that references a filesystem path.
    /// </summary>
    ParameterKind Kind { get; }
    /// <summary>
    /// This is read alongside Kind. Value is present for every kind.
    /// </summary>
    string LinkValue { get; }
    string Value { get; }
}
