using System.Net;

namespace torneTec.Common.ProductApis.VeosSimulationAccess.Messages;

/// <summary>
/// Represents the arguments for the message event.
/// </summary>
public sealed class MessageEventArgs : EventArgs
{
    /// <summary>
    /// Stays null unless the sender sets it.
    /// </summary>
    public IPAddress IpAddress { get; init; }
    public required IMessage Message { get; init; }

    /// <summary>
    /// Only the message goes into the text; IpAddress is left out.
    /// </summary>
    public override string ToString() => $"Message(\"{Message}\")";
}
