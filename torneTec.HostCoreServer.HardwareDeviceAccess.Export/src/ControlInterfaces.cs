// The hardware device access export interfaces for a device's inventory and applications, written from
// their callers (062 InventoryControl, ApplicationControl, HimDeviceAccess and IApplicationApi).
namespace torneTec.HostCoreServer.HardwareDeviceAccess
{
    /// <summary>
    /// A session in which inventory parameters are written.
    /// </summary>
    public interface IInventorySession : IDisposable
    {
        IBasicDeviceHandle DeviceHandle { get; }
    }

    /// <summary>
    /// Reads and writes the inventory of a device.
    /// </summary>
    public interface IInventoryControl
    {
        event EventHandler<Export.InventoryEventArgs> OnInventoryStatusChanged;

        IInventorySession CreateSession();

        Stream ReadMemory();

        object ReadParameterValue(string address);

        void WriteParameterValue(IInventorySession invSession, IHimAccessRestrictionHandle restrictionHandle, string address, object value);

        void ApplyParameter(IInventorySession invSession, IHimAccessRestrictionHandle restrictionHandle, string address);

        void StartScanningEvents(bool cacheAndSyncInventory);

        void StopScanningEvents();

        bool IsInventorySynchronized();
    }

    /// <summary>
    /// Where an application is loaded.
    /// </summary>
    public enum ApplicationTarget
    {
        Ram,
        Flash,
    }

    /// <summary>
    /// The state of an application process.
    /// </summary>
    public enum ApplicationState
    {
        Unknown,
        Unloaded,
        Loaded,
        Running,
        Stopped,
        Error,
    }

    /// <summary>
    /// The operations that can be run on a whole application.
    /// </summary>
    public enum ApplicationOperationEnum
    {
        Start,
        Stop,
        Unload,
    }

    /// <summary>
    /// Which CPU cores are asked for.
    /// </summary>
    public enum CoreSelection
    {
        All,
        Free,
        Used,
    }

    /// <summary>
    /// The cores an application process runs on.
    /// </summary>
    public struct ApplicationCoreAssignmentData
    {
        public List<uint> CoreIds { get; set; }
    }

    /// <summary>
    /// Information on an application (group) or one of its processes.
    /// </summary>
    public struct ApplicationInfo
    {
        public uint Id { get; set; }

        public string Name { get; set; }

        public string GroupName { get; set; }

        public string Path { get; set; }

        public string TargetName { get; set; }

        public string TargetPath { get; set; }

        public string Checksum { get; set; }

        public string Uuid { get; set; }

        public string Author { get; set; }

        public string Description { get; set; }

        public DateTime BuildTime { get; set; }

        public DateTime LoadTime { get; set; }

        public ApplicationState State { get; set; }

        public ApplicationCoreAssignmentData CoreAssignment { get; set; }
    }

    /// <summary>
    /// The place of an application process within its application group.
    /// </summary>
    public struct ApplicationGroupMemberData
    {
        public ulong ApplicationGroupId { get; set; }

        public uint Number { get; set; }

        public uint LocalNumber { get; set; }
    }

    /// <summary>
    /// A file loaded beside an application process.
    /// </summary>
    public struct AdditionalFileInfo
    {
        public uint Id { get; set; }

        public string FileName { get; set; }

        public string Description { get; set; }

        public uint FileType { get; set; }

        public string Checksum { get; set; }
    }

    /// <summary>
    /// How far an application load has come.
    /// </summary>
    public class ApplicationProgress
    {
        public ApplicationProgress(double progress, string name, string phase, uint step, uint stepCount)
        {
            Progress = progress;
            Name = name;
            Phase = phase;
            Step = step;
            StepCount = stepCount;
        }

        public double Progress { get; }

        public string Name { get; }

        public string Phase { get; }

        public uint Step { get; }

        public uint StepCount { get; }
    }

    /// <summary>
    /// Receives the progress of an application load.
    /// </summary>
    public abstract class ApplicationProgressCallback
    {
        public abstract void ApplicationProgressed(ApplicationProgress progress);
    }

    /// <summary>
    /// Raised when an application process changed its state.
    /// </summary>
    public class ApplicationEventArgs : EventArgs
    {
        public ApplicationEventArgs(long applicationId, int applicationProcessId, ApplicationState state)
        {
            ApplicationId = applicationId;
            ApplicationProcessId = applicationProcessId;
            State = state;
        }

