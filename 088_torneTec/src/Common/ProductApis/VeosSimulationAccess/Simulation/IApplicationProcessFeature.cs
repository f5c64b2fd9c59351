using System.Diagnostics.CodeAnalysis;

namespace torneTec.Common.ProductApis.VeosSimulationAccess.Simulation;

/// <summary>
/// An instance of this interface represents a VEOS component feature which is used by 
/// its affiliated application process which is part of a <see cref="ISimulation"/>.
/// </summary>
/// <remarks><para>
/// A VEOS component feature is a description of a near communication feature (bus interface)
/// of the affiliated VEOS component.
/// </para></remarks>
public interface IApplicationProcessFeature
{
    /// <summary>
    /// Features are plain key/value string pairs. Nothing here makes keys unique within a process's
    /// Features list.
    /// </summary>
    string Key { get; }
    string Value { get; }
}
