/*
 * Carries the cancellation token and absolute deadline passed to internal command methods;
 * ToString shows only the deadline, in local time with its offset.
 */
using torneTec.Common.ProductApis.VeosSimulationAccess.Internal.Helpers;
using torneTec.Common.ProductApis.VeosSimulationAccess.Messages;
using torneTec.Common.ProductApis.VeosSimulationAccess.Simulation;

namespace torneTec.Common.ProductApis.VeosSimulationAccess.Internal;

#pragma warning disable CA1812
internal struct InternalCallOptions
{
    public CancellationToken CancellationToken;
    public DateTimeOffset Deadline;

    public override string ToString() => $"Deadline: {Deadline.ToLocalTime():yyyy-MM-dd'T'HH:mm:ss.fffK}";
}
#pragma warning restore CA1812
