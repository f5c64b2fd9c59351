using System.Collections.Generic;

namespace torneTec.Common.ProductApis.VeosSimulationAccess.Internal;

/// <summary>
/// Stores the result of the scan operation
/// </summary>
internal sealed record ScanResult : IScanResult
{
    /// <inheritdoc />
    public required IReadOnlyList<IVeosEndPoint> EndPoints { get; init; }
}
