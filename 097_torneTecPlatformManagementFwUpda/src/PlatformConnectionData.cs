/*
 * Holds the mutable state kept for one command-list slot as public fields with no methods, grouped
 * into platform, archive, native updater, inventory, command-list execution, SCALEXIO and SmartAPI
 * flags, and listener callbacks. Only PlatformConnectionInfo and SelectedUpdateCommandParameter
 * get initializers, so every other reference field starts null, every bool false and every number
 * zero until other code assigns it. Because the fields are public and there is no locking inside
 * the class, the code that reads or writes them decides their order and any synchronization.
 */
using System.Collections.Generic;
using System.Threading;
using torneTec.InterfaceDefinitions.PlatformManagement;

namespace torneTec.PlatformManagement.FwUpdateManager
{
    /// <summary>
    /// The data that the engine keeps for one command list (one slot of PlatformDataStorage):
    /// the platform, the archive, the native updater and the state of the running commands.
    /// Missing from the sources; written from the engine's reads and writes of each member.
    /// </summary>
    internal class PlatformConnectionData
    {
        // platform
        public IPlatformObjectBase Platform;
        public IPlatformObject ParentPlatform;
        /// <summary>
        /// Created empty with the instance, so entries can be added or looked up without a null
        /// check, unlike CommonArcProperties, which stays null until assigned.
        /// </summary>
        public Dictionary<string, string> PlatformConnectionInfo = new Dictionary<string, string>();
        public bool PlatformAccessAllowed;
        public bool NetConnectionFlag;
        public bool MPSystemFlag;
        public bool InstalledOsIsLinux;
        public bool BootFirmwareCorrupt;
        public bool RestoreBfwMode;
        public bool mabxBaseBoardInGoldenCodeFlag;
        public bool mabxIOModuleInGoldenCodeFlag;
        public bool mabxIOModuleInGoldenCodeDueToPLDErrorFlag;
        public bool customFirmwarePresent;
        public bool customFirmwarePreserve;

        // archive
        public string ArchiveFilename;
        public string ArchiveFilenameAbsolute;
        public string FWDataDirectoryRelative;
        public string FWDataDirectoryAbsolute;
        public string DLLDirectoryAbsolute;
        public string RPCServerDLLFileName;
        /// <summary>
        /// Starts at 0, so a zero value does not by itself show that a checksum was computed.
        /// </summary>
        public uint CurrentArchiveCRC;
        public Dictionary<string, string> CommonArcProperties;
        public bool defaultArchiveFlag;
        public bool goldenCodeArchiveFlag;
        public bool ArchiveOsIsLinux;
        public bool ArchiveAndInstalledOsMismatch;
        public bool ArchiveHasOldRedistDependencies;
        public bool ArchiveSupportsAutomaticReboot;
        public bool archiveSupports32Bit;
        public bool archiveSupports64Bit;
        public bool archiveSupportsUserInfo;
        public bool fwManagerIs64BitProcess;
        public bool internalBaseFwUpdaterMode;
        public bool DS1007DS1202RPCArchiveAvailable;
        public bool VS2010RedistributableInstalled;
        public bool ReservedPlatformArchivePartlySupported;
        public bool ReservedPlatformArchivePartlySupportedFlag;
        public bool OldSmartArchiveLoadNotPossible;
        public bool SmartArchiveLoadErrorOccurred;
        public bool EscapeCharaterImDataAvailable;

        // native updater and its update server
        public IBaseFwUpdaterWrapper BaseFwUpdater;
        /// <summary>
        /// Both identifiers are uint and start at 0 until assigned.
        /// </summary>
        public uint BaseFwProcessId;
        public uint UpdateServerId;
        public string updateServerName;
        public int updateServerPort;
        /// <summary>
        /// Starts false while updateServerPort starts at 0, so this flag, not the port number,
        /// distinguishes a port that was set from the default.
        /// </summary>
        public bool updateServerPortValid;
        public uint FirstUpdateServerStartCall;
        public uint FirstStatusGetCall;

