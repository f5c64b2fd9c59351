/*
 * Immutable key/value string pair for one application process feature; both parts must be set when
 * it is created.
 */
using torneTec.Common.ProductApis.VeosSimulationAccess.Simulation;

namespace torneTec.Common.ProductApis.VeosSimulationAccess.Internal.Simulation;

internal sealed record ApplicationProcessFeature : IApplicationProcessFeature
{
    public required string Key { get; init; }

    public required string Value { get; init; }
}
