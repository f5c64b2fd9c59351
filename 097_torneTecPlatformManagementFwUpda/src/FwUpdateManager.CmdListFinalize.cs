/*
 * Holds two private steps of the firmware update manager's command-list handling. The finalize
 * step reads the per-process connection record from Pfcds, asks that record's base updater to
 * build the closing user message from the stored golden-code, inventory and boot flags, and then
 * clears the golden-code flags on the record. The evaluate step is a pure lookup: it turns an
 * FWUpdateInfoType into the list of FWUpdateInfo items to show, the FWCommand to run and its
 * FWCommandModifier. The two methods share no state with each other; only the finalize step reads
 * and writes the per-process record.
 */
#region Using Directives
using System;
using System.Collections.Generic;

#endregion

namespace torneTec.PlatformManagement.FwUpdateManager
{
    /// <summary>
    /// Manages the firmware update.
    /// </summary>
    public partial class FwUpdateManager : IFwUpdateManager, IDisposable, IFwUpdateManagerCmdTool
    {
        /// <summary>
        /// Finalizes the command list and gets the user information
        /// </summary>
        /// <param name="processId">integer representing the process ID</param>        
        /// <param name="userInformation">user info</param>    
        private void FwUpdateManagerCmdListFinalize(uint processId, out string userInformation)
        {
            // Every exception in the body, from the Pfcds lookup or from the updater call, is
            // swallowed by the catch below. The caller can tell failure from success only by
            // userInformation being null.
            try
            {
                // The same record is read again through Pfcds[processId] for CMDDArray and
                // OutputMessagesMemory in the call below, so both reads must resolve to this
                // entry.
                PlatformConnectionData platformConnectionData = Pfcds[processId];
                IBaseFwUpdaterWrapper baseFwUpdater = platformConnectionData.BaseFwUpdater;
                // The out parameter must be assigned on every path, because the updater call below
                // is skipped on cancel. A cancelled run therefore returns an empty string, while a
                // failed run returns null.
                userInformation = string.Empty;
                bool bReboot = false;
                uint unIPCountForReboot = 0;
                // Starts from the result stored on the record for the whole command list; the
                // local copy is what gets passed on, so the stored value is left unchanged here.
                bool bOverallCmdResult = platformConnectionData.OverallResult;

                // A GUI cancel forces the local overall result to false.
                if (platformConnectionData.GUIUpdateCancelFlag == true)
                {
                    bOverallCmdResult = false;
                }

                // The finalize message is built only when the user did not cancel; on cancel
                // userInformation keeps its empty value.
                if (platformConnectionData.GUIUpdateCancelFlag == false)
                {
                    // Hands the updater the connection info, the global execution mode, the
                    // command array, the output message buffer, the three golden-code flags, the
                    // inventory consistency and completeness states, the reboot wait duration, the
                    // boot-firmware-corrupt state and the overall result. It gets back the user
                    // text, a reboot flag and a count used for reboot.
                    baseFwUpdater.fw_updater_cmd_finalize_info_get(
                                  platformConnectionData.PlatformConnectionInfo, this.globalExecutionMode,
                                  Pfcds[processId].CMDDArray,
                                  Pfcds[processId].OutputMessagesMemory,
                                  platformConnectionData.mabxBaseBoardInGoldenCodeFlag,
                                  platformConnectionData.mabxIOModuleInGoldenCodeFlag,
                                  platformConnectionData.mabxIOModuleInGoldenCodeDueToPLDErrorFlag,
                                  platformConnectionData.InventoryConsistencyError,
                                  platformConnectionData.SCALEXIORebootWaitDuration,
                                  platformConnectionData.InventoryIncomplete,
                                  platformConnectionData.BootFirmwareCorrupt,
                                  bOverallCmdResult,
                                  out userInformation,
                                  out bReboot,
                                  out unIPCountForReboot);
                }

                // The golden-code flags are cleared after each pass that does not throw, cancelled
                // or not. The next finalize for this process then reports golden code only if
                // something sets these flags again. If an exception occurs earlier, the flags stay
                // set.
                platformConnectionData.mabxBaseBoardInGoldenCodeFlag = false;
                platformConnectionData.mabxIOModuleInGoldenCodeFlag = false;
                platformConnectionData.mabxIOModuleInGoldenCodeDueToPLDErrorFlag = false;
            }
            catch
            {
                // Signals failure with null rather than rethrowing, so nothing about the exception
                // reaches the caller.
                userInformation = null;
            }
        }