        public long ApplicationId { get; }

        public int ApplicationProcessId { get; }

        public ApplicationState State { get; }
    }

    /// <summary>
    /// Raised when an operation on an application changed its status.
    /// </summary>
    public class OperationEventArgs : EventArgs
    {
        public OperationEventArgs(long applicationId, int operationId, string status)
        {
            ApplicationId = applicationId;
            OperationId = operationId;
            Status = status;
        }

        public long ApplicationId { get; }

        public int OperationId { get; }

        public string Status { get; }
    }

    /// <summary>
    /// Controls the applications of a device.
    /// </summary>
    public interface IApplicationControl
    {
        event EventHandler<ApplicationEventArgs> OnApplicationStatusChanged;

        event EventHandler<OperationEventArgs> OnOperationStatusChanged;

        string GetVersionInformation();

        string GetModeInformation();

        string GetApplicationParticipants(uint applicationProcessId);

        uint GetDataSetStorageSupport();

        IEnumerable<uint> GetSystemCoreIDs(CoreSelection selection);

        void AssignCoreIDs(uint applicationId, IEnumerable<uint> coreIDs, IHimAccessRestrictionHandle restrictionHandle);

        ApplicationGroupMemberData GetGroupMemberData(uint applicationProcessId);

        ApplicationGroupMemberData GetGroupMemberDataFlash(uint flashAppl);

        ApplicationCoreAssignmentData GetCoreAssignmentData(uint applicationProcessId);

        void Load(uint applicationId, ApplicationTarget target, string path, IHimAccessRestrictionHandle restrictionHandle);

        void LoadFromFlash(ulong applicationGroupId, IHimAccessRestrictionHandle restrictionHandle);

        void RemoveFromFlash(ulong applicationGroupId, IHimAccessRestrictionHandle restrictionHandle);

        void Start(uint applicationProcessId, IHimAccessRestrictionHandle restrictionHandle);

        ApplicationState Start1(uint applicationProcessId, IHimAccessRestrictionHandle restrictionHandle);

        void Stop(uint applicationProcessId, IHimAccessRestrictionHandle restrictionHandle);

        void Unload(uint applicationProcessId, IHimAccessRestrictionHandle restrictionHandle);

        IEnumerable<uint> GetAll();

        IEnumerable<uint> GetAllFlash();

        IEnumerable<ulong> GetActiveFlashApplicationGroups();

        void SetActiveFlashApplicationGroups(IEnumerable<ulong> activeApplicationGroups);

        ApplicationInfo GetInformation(uint applicationProcessId);

        ApplicationInfo GetInformationFlash(uint flashAppl);

        void SetInformation(uint applicationId, ApplicationInfo applicationInfo, IHimAccessRestrictionHandle restrictionHandle);

        void SetFailureSimulationInformation(uint applicationId, int used, int allowed, IHimAccessRestrictionHandle restrictionHandle);

        void SetVecuSupportInformation(uint applicationId, int allowed, IHimAccessRestrictionHandle restrictionHandler);

        void SetResourceMappingTable(uint applicationId, string mappingTableName, IEnumerable<string> mappingTable, IHimAccessRestrictionHandle restrictionHandle);

        AdditionalFileInfo[] GetAdditionalFileInfo(uint applicationProcessId);

        void LoadAdditionalFile(uint applicationId, string sourceFilePath, string targetFileName, string description, uint fileType, bool overwrite, IHimAccessRestrictionHandle restrictionHandle, ApplicationProgressCallback progressCallback, string checksum);

        bool ExecuteApplicationOperation(ulong applicationId, ApplicationOperationEnum operation);

        (ApplicationInfo info, ApplicationGroupMemberData member)[] GetApplicationProcesses(ulong? applicationId);

        (ApplicationInfo info, ApplicationGroupMemberData member)[] GetApplicationProcessesFlash(ulong? applicationId);
    }
}

namespace torneTec.HostCoreServer.HardwareDeviceAccess.Export
{
    /// <summary>
    /// Raised when the inventory of a device changed.
    /// </summary>
    public class InventoryEventArgs : EventArgs
    {
    }
}
