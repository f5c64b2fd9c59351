using System;
using System.Collections.Generic;

// Part of the product's platform management interface definitions
// (torneTec.InterfaceDefinitions.PlatformManagement), missing from the sources; written from its
// callers: the information that a platform object reports about itself and its hardware tree.
namespace torneTec.InterfaceDefinitions.PlatformManagement
{
    /// <summary>The keys of the information that a platform object reports.</summary>
    public enum PlatformInformation
    {
        PlatformType,
        PlatformOriginalType,
        BoardName,
        BoardNumber,
        PfmBoardIndex,
        SerialNumber,
        ModuleId,
        DeviceId,
        BaseUnitUid,
        DS1006BoardRevision,
        InstallationModule,
        InventoryData,
        HasRedundantImage,
        SyncSystem,
        SCALEXIOProcSyst,
        ProcessorState,
        IOBoardProcessorState,
        PfmProcessorState,
        PlugState,
        ClibPlugState,
        ClibProcessId,
        ClibConnectionType,
        ConnectionType,
        ConnectionDsn,
        MajorConnectionType,
        PfmConnectionType,
        PlatformConnectionType,
        InterfaceConnectionType,
        NetClientLocation,
        PhsBusAddress,
        PlatformFwVersionStatusString
    }

    public enum ConnectionType
    {
        Local,
        Net
    }

    public enum PfmProcessorState
    {
        StateUnknown,
        StateHalted,
        StateRunning,
        StateExecutable,
        Flash,
        Post,
        PandAAvailable
    }

    public enum PfmPlugState
    {
        Undefined,
        Plugged,
        Unplugged
    }

    /// <summary>A platform that checks its connection and refreshes its information.</summary>
    public interface IAdvancedPlatformVerification
    {
        void Verify(object context);
    }

    /// <summary>A platform object that reports information by key.</summary>
    public interface IPlatformInformation
    {
        bool HasPlatformInformation(PlatformInformation key);
        object GetPlatformInformation(PlatformInformation key);
    }

    /// <summary>A node of a platform's hardware tree.</summary>
    public interface IHardwareNode
    {
        string Name { get; }
        string DSNumber { get; }
        IHardwareNode Parent { get; }
        IEnumerable<IHardwareProperties> UpdateElements { get; }
        void RefreshUpdateElements();
        IEnumerable<string> HardwareType { get; }
        IHardwareProperties Properties { get; }
        IEnumerable<IHardwareNode> Children { get; }
    }

    /// <summary>The properties of a hardware node by name.</summary>
    public interface IHardwareProperties
    {
        bool TryGetValue(string name, out object value);

        /// <summary>The property of that name, or null.</summary>
        IHardwareProperty GetProperty(string name);
    }

    /// <summary>A property of a hardware node; its text is its value.</summary>
    public interface IHardwareProperty
    {
        object Value { get; }
    }

    /// <summary>A platform object whose hardware is a tree of nodes.</summary>
    public interface IHardwareTree
    {
        IEnumerable<IHardwareNode> FindNodes(Predicate<IHardwareNode> match);
    }
}
