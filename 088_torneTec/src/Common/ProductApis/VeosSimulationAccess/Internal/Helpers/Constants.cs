/*
 * Fixed identifiers for this access module: numeric module numbers, a module name taken from
 * resources, and display names for the simulator and the service.
 */
using SharedResources = torneTec.Common.ProductApis.VeosSimulationAccess.Properties.Resources;

namespace torneTec.Common.ProductApis.VeosSimulationAccess.Internal.Helpers;

internal static class Constants
{
    public const int MainModuleNumber = 99;
    public const int SubModuleNumber = 910;
    public static readonly string ModuleName = SharedResources.ModuleNameVeosAccess;

    public const string SimulatorName = "VEOS Simulator";
    public const string ServiceName = "VEOS Simulation Service";
}
