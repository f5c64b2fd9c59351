namespace torneTec.Common.ProductApis.VeosSimulationAccess;

/// <summary>
/// Defines the options that apply for a call, whether unary or streaming.
/// </summary>
public struct CallOptions
{
    /// <summary>
    /// The token to cancel the call.
    /// </summary>
    public CancellationToken CancellationToken;

    /// <summary>
    /// The deadline of the call or <c>null</c> for the default.
    /// </summary>
    public DateTimeOffset? Deadline;

    /// <inheritdoc/>
    public override readonly string ToString() => $"Deadline: {Deadline?.ToLocalTime().ToString("yyyy-MM-dd'T'HH:mm:ss.fffK") ?? "default"}";
}
