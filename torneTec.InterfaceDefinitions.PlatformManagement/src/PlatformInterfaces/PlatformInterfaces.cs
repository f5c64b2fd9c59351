using System.Collections.Generic;

// Part of the product's platform management interface definitions, missing from the sources;
// written from its callers (the firmware update engine): what a platform offers beyond its
// information, its real-time applications, I/O boards and registration.
namespace torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces
{
    public enum PfmApplicationState
    {
        Unknown,
        Loaded,
        Running,
        Paused,
        Paused_TST,
        Stopped,
        Flash,
        Post
    }

    public enum LoadOption
    {
        Load,
        LoadAndRun,
        LoadAndRunWithStepping
    }

    public enum PfmInterfaceConnectionType
    {
        Undefined,
        Local,
        Ethernet
    }

    public interface IRealTimeApplication
    {
        string Name { get; }
    }

    public interface IControllableRealTimeApplication : IRealTimeApplication
    {
        PfmApplicationState State { get; }
        void Stop();
        void Unload();
    }

    /// <summary>A platform that loads and lists real-time applications.</summary>
    public interface IRTApplicationSupportingPlatform
    {
        IRealTimeApplication[] RTApplications { get; }
        void LoadRTApplication(string rtAppFilePath, LoadOption loadAndRun);
    }

    /// <summary>A platform whose real-time processor is only stopped, not controlled.</summary>
    public interface INonControllableRTApplicationSupportingPlatform
    {
        void StopRtp();
    }

    /// <summary>An I/O board of a platform: reports its information by key.</summary>
    public interface IIOBoard : IPlatformInformation
    {
    }

    public interface IIOBoardSupportingPlatform
    {
        IEnumerable<IIOBoard> IOBoards { get; }
    }

    public interface ICommonPlatform
    {
    }

    /// <summary>An entry of the recently used hardware, from which a platform is registered.</summary>
    public interface IPlatformRegistrationInfo
    {
        string Name { get; }
        string PlatformType { get; }
        PfmInterfaceConnectionType ConnectionType { get; }
    }

    public interface IRecentHardware
    {
        IEnumerable<IPlatformRegistrationInfo> GetItems(IEnumerable<string> types, bool removeDuplicates);
    }

    public interface IPlatformRegisterInfoServer
    {
        IRecentHardware RecentHardware { get; }
    }

    /// <summary>The platform management's access for registering and refreshing platforms.</summary>
    public interface IPlatformManagementAccess
    {
        IEnumerable<IPlatformObjectBase> RegisteredPlatforms { get; }
        ICommonPlatform RegisterPlatform(IPlatformRegistrationInfo info);
        void RefreshPlatforms();
    }
}
