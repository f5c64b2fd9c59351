using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

namespace torneTec.Common.ProductApis.VeosSimulationAccess.Messages;

/// <summary>
/// Specifies the severity of an event.
/// </summary>
public enum Severity
{
    /// <summary>
    /// The members follow the same order as the wire MessageSeverity enum, with Unknown at zero in
    /// the place of Unspecified.
    /// </summary>
    Unknown,
    Info,
    Warning,
    Error,
    Trace,
}
