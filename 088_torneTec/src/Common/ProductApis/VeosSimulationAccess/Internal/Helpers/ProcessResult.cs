namespace torneTec.Common.ProductApis.VeosSimulationAccess.Internal.Helpers;

/// <summary>
/// Whether a process that was run ended with exit code 0, and what it wrote.
/// </summary>
internal sealed record ProcessResult(bool IsSuccess, string Output);
