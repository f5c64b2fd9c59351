// Part of the product's platform management interface definitions
// (torneTec.InterfaceDefinitions.PlatformManagement), missing from the sources; written from its
// callers: the platform objects that platform management hands to the firmware update engine.
namespace torneTec.InterfaceDefinitions.PlatformManagement
{
    /// <summary>A registered platform or board.</summary>
    public interface IPlatformObjectBase
    {
        string PoName { get; }
        string PoDisplayName { get; }
        PfmPlatformType ProvidedPlatformType { get; }
    }

    /// <summary>A platform that owns member boards.</summary>
    public interface IPlatformObject : IPlatformObjectBase
    {
    }

    /// <summary>The platform management that registers and finds platforms.</summary>
    public interface IPlatformManagementCoordinator
    {
    }
}