        // inventory and command descriptions
        public List<Dictionary<string, object>> InventoryList;
        public List<Dictionary<string, object>> FWParamDArray;
        public List<Dictionary<string, object>> CMDDArray;
        public bool InventoryIncomplete;
        public bool InventoryConsistencyError;
        public bool VersionInfoOnHwChanged;
        public List<string> notSupportedHardwareUserInfoMessages;
        public Dictionary<int, string> UnequalFwVersionUpdOrderValues;
        public string SCALEXIOHwcIdErrorElementName;
        public string SCALEXIOHwcIdErrorElementMsg;

        // command list execution
        public FWCommand Command;
        public FWCommandModifier CommandModifier;
        /// <summary>
        /// Starts as an empty string, not null, so string operations on it work before any command
        /// parameter is selected.
        /// </summary>
        public string SelectedUpdateCommandParameter = string.Empty;
        public List<uint> CmdListIndexList;
        public List<uint> PlannedCmdListIndexList;
        public List<uint> ReverseCmdListIndexList;
        /// <summary>
        /// Declared int while the index lists hold uint entries, so it can hold a negative value
        /// that no list entry can.
        /// </summary>
        public int CmdListExecuteIndex;
        public uint CmdListExecuteState;
        /// <summary>
        /// Null until a thread is assigned, so a check on this field must test for null before
        /// calling members such as IsAlive or Join.
        /// </summary>
        public Thread CmdListThread;
        public bool ExecFirst;
        public FWCommand lastSingleCmdCommand;
        public FWCommandModifier lastSingleCmdCommandModifier;
        public int lastSingleCmdIdx;
        public uint ExpectedUpdateDuration;
        public List<uint> ElementExpectedUpdateDuration;
        /// <summary>
        /// Keyed by int and holding uint values; it stays null until a dictionary is assigned.
        /// </summary>
        public Dictionary<int, uint> CurrentProgressStates;
        public IFwUpdateElement CurrentFwUpdateElement;
        public string CurrentFwUpdateElementMessage;
        public uint CurrentFwUpdateElementProgress;
        public uint CurrentFwUpdateElementProgressOld;
        /// <summary>
        /// Starts null; the class has no methods, so creating this Mutex, acquiring and releasing
        /// it around the progress fields, and disposing it all happen in the code that uses the
        /// instance.
        /// </summary>
        public Mutex FwUpdateElementProgressMutex;
        public uint UpdateElementCount;
        public uint UpdateElementCounter;
        public uint ElementsUpdated;
        public bool OverallResult;
        public bool updateSequenceStarted;
        public bool UpdateSequenceFailed;
        public bool GuiToolUpdateSequenceStarted1stTime;
        public bool GUIUpdateCancelFlag;
        public bool DosToolSilentMode;
        public bool ErrorOccurredDuringSilentUpdate;
        public bool AvoidUserRebootMessage;
        public Dictionary<string, string> OutputMessagesMemory;
        /// <summary>
        /// Fully qualified type name, so no using directive for its namespace is needed in this
        /// file.
        /// </summary>
        public torneTec.PlatformManagement.Foundation.Utils.TransactionHelper TemporaryTaHelper;

        // SCALEXIO and SmartAPI platforms
        public uint SCALEXIORebootWaitDuration;
        public bool SCALEXIORebootWaitTerminate;
        public bool SCALEXIORebootWaitTimeoutDisable;
        public bool SCALEXIORebootWaitTimeoutOccurred;
        public bool SCALEXIOIgnoreNewVersionCheck;
        public bool SCALEXIOUpdateSequenceFailed;
        public bool SCALEXIOUpdateSequenceSkippedCompletely;
        public bool SCALEXIOUpdateTransferAdditionalFirmwareFilesSkipped;
        public bool SmartIfPlatformDisablePlatformReboot;
        public bool SmartIfPlatformFlashApplStopped;
        public bool SmartIfPlatformScriptRebootTriggered;

        // listeners and dialogs
        public ProgressListenerDelegate CmdProgressListener;
        public GuidProgressListenerDelegate CmdGuidProgressListener;
        public MessageListenerDelegate MessageListener;
        public StatusListenerDelegate StatusListener;
        public UserRebootDialogDelegate RebootDialog;
        public UserYesNoDialogDelegate YesNoDialog;
    }
}
