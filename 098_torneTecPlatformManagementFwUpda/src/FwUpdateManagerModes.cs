using System.Collections.Generic;
using torneTec.InterfaceDefinitions.PlatformManagement;

namespace torneTec.PlatformManagement.FwUpdateManager
{
    /// <summary>
    /// How the update engine is driven. Written from its callers: the command line tool passes
    /// Default and the engine starts in FWMANAGER_EXTERNAL_EXECUTION, so the command line names
    /// share one value; the GUI names share another.
    /// </summary>
    public enum FwUpdateManagerExecutionMode
    {
        Default = 0,
        FWMANAGER_EXTERNAL_EXECUTION = Default,
        CLI = Default,
        CMDLINE = Default,
        COMMAND_LINE_TOOL_MODE = Default,
        DOS_MODE = Default,
        FWMANAGER_GUI_EXECUTION = 1,
        GUI = FWMANAGER_GUI_EXECUTION,
        GUI_MODE = FWMANAGER_GUI_EXECUTION,
        FwUpdateGuiMode = FWMANAGER_GUI_EXECUTION,
        PLATFORMMANAGEMENT_RUNNING = FWMANAGER_GUI_EXECUTION,
        FwUpdateAutomationMode = 2,
        Test = 3,
        Legacy = 4,
        Sequential = 5,
        Parallel = 6
    }

    /// <summary>
    /// Which firmware information an update info list holds. Written from its callers (the engine
    /// and the command line tool).
    /// </summary>
    public enum FWUpdateInfoType
    {
        FW_UP_INF_TYPE_DEFAULT = 0,
        DETECTALL_DETECT,
        DETECTALL_SHOWARCHIVEINFO,
        DETECTALL_SHOWHWANDARCHIVEINFO,
        DETECTALL_SHOWHWINFO,
        FORCEDOWNGRADE_SHOWARCHIVEINFO,
        FORCEDOWNGRADE_SHOWARCHIVEINFOENUM,
        FORCEDOWNGRADE_UPDATE,
        FORCEUPGRADE_SHOWARCHIVEINFO,
        FORCEUPGRADE_SHOWARCHIVEINFOENUM,
        FORCEUPGRADE_UPDATE,
        UPGRADEALL_SHOWARCHIVEINFO,
        UPGRADEALL_SHOWARCHIVEINFODOWNGRADE,
        UPGRADEALL_SHOWARCHIVEINFOENUM,
        UPGRADEALL_SHOWARCHIVEINFOENUMDOWNGRADE,
        UPGRADEALL_UPDATE,
        UPGRADEALL_UPDATEDOWNGRADE,
        UPGRADENEEDED_SHOWARCHIVEINFO,
        UPGRADENEEDED_UPDATE,
        FWUpdateAIOsInCodeJobState,
        FWUpdateDIOsInCodeJobState,
        FWUpdateSIOsInCodeJobState,
        FWUpdateArchiveVerificationState,
        FwRepairUpdateInfoGet,
        FwRepairUpdInfoGet = FwRepairUpdateInfoGet,
        FwUpdateUpgradeInfoGet,
        FwUpdateUpgdInfoGet = FwUpdateUpgradeInfoGet,
        FwUpdateDowngradeInfoGet,
        // The versions that the engine's log writes before and after a command, for all components:
        // compare result, component, version on hardware, in archive, result and description.
        V_Version_Output = UPGRADENEEDED_SHOWARCHIVEINFO,
        // The command line tool's names for the engine's info types, by meaning:
        // -view: versions on hardware and in the archive, only in the archive, only on hardware.
        CurrentOnBothControllers = DETECTALL_SHOWHWANDARCHIVEINFO,
        OnlyOnArchive = DETECTALL_SHOWARCHIVEINFO,
        OnlyOnController = DETECTALL_SHOWHWINFO,
        // -program (program all that the archive holds in another version than the hardware) and
        // its result; -select (-program and -repair) enumerates all components whatever their
        // versions (-repair keeps those with equal versions), its result lists them the same way.
        PrgOptionProgram = UPGRADEALL_SHOWARCHIVEINFO,
        PrgOptionSelect = UPGRADEALL_SHOWARCHIVEINFOENUMDOWNGRADE,
        PrgOptionResult = UPGRADEALL_UPDATE,
        PrgOptionSelectResult = UPGRADEALL_UPDATEDOWNGRADE,
        // -repair (program the archive's versions again where the hardware holds them) and its result.
        PrgOptionRepair = FORCEDOWNGRADE_SHOWARCHIVEINFO,
        RepOptionResult = FORCEDOWNGRADE_UPDATE,
        // -update (newer versions only), with -select the enumerated list, and its result.
        PrgOptionUpdate = FORCEUPGRADE_SHOWARCHIVEINFO,
        UpdOptionSelect = FORCEUPGRADE_SHOWARCHIVEINFOENUM,
        UpdOptionResult = FORCEUPGRADE_UPDATE,
        // -program -all, and when nothing was to be done: what the archive holds for the platform's
        // hardware at all, whatever the versions.
        PrgOptionUpdateCheck = UPGRADEALL_SHOWARCHIVEINFODOWNGRADE
    }

