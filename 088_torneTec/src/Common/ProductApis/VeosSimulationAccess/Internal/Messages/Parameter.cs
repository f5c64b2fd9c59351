/*
 * Immutable parameter record: Value must be set at creation, while Kind and LinkValue are
 * optional.
 */
using torneTec.Common.ProductApis.VeosSimulationAccess.Messages;

namespace torneTec.Common.ProductApis.VeosSimulationAccess.Internal.Messages;

internal sealed class Parameter : IParameter
{
    public required string Value { get; init; }

    public ParameterKind Kind { get; init; }

    public string? LinkValue { get; init; }
}
