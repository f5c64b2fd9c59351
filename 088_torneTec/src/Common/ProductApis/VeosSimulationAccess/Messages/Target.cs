using System.Diagnostics.CodeAnalysis;

namespace torneTec.Common.ProductApis.VeosSimulationAccess.Messages;

/// <summary>
/// Specifies the reporting target of an message.
/// </summary>
public enum Target
{
    /// <summary>
    /// The members follow the wire MessageTarget enum: Unknown is 0, LogFile is 1 and LogView is 2.
    /// </summary>
    Unknown,
    LogFile,
    LogView,
}