    /// <summary>
    /// The command tool's view of the engine: the calls of IFwUpdateManager plus those that the
    /// command line tool and the GUI need. Written from the callers and the engine's methods.
    /// </summary>
    public interface IFwUpdateManagerCmdTool
    {
        void FwUpdateManagerInit(IPlatformManagementCoordinator PmCoordinator, FwUpdateManagerExecutionMode ExecutionMode);

        bool FwManagerInstanceCheck(bool SilentModeEnalble);

        void FwUpdateManagerArchiveSupportedPlatformTypeNamesGet(out List<string> PlatformTypeNames);

        bool FwUpdateManagerCmdListArchiveAndInventoryLoad(uint ProcessId, IPlatformObject ParentPlatform, IEnumerable<IPlatformObjectBase> SelectedMpMembers,
                                                           string FwArchiveFilename, out string SelectedArchiveFilename, string PlatformTypeName);

        bool FwUpdateManagerCmdListArchiveAndInventoryLoad(uint ProcessId, IPlatformObject ParentPlatform, IEnumerable<IPlatformObjectBase> SelectedMpMembers,
                                                           string FwArchiveFilename, uint InventoryMode, out string SelectedArchiveFilename, string PlatformTypeName);

        void FwUpdateManagerCmdListPlatformGet(uint ProcessId, out IPlatformObjectBase Platform);

        void FwUpdateManagerCmdListReset(uint ProcessId);

        void FwUpdateManagerCmdListUserYesNoDialogSet(uint ProcessId, UserYesNoDialogDelegate YesNoDialog);

        void FwUpdateManagerCmdListUpdateInfoGenerate(uint ProcessId, FWUpdateInfoType FwUpdateInfoType, out bool PartialFlag,
                                                      out List<List<string>> UpdateInfo, out List<Dictionary<string, string>> FwProperties);

        void FwUpdateManagerCmdListUpdateInfoGenerate(uint ProcessId, FWUpdateInfoType FwUpdateInfoType, out bool PartialFlag,
                                                      out List<List<string>> UpdateInfo, out List<Dictionary<string, string>> FwProperties,
                                                      out List<string> UserInfoStrings);

        void FwUpdateManagerCmdListUpdateInfoGenerate(uint ProcessId, FWUpdateInfoType FwUpdateInfoType, out bool PartialFlag,
                                                      out bool BootFirmwareCorruptFlag, out List<List<string>> UpdateInfo,
                                                      out List<Dictionary<string, string>> FwProperties);

        void FwUpdateManagerCmdListUpdateInfoGenerate(uint ProcessId, FWUpdateInfoType FwUpdateInfoType, out bool PartialFlag,
                                                      out bool BootFirmwareCorruptFlag, out List<List<string>> UpdateInfo,
                                                      out List<Dictionary<string, string>> FwProperties, out List<string> UserInfoStrings);

        bool FwUpdateManagerGoldenCodeModeActive(uint ProcessId);

        void FwUpdateManagerCmdBfwRestore(uint ProcessId, string PlatformType, string PlatformName, string PortAddress, string NetClient, string SerialNumber);
    }
}
