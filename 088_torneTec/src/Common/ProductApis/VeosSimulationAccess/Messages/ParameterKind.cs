using System.Diagnostics.CodeAnalysis;

namespace torneTec.Common.ProductApis.VeosSimulationAccess.Messages;

/// <summary>
/// Specifies the kind of a message parameter.
/// </summary>
public enum ParameterKind
{
    /// <summary>
    /// Unknown is the enum's default value, so an unset ParameterKind reads as Unknown.
    /// </summary>
    Unknown,
    Normal,
    PathLink,
}