        /// <summary>
        /// Identify the FWCommand and FWCommandModifier
        /// </summary>
        /// <param name="fwUpdateInfoType">update info type</param>
        /// <param name="fwInfoList">user info</param>    
        /// <param name="selectedFWCommand">selectedFWCommand</param>
        /// <param name="selectedFWCommandModifier">selectedFWCommandModifier</param>
        private void fw_update_manager_cmd_list_update_info_type_evaluate(FWUpdateInfoType fwUpdateInfoType,
                                                                           out List<FWUpdateInfo> fwInfoList,
                                                                           out FWCommand selectedFWCommand,
                                                                           out FWCommandModifier selectedFWCommandModifier)
        {
            // A type not matched by any case below yields an empty list, FWCommand.None and
            // FWCommandModifier.Default, so all three outputs are always assigned.
            fwInfoList = new List<FWUpdateInfo>();
            selectedFWCommand = FWCommand.None;
            selectedFWCommandModifier = FWCommandModifier.Default;

            // The types fall into families by prefix. DETECTALL types and
            // UPGRADENEEDED_SHOWARCHIVEINFO select no command, FORCEDOWNGRADE types select Repair,
            // FORCEUPGRADE types select Update, and the UPGRADEALL types plus UPGRADENEEDED_UPDATE
            // select Program. Within a family, ENUM variants add Enumeration after Description,
            // and UPDATE variants add the after-refresh hardware versions and CmdResult.
            switch (fwUpdateInfoType)
            {
                // Shows only archive versions, so the list carries no hardware versions and no
                // CmdResult.
                case FWUpdateInfoType.DETECTALL_SHOWARCHIVEINFO:
                    fwInfoList.Add(FWUpdateInfo.VersionsInArchive);
                    fwInfoList.Add(FWUpdateInfo.Description);
                    fwInfoList.Add(FWUpdateInfo.HWComponentName);
                    fwInfoList.Add(FWUpdateInfo.FwElementDisplayOrder);
                    //No command required, fw info will be displayed
                    selectedFWCommand = FWCommand.None;
                    selectedFWCommandModifier = FWCommandModifier.Default;
                    break;

                // Same shape as the archive view, with hardware versions in place of archive
                // versions.
                case FWUpdateInfoType.DETECTALL_SHOWHWINFO:
                    fwInfoList.Add(FWUpdateInfo.VersionsOnHardware);
                    fwInfoList.Add(FWUpdateInfo.Description);
                    fwInfoList.Add(FWUpdateInfo.HWComponentName);
                    fwInfoList.Add(FWUpdateInfo.FwElementDisplayOrder);
                    //No command required, fw info will be displayed
                    selectedFWCommand = FWCommand.None;
                    selectedFWCommandModifier = FWCommandModifier.Default;
                    break;

                // Combines both views: archive versions with hardware info and hardware versions
                // with archive info.
                case FWUpdateInfoType.DETECTALL_SHOWHWANDARCHIVEINFO:
                    fwInfoList.Add(FWUpdateInfo.VersionsInArchiveAndHardwareInfo);
                    fwInfoList.Add(FWUpdateInfo.VersionsOnHardwareAndArchiveInfo);
                    fwInfoList.Add(FWUpdateInfo.Description);
                    fwInfoList.Add(FWUpdateInfo.HWComponentName);
                    fwInfoList.Add(FWUpdateInfo.FwElementDisplayOrder);
                    //No command required, fw info will be displayed
                    selectedFWCommand = FWCommand.None;
                    selectedFWCommandModifier = FWCommandModifier.Default;
                    break;

                // The only DETECTALL type that adds CmdResult, on top of the combined archive and
                // hardware view.
                case FWUpdateInfoType.DETECTALL_DETECT:
                    fwInfoList.Add(FWUpdateInfo.VersionsInArchiveAndHardwareInfo);
                    fwInfoList.Add(FWUpdateInfo.VersionsOnHardwareAndArchiveInfo);
                    fwInfoList.Add(FWUpdateInfo.CmdResult);
                    fwInfoList.Add(FWUpdateInfo.Description);
                    fwInfoList.Add(FWUpdateInfo.HWComponentName);
                    fwInfoList.Add(FWUpdateInfo.FwElementDisplayOrder);
                    //No command required, fw info will be displayed
                    selectedFWCommand = FWCommand.None;
                    selectedFWCommandModifier = FWCommandModifier.Default;
                    break;

                // FORCEDOWNGRADE types run the download (repair) command: only the components whose
                // versions on the hardware equal those of the archive.
                case FWUpdateInfoType.FORCEDOWNGRADE_SHOWARCHIVEINFO:
                    fwInfoList.Add(FWUpdateInfo.VersionsOnHardware);
                    fwInfoList.Add(FWUpdateInfo.VersionsInArchiveForHardware);
                    fwInfoList.Add(FWUpdateInfo.Description);
                    fwInfoList.Add(FWUpdateInfo.HWComponentName);
                    fwInfoList.Add(FWUpdateInfo.FwElementDisplayOrder);
                    selectedFWCommand = FWCommand.Repair;
                    selectedFWCommandModifier = FWCommandModifier.Default;
                    break;

                // Same as FORCEDOWNGRADE_SHOWARCHIVEINFO plus Enumeration, which is placed between
                // Description and HWComponentName.
                case FWUpdateInfoType.FORCEDOWNGRADE_SHOWARCHIVEINFOENUM:
                    fwInfoList.Add(FWUpdateInfo.VersionsOnHardware);
                    fwInfoList.Add(FWUpdateInfo.VersionsInArchiveForHardware);
                    fwInfoList.Add(FWUpdateInfo.Description);
                    fwInfoList.Add(FWUpdateInfo.Enumeration);
                    fwInfoList.Add(FWUpdateInfo.HWComponentName);
                    fwInfoList.Add(FWUpdateInfo.FwElementDisplayOrder);
                    selectedFWCommand = FWCommand.Repair;
                    selectedFWCommandModifier = FWCommandModifier.Default;
                    break;

                // The running variant of the Repair family: it adds the hardware versions after
                // inventory refresh and CmdResult to the preview list.
                case FWUpdateInfoType.FORCEDOWNGRADE_UPDATE:
                    fwInfoList.Add(FWUpdateInfo.VersionsOnHardware);
                    fwInfoList.Add(FWUpdateInfo.VersionsOnHardwareAfterInventoryRefresh);
                    fwInfoList.Add(FWUpdateInfo.VersionsInArchiveForHardware);
                    fwInfoList.Add(FWUpdateInfo.CmdResult);
                    fwInfoList.Add(FWUpdateInfo.Description);
                    fwInfoList.Add(FWUpdateInfo.HWComponentName);
                    fwInfoList.Add(FWUpdateInfo.FwElementDisplayOrder);
                    selectedFWCommand = FWCommand.Repair;
                    selectedFWCommandModifier = FWCommandModifier.Default;
                    break;

                // The FORCEUPGRADE cases mirror the FORCEDOWNGRADE ones item for item; only the
                // command differs, Update instead of Repair.
                case FWUpdateInfoType.FORCEUPGRADE_SHOWARCHIVEINFO:
                    fwInfoList.Add(FWUpdateInfo.VersionsOnHardware);
                    fwInfoList.Add(FWUpdateInfo.VersionsInArchiveForHardware);
                    fwInfoList.Add(FWUpdateInfo.Description);
                    fwInfoList.Add(FWUpdateInfo.HWComponentName);
                    fwInfoList.Add(FWUpdateInfo.FwElementDisplayOrder);
                    selectedFWCommand = FWCommand.Update;
                    selectedFWCommandModifier = FWCommandModifier.Default;
                    break;

                // Adds Enumeration to the FORCEUPGRADE archive view, placed as in the other ENUM
                // types.
                case FWUpdateInfoType.FORCEUPGRADE_SHOWARCHIVEINFOENUM:
                    fwInfoList.Add(FWUpdateInfo.VersionsOnHardware);
                    fwInfoList.Add(FWUpdateInfo.VersionsInArchiveForHardware);
                    fwInfoList.Add(FWUpdateInfo.Description);
                    fwInfoList.Add(FWUpdateInfo.Enumeration);
                    fwInfoList.Add(FWUpdateInfo.HWComponentName);
                    fwInfoList.Add(FWUpdateInfo.FwElementDisplayOrder);
                    selectedFWCommand = FWCommand.Update;
                    selectedFWCommandModifier = FWCommandModifier.Default;
                    break;

                // Adds the hardware versions after inventory refresh and CmdResult to the
                // FORCEUPGRADE preview list, with the command still Update.
                case FWUpdateInfoType.FORCEUPGRADE_UPDATE:
                    fwInfoList.Add(FWUpdateInfo.VersionsOnHardware);
                    fwInfoList.Add(FWUpdateInfo.VersionsOnHardwareAfterInventoryRefresh);
                    fwInfoList.Add(FWUpdateInfo.VersionsInArchiveForHardware);
                    fwInfoList.Add(FWUpdateInfo.CmdResult);
                    fwInfoList.Add(FWUpdateInfo.Description);
                    fwInfoList.Add(FWUpdateInfo.HWComponentName);
                    fwInfoList.Add(FWUpdateInfo.FwElementDisplayOrder);
                    selectedFWCommand = FWCommand.Update;
                    selectedFWCommandModifier = FWCommandModifier.Default;
                    break;

                // The UPGRADEALL cases select Program. Their lists match the FORCEUPGRADE ones,
                // and each DOWNGRADE variant differs from its base only by the Downgrade modifier.
                case FWUpdateInfoType.UPGRADEALL_SHOWARCHIVEINFO:
                    fwInfoList.Add(FWUpdateInfo.VersionsOnHardware);
                    fwInfoList.Add(FWUpdateInfo.VersionsInArchiveForHardware);
                    fwInfoList.Add(FWUpdateInfo.Description);
                    fwInfoList.Add(FWUpdateInfo.HWComponentName);
                    fwInfoList.Add(FWUpdateInfo.FwElementDisplayOrder);
                    selectedFWCommand = FWCommand.Program;
                    selectedFWCommandModifier = FWCommandModifier.Default;
                    break;

                // Program with Enumeration added; the modifier stays Default.
                case FWUpdateInfoType.UPGRADEALL_SHOWARCHIVEINFOENUM:
                    fwInfoList.Add(FWUpdateInfo.VersionsOnHardware);
                    fwInfoList.Add(FWUpdateInfo.VersionsInArchiveForHardware);
                    fwInfoList.Add(FWUpdateInfo.Description);
                    fwInfoList.Add(FWUpdateInfo.Enumeration);
                    fwInfoList.Add(FWUpdateInfo.HWComponentName);
                    fwInfoList.Add(FWUpdateInfo.FwElementDisplayOrder);
                    selectedFWCommand = FWCommand.Program;
                    selectedFWCommandModifier = FWCommandModifier.Default;
                    break;

                // Same list as UPGRADEALL_SHOWARCHIVEINFO; only the modifier changes, to
                // Downgrade.
                case FWUpdateInfoType.UPGRADEALL_SHOWARCHIVEINFODOWNGRADE:
                    fwInfoList.Add(FWUpdateInfo.VersionsOnHardware);
                    fwInfoList.Add(FWUpdateInfo.VersionsInArchiveForHardware);
                    fwInfoList.Add(FWUpdateInfo.Description);
                    fwInfoList.Add(FWUpdateInfo.HWComponentName);
                    fwInfoList.Add(FWUpdateInfo.FwElementDisplayOrder);
                    selectedFWCommand = FWCommand.Program;
                    selectedFWCommandModifier = FWCommandModifier.Downgrade;
                    break;

                // Enumeration list together with the Downgrade modifier.
                case FWUpdateInfoType.UPGRADEALL_SHOWARCHIVEINFOENUMDOWNGRADE:
                    fwInfoList.Add(FWUpdateInfo.VersionsOnHardware);
                    fwInfoList.Add(FWUpdateInfo.VersionsInArchiveForHardware);
                    fwInfoList.Add(FWUpdateInfo.Description);
                    fwInfoList.Add(FWUpdateInfo.Enumeration);
                    fwInfoList.Add(FWUpdateInfo.HWComponentName);
                    fwInfoList.Add(FWUpdateInfo.FwElementDisplayOrder);
                    selectedFWCommand = FWCommand.Program;
                    selectedFWCommandModifier = FWCommandModifier.Downgrade;
                    break;

                // Running variant of UPGRADEALL: it adds the hardware versions after inventory
                // refresh and CmdResult, with the modifier left at Default.
                case FWUpdateInfoType.UPGRADEALL_UPDATE:
                    fwInfoList.Add(FWUpdateInfo.VersionsOnHardware);
                    fwInfoList.Add(FWUpdateInfo.VersionsOnHardwareAfterInventoryRefresh);
                    fwInfoList.Add(FWUpdateInfo.VersionsInArchiveForHardware);
                    fwInfoList.Add(FWUpdateInfo.CmdResult);
                    fwInfoList.Add(FWUpdateInfo.Description);
                    fwInfoList.Add(FWUpdateInfo.HWComponentName);
                    fwInfoList.Add(FWUpdateInfo.FwElementDisplayOrder);
                    selectedFWCommand = FWCommand.Program;
                    selectedFWCommandModifier = FWCommandModifier.Default;
                    break;

                // Same list as UPGRADEALL_UPDATE, paired with the Downgrade modifier.
                case FWUpdateInfoType.UPGRADEALL_UPDATEDOWNGRADE:
                    fwInfoList.Add(FWUpdateInfo.VersionsOnHardware);
                    fwInfoList.Add(FWUpdateInfo.VersionsOnHardwareAfterInventoryRefresh);
                    fwInfoList.Add(FWUpdateInfo.VersionsInArchiveForHardware);
                    fwInfoList.Add(FWUpdateInfo.CmdResult);
                    fwInfoList.Add(FWUpdateInfo.Description);
                    fwInfoList.Add(FWUpdateInfo.HWComponentName);
                    fwInfoList.Add(FWUpdateInfo.FwElementDisplayOrder);
                    selectedFWCommand = FWCommand.Program;
                    selectedFWCommandModifier = FWCommandModifier.Downgrade;
                    break;

                // Starts the list with OutOfDateInfo and moves HWComponentName ahead of the
                // versions. It reads hardware versions only after inventory refresh and selects no
                // command.
                case FWUpdateInfoType.UPGRADENEEDED_SHOWARCHIVEINFO:
                    fwInfoList.Add(FWUpdateInfo.OutOfDateInfo);
                    fwInfoList.Add(FWUpdateInfo.HWComponentName);
                    fwInfoList.Add(FWUpdateInfo.VersionsOnHardwareAfterInventoryRefresh);
                    fwInfoList.Add(FWUpdateInfo.VersionsInArchiveForHardware);
                    fwInfoList.Add(FWUpdateInfo.CmdResult);
                    fwInfoList.Add(FWUpdateInfo.Description);
                    fwInfoList.Add(FWUpdateInfo.FwElementDisplayOrder);
                    //No command required, fw info will be displayed
                    selectedFWCommand = FWCommand.None;
                    selectedFWCommandModifier = FWCommandModifier.Default;
                    break;

                // Uses the same leading items as UPGRADENEEDED_SHOWARCHIVEINFO, but unlike every
                // other case its list ends at Description, without FwElementDisplayOrder.
                case FWUpdateInfoType.UPGRADENEEDED_UPDATE:
                    fwInfoList.Add(FWUpdateInfo.OutOfDateInfo);
                    fwInfoList.Add(FWUpdateInfo.HWComponentName);
                    fwInfoList.Add(FWUpdateInfo.VersionsOnHardwareAfterInventoryRefresh);
                    fwInfoList.Add(FWUpdateInfo.VersionsInArchiveForHardware);
                    fwInfoList.Add(FWUpdateInfo.CmdResult);
                    fwInfoList.Add(FWUpdateInfo.Description);
                    // Although the info type carries no DOWNGRADE suffix, this case pairs Program
                    // with the Downgrade modifier.
                    selectedFWCommand = FWCommand.Program;
                    selectedFWCommandModifier = FWCommandModifier.Downgrade;
                    break;
            }
        }
    }
}
