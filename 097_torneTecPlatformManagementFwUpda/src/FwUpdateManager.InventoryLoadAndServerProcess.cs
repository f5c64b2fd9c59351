/*
 * Builds the firmware inventory list for one connected platform and starts, watches and ends the
 * external update server process. The per-process PlatformConnectionData (Pfcd), looked up in
 * Pfcds by ProcessId, is the state these methods share: the inventory loader writes
 * Pfcd.InventoryList there, and the server start writes the port it learns from the server. The
 * loader chooses a path by platform type and update mode. It reads real inventory strings in
 * functional mode, and builds fixed placeholder entries otherwise. The other helpers read the
 * server's standard output with a timeout, forward server messages to the log, check or stop
 * running real-time applications, and poll a platform until it has rebooted.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Linq;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.ClibAccess;
using torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces;
using torneTec.Common.ServiceProvider;
using torneTec.Common.ClibAccessWrapper;
using torneTec.Common.MessageHandler;
using torneTec.Common.MessageHandler.MessageWrapper;
using torneTec.PlatformManagement.Foundation.Utils;
using torneTec.PlatformManagement.FwUpdateManager.Messages;
using Microsoft.Win32;


namespace torneTec.PlatformManagement.FwUpdateManager
{
    /// <summary>
    /// This class provides the Firmware Update Manager service.
    /// </summary>
    public partial class FwUpdateManager : IFwUpdateManager, IDisposable, IFwUpdateManagerCmdTool
    {
        /// <summary>
        /// Function to load inventory list
        /// </summary>
        /// <param name="ProcessId">ID of process (platform)</param>
        /// <param name="Mode">Refresh inventory (FwUpdateManager.InventoryUpdateMode.GetNewInventory) or read existing inventory data from platform</param>
        /// <param name="inventoryIncomplete">Data accessed to load inventory is incomplete => inventory not displayable</param>
        private uint fw_update_manager_cmd_list_inventory_load(uint ProcessId, InventoryUpdateMode Mode, uint InventoryLoadMode, out bool inventoryIncomplete)
        {
            // The three string lists run in parallel, one element per module, and are filled by
            // GetInventoryString or by the SmartAPI loader before
            // fw_updater_cmd_inventory_list_generate turns them into one dictionary per inventory
            // entry.
            List<Dictionary<string, object>> firmwareInventoryList;
            List<string> inventoryString, inventoryModuleName;
            List<string> hostInterfaceList = null;
            int i;
            bool displayInventoryNeeded = false;
            // Only the SmartAPI retry loop assigns this, so every other path returns 0.
            uint serverReturn = 0;

            PlatformConnectionData Pfcd = Pfcds[ProcessId];
            IBaseFwUpdaterWrapper baseFwUpdater = Pfcd.BaseFwUpdater;
            IPlatformObjectBase Platform = Pfcd.Platform;
            Dictionary<string, string> platformConnectionInfo = Pfcd.PlatformConnectionInfo;
            string fwDataDirRel = Pfcd.FWDataDirectoryRelative;
            string platformType = string.Empty;

            inventoryIncomplete = false;


            // The platform type string picks each branch below, so a missing key (null) is turned
            // into an empty string to keep the Equals calls from throwing.
            platformConnectionInfo.TryGetValue("PlatformType", out platformType);
            if (platformType == null) { platformType = string.Empty; }
            // Functional mode needs all three of these: the functional-mode check passes, DS1006
            // FPGA golden code is not active, and restore mode is off. SmartAPI platforms always
            // take this path. Any other case falls through to the placeholder inventory in the
            // else branch.
            if ((CommonUtils.FwManagerFunctionalModeCheck(Pfcd) && !CommonUtils.FwManagerDS1006FPGAGoldenCodeActiveCheck(Pfcd.Platform) && !Pfcd.RestoreBfwMode) || CommonUtils.SmartAPIUpdatePlatformCheck(platformType))
            {
                /*===================== Functional mode ===================*/
                if (Platform != null && Pfcd.PlatformAccessAllowed)
                {
                    // Outputs are cleared first, so a branch that does not read inventory leaves
                    // them null rather than stale.
                    inventoryString = null;
                    hostInterfaceList = null;
                    inventoryModuleName = null;
                    // A DS1103 always gets this refresh, whatever Mode is: the version info
                    // application is loaded and run, and after a fixed pause the platform is
                    // queried and the application stopped. The inventory strings themselves are
                    // read later through the GetInventoryString call of the general branch,
                    // because DS1103 is neither DS1104 nor SmartAPI.
                    if (platformType.Equals("DS1103"))
                    {
                        try
                        {
                            string dsfileName = Path.Combine(Pfcd.FWDataDirectoryAbsolute, "ds1103_version_info.ppc");
                            ((Platform as INonControllableRTApplicationSupportingPlatform) as IRTApplicationSupportingPlatform).LoadRTApplication(rtAppFilePath: dsfileName, loadAndRun: LoadOption.LoadAndRunWithStepping);

                            Cursor.Current = Cursors.WaitCursor;
                            // The fixed 2.5 s pause runs between starting the version info
                            // application and querying the platform information.
                            Thread.Sleep(2500);

                            IPlatformInformation platformInfo = Platform as IPlatformInformation;

                            if (platformInfo.HasPlatformInformation(PlatformInformation.InventoryData))
                            {
                                // The returned object is not used here, so only the query itself
                                // matters on this path.
                                platformInfo.GetPlatformInformation(PlatformInformation.InventoryData);
                            }
                            (Platform as INonControllableRTApplicationSupportingPlatform).StopRtp();
                        }
                        catch
                        {
                            // A failure is only logged, so the inventory read below still runs on
                            // whatever data the platform holds.
                            LogFileHelper.LogFileWrite(new ErrorOutputToLogView("Error during refresh of DS1103 inventory data."));
                        }
                        finally
                        {
                            // Restored in finally so the wait cursor never stays on after an
                            // exception.
                            Cursor.Current = Cursors.Default;
                        }
                    }
                    else if (Mode == InventoryUpdateMode.GetNewInventory)
                    {
                        // For DS1006 the platform is first waited on through CLIB until it has
                        // rebooted, and then any running application is stopped before the
                        // inventory refresh below.
                        if (platformType.Equals("DS1006"))
                        {
                            try
                            {
                                /* Stop of all ECU applications needed to read inventory data of DS1006 (RT-Control )
                                   
                                */
                                Cursor.Current = Cursors.WaitCursor;

                                // clibAccessInit is paired with clibAccessRemove both here and in
                                // the catch, so the global CLIB access never stays set up after
                                // this block.
                                clibAccessInit(ProcessId);

                                IPlatformInformation platformInfo = Pfcd.Platform as IPlatformInformation;
                                // Board index and connection type are read from the platform
                                // object, because FwUpdateManagerCmdListRebootWait opens its own
                                // CLIB helper from them on every poll.
                                int boardIndex = (int)platformInfo.GetPlatformInformation(PlatformInformation.PfmBoardIndex);
                                ConnectionType connectionType = (ConnectionType)platformInfo.GetPlatformInformation(PlatformInformation.PfmConnectionType);
                                IClibPlatformInfo clibInfo = null;

                                clibInfo = CurrentInstance.GlobalClibAccess.GetPlatformInfo(boardIndex);
                                using (var clibPa = CurrentInstance.GlobalClibAccess.CreatePlatformAccess(clibInfo))
                                {
                                    // This blocks for up to about 50 s of polling plus a fixed 8 s
                                    // settle time; its returned configuration XML is not used
                                    // here.
                                    FwUpdateManagerCmdListRebootWait(ProcessId, boardIndex, connectionType);
                                }

                                clibAccessRemove();

                                //- If platform is running then stop it
                                List<IPlatformObjectBase> affectedPlatforms;
                                // The running check only happens after the reboot wait, so an
                                // application that started with the new firmware is caught and
                                // stopped too.
                                if (PlatformRunningApplicationCheck(ProcessId, out affectedPlatforms, false))
                                {
                                    PlatformApplicationStop(ProcessId, affectedPlatforms);
                                }

                            }
                            catch
                            {
                                // The catch removes the CLIB access again, because an exception
                                // may skip the removal above; the error is logged and the refresh
                                // continues.
                                clibAccessRemove();
                                LogFileHelper.LogFileWrite(new ErrorOutputToLogView("Error during stop of DS1006 application."));
                            }
                            finally
                            {
                                Cursor.Current = Cursors.Default;
                            }
                        }
                        if (CommonUtils.FwManagerPlatformTypeCheck(Pfcd, "DS1007") ||
                            CommonUtils.FwManagerPlatformTypeCheck(Pfcd, "DS1202"))
                        {
                            // DS1007 and DS1202 update servers are cleaned up before the refresh,
                            // using the server id stored in Pfcd.
                            Pfcd.BaseFwUpdater.fw_updater_cmd_server_cleanup(Pfcd.UpdateServerId);
                        }

                        bool refreshRequired = true;
                        if (Pfcd.UpdateSequenceFailed && !CommonUtils.FwManagerPlatformPlugState(Platform as IPlatformInformation))
                        {
                            // If functional update was not finished successful and platform PC is off => Do not refresh
                            refreshRequired = false;
                        }
                        if (refreshRequired)
                        {
                            // The refresh goes through the global coordinator and replaces the
                            // platform's stored inventory, which the GetInventoryString calls
                            // below then read.
                            PlatformAccess.RefreshInventory(this.globalPmCoordinator, Platform as IPlatformInformation);
                        }
                    }
                    if (platformType.Equals("DS1104"))
                    {
                        // A DS1104 is read with refresh: true. If the first root string comes back
                        // empty, the code loads the version info application (only when the
                        // processor is not already executable or running and the file exists),
                        // waits 1 s, stops it and reads again without refresh.
                        PlatformAccess.GetInventoryString(Pfcd.ParentPlatform, Platform, out inventoryString, out hostInterfaceList, out inventoryModuleName, out inventoryIncomplete, refresh: true);
                        try
                        {
                            // An empty inventoryString list makes this index throw, and that case
                            // reaches the catch below just like a failed retry does.
                            if (inventoryString[0].Equals(String.Empty))
                            {
                                LogFileHelper.LogFileWrite(new InfoOutputToLog("Retry getting platform's root inventory data."));
                                string dsfileName = Path.Combine(Pfcd.FWDataDirectoryAbsolute, "ds1104_version_info.ppc");
                                if (File.Exists(dsfileName))
                                {
                                    // If the processor is already executable or running, the load
                                    // is skipped, and the StopRtp below then stops whatever
                                    // application is present.
                                    switch ((PfmProcessorState)(Platform as IPlatformInformation).GetPlatformInformation(PlatformInformation.PfmProcessorState))
                                    {
                                        case PfmProcessorState.StateExecutable:
                                        case PfmProcessorState.StateRunning:
                                        {
                                            break;
                                        }
                                        default:
                                            {
                                                ((Platform as INonControllableRTApplicationSupportingPlatform) as IRTApplicationSupportingPlatform).LoadRTApplication(rtAppFilePath: dsfileName, loadAndRun: LoadOption.LoadAndRunWithStepping);
                                                break;
                                            }
                                    }
                                }
                                Cursor.Current = Cursors.WaitCursor;
                                Thread.Sleep(1000);
                                (Platform as INonControllableRTApplicationSupportingPlatform).StopRtp();
                                PlatformAccess.GetInventoryString(Pfcd.ParentPlatform, Platform, out inventoryString, out hostInterfaceList, out inventoryModuleName, out inventoryIncomplete, refresh: false);
                            }
                        }
                        catch
                        {
                            // With a message wrapper present the failure is only logged, and the
                            // method carries on with whatever strings it has. Without one, the
                            // failure becomes an exception for the caller.
                            if (CurrentInstance.MsgWrp != null)
                            {
                                LogFileHelper.LogFileWrite(new CommonRootInvLdError());
                                LogFileHelper.LogFileWrite(new PHSPlatformRootInvLdError());
                            }
                            else
                            {
                                throw (new PfHandlingRootInventoryLoadError());
                            }
                        }
                    }
                    /*=================================================================*/
                    /* Read inventory of platform modules                              */
                    /*=================================================================*/
                    else if (!CommonUtils.SmartAPIUpdatePlatformCheck(Pfcd))
                    {
                        // All other functional-mode platforms that are not SmartAPI read their
                        // inventory without asking for a refresh; any refresh was already done
                        // above when Mode is GetNewInventory.
                        PlatformAccess.GetInventoryString(Pfcd.ParentPlatform, Platform, out inventoryString, out hostInterfaceList, out inventoryModuleName, out inventoryIncomplete);
                    }
                    else
                        // SmartAPI update
                    {
                        // SmartAPI platforms get their inventory from the update server, so the
                        // local readers are not used and the outputs start as null.
                        hostInterfaceList = null;
                        inventoryModuleName = null;
                        inventoryString = null;
                        // InventoryLoadMode is normalized: 0 and 2 are kept and any other value
                        // becomes 1. For example, 5 is passed on as 1.
                        switch (InventoryLoadMode)
                        {
                            case 0:
                            case 2:
                            {
                                break;
                            }
                            default:
                                {
                                    InventoryLoadMode = 1;
                                    break;
                                }
                        }
                        /* At finish of update procedure, if inventory load needed then restart of update server will be executed */
                        if ((Pfcd.SCALEXIORebootWaitDuration == 0 || Pfcd.SCALEXIOIgnoreNewVersionCheck || Pfcd.SCALEXIORebootWaitTimeoutOccurred) && Mode == InventoryUpdateMode.GetNewInventory)
                        {
                            // This is the same condition that is evaluated again after this block;
                            // setting it here lets the code skip the server load when the
                            // inventory will not be shown.
                            displayInventoryNeeded = true;
                        }
                        if (!Pfcd.SCALEXIOUpdateSequenceFailed && !displayInventoryNeeded)
                        {
                            // The code makes at most two attempts. A result of 0 ends the loop as
                            // success. A result of 2 cleans up and always throws. A result that
                            // comes with both archive-load flags set stops without retrying. Any
                            // other result cleans up the server, waits 1.5 s and tries again.
                            // Example: 1 then 0 leaves serverReturn 0.
                            for (i = 0; i < 2; i++)
                            {
                                serverReturn = fw_update_manager_scalexio_invenentory_load(ProcessId, Mode, InventoryLoadMode, out inventoryString, out hostInterfaceList, out inventoryModuleName);
                                if (serverReturn == 0)
                                {
                                    break;
                                }
                                else if (serverReturn == 2)
                                {
                                    fw_update_manager_scalexio_cmd_server_cleanup(ProcessId);
                                    if (CurrentInstance.MsgWrp != null)
                                    {
                                        IContext context = CurrentInstance.MsgWrp.CreateContext(new PlatformInUpdateMode());
                                        // The dialog result is read but does not change the
                                        // outcome; the exception below is thrown after any answer.
                                        DialogResultCode result = ((torneTec.Common.MessageHandler.DialogResultCode?)context.Show() ?? torneTec.Common.MessageHandler.DialogResultCode.None);
                                        context.Dispose();
                                        throw (new ArcHandlingPlatformStateUndefinedException());
                                    }
                                    else
                                    {
                                        throw (new PfHandlingPfInUpdateModeException());
                                    }
                                }
                                else if (Pfcd.SmartArchiveLoadErrorOccurred && Pfcd.OldSmartArchiveLoadNotPossible)
                                {
                                    break;
                                }
                                else
                                {
                                    fw_update_manager_scalexio_cmd_server_cleanup(ProcessId);
                                    Thread.Sleep(1500);
                                }
                            }
                            // A nonzero result is only reported here when the archive-load flags
                            // do not explain it. It is logged when a message wrapper exists and
                            // thrown otherwise.
                            if (serverReturn != 0 && (!Pfcd.SmartArchiveLoadErrorOccurred || !Pfcd.OldSmartArchiveLoadNotPossible))
                            {
                                if (CurrentInstance.MsgWrp != null)
                                {
                                    LogFileHelper.LogFileWrite(new CommonRootInvLdError());
                                }
                                else
                                {
                                    throw (new PfHandlingSCALEXIORootInventoryLoadError());
                                }
                            }
                        }
                        else
                        {
                            // When no inventory is loaded, the update is finalized unless a reboot
                            // wait timeout happened during a GetNewInventory request. Finalizing
                            // means a reboot preparation call, a short pause, and a host
                            // connection status query whose outputs are discarded.
                            if (!Pfcd.SCALEXIORebootWaitTimeoutOccurred || Mode != InventoryUpdateMode.GetNewInventory)
                            {
                                LogFileHelper.LogFileWrite(new InfoOutputToLog("Finalizing firmware update ..."));
                                Thread.Sleep(250);
                                // The short sleeps around this call only space out the progress
                                // log lines and the server calls.
                                FwUpdateManagerCmdListSCALEXIORebootPrepare(ProcessId, 0);
                                LogFileHelper.LogFileWrite(new InfoOutputToLog("... additional firmware files transferred ..."));
                                Thread.Sleep(250);
                                Pfcd.BaseFwUpdater.fw_updater_cmd_host_connection_status_get(Pfcd.UpdateServerId, string.Empty, 0, out _, out _);
                                LogFileHelper.LogFileWrite(new InfoOutputToLog("... firmware update finalization finished."));
                            }
                            else
                            {
                                // The timeout case only logs an error and neither loads nor
                                // finalizes anything.
                                LogFileHelper.LogFileWrite(new ErrorOutputToLogView("Skipping inventory reload due to previous update error."));
                            }
                        }
                    }


                    /* Generate current inventory list */
                    if ((Pfcd.SCALEXIORebootWaitDuration == 0 || Pfcd.SCALEXIOIgnoreNewVersionCheck || Pfcd.SCALEXIORebootWaitTimeoutOccurred) && Mode == InventoryUpdateMode.GetNewInventory || serverReturn != 0)
                    {
                        displayInventoryNeeded = true;
                    }
                    // When generation is skipped, Pfcd.InventoryList keeps its previous value
                    // rather than being cleared.
                    if (!Pfcd.SCALEXIOUpdateSequenceFailed && !displayInventoryNeeded)
                    {
                        baseFwUpdater.fw_updater_cmd_inventory_list_generate(platformType, inventoryString, hostInterfaceList, inventoryModuleName, out firmwareInventoryList);
                        // This is true when exactly one of the archive OS and the installed OS is
                        // Linux. Each entry's INVENTORY_VERSION then gets a marker suffix.
                        if (Pfcd.ArchiveOsIsLinux && !Pfcd.InstalledOsIsLinux || !Pfcd.ArchiveOsIsLinux && Pfcd.InstalledOsIsLinux)
                        {
                            for (i = 0; i < firmwareInventoryList.Count; i++)
                            {
                                string invVersionString = string.Empty;
                                try
                                {
                                    object dObj;
                                    firmwareInventoryList[i].TryGetValue("INVENTORY_VERSION", out dObj);
                                    // A missing key leaves dObj null, so ToString throws and the
                                    // empty catch leaves invVersionString empty. The entry then
                                    // gets just "|Info_HwAndArcOsDiffer".
                                    invVersionString = dObj.ToString();
                                    // The old value is removed before Add, because Dictionary.Add
                                    // throws on a key that already exists. For example, "1.2.3"
                                    // becomes "1.2.3|Info_HwAndArcOsDiffer".
                                    firmwareInventoryList[i].Remove("INVENTORY_VERSION");
                                }
                                catch
                                {
                                }
                                try
                                {
                                    firmwareInventoryList[i].Add("INVENTORY_VERSION", invVersionString + "|Info_HwAndArcOsDiffer");
                                }
                                catch
                                {
                                }
                            }
                        }
                        // The directory is stored one level up relative to the stored relative
                        // path, so "fw\x" becomes "..\fw\x" for every entry.
                        fwDataDirRel = @"..\" + fwDataDirRel;
                        for (i = 0; i < firmwareInventoryList.Count; i++)
                        {
                            firmwareInventoryList[i].Add("FW_DATA_DIR", fwDataDirRel);
                        }
                        // The new list replaces the whole stored inventory for this process.
                        Pfcd.InventoryList = firmwareInventoryList;
                    }
                }
                else
                {
                    // Without a platform object or platform access, only the server load runs,
                    // with mode 2. Its result and outputs are discarded, serverReturn stays 0 and
                    // Pfcd.InventoryList is not changed.
                    fw_update_manager_scalexio_invenentory_load(ProcessId, Mode, 2, out inventoryString, out hostInterfaceList, out inventoryModuleName);
                }
            }
            else
            {
                /*================== PCBus platform not available or bootloader mode active ======*/
                platformConnectionInfo.TryGetValue("PlatformType", out platformType);
                // The placeholder path builds a single fixed entry with version 0.0.0 for each
                // known type. An unknown type leaves the lists empty, so the generated list is
                // empty and the error below is logged.
                inventoryString = new List<string>();
                hostInterfaceList = new List<string>();
                inventoryModuleName = new List<string>();
                inventoryIncomplete = false;
                /*---- PPC bootloader mode ----*/
                if (platformType.Equals("MABX"))
                {
                    inventoryString.Add("<InventoryInformation><Module Name=\"DS1401 Boot Firmware\" Version=\"0.0.0\" ModuleID=\"4128\" BurnCount=\"1\" Status=\"1\"></Module></InventoryInformation>");
                    hostInterfaceList.Add(string.Empty);
                    inventoryModuleName.Add("ds1401");
                }
                else if (platformType.Equals("DS1005"))
                {
                    inventoryString.Add("<InventoryInformation><Module Name=\"DS1005 Firmware\" Version=\"0.0.0\" ModuleID=\"4096\" BurnCount=\"1\" Status=\"1\"></Module></InventoryInformation>");
                    hostInterfaceList.Add(string.Empty);
                    inventoryModuleName.Add("ds1005");
                }
                else if (platformType.Equals("DS1006"))
                {
                    // A DS1006 gets the FPGA placeholder when golden code is active and restore
                    // mode is off, and the firmware placeholder otherwise.
                    if (CommonUtils.FwManagerDS1006FPGAGoldenCodeActiveCheck(Pfcd.Platform) && !Pfcd.RestoreBfwMode)
                    {
                        inventoryString.Add("<InventoryInformation><Module Name=\"DS1006 FPGA\" Version=\"0.0.0\" ModuleID=\"4161\" BurnCount=\"1\" Status=\"1\"></Module></InventoryInformation>");
                        hostInterfaceList.Add(string.Empty);
                        inventoryModuleName.Add("ds1006");
                    }
                    else
                    {
                        inventoryString.Add("<InventoryInformation><Module Name=\"DS1006 Firmware\" Version=\"0.0.0\" ModuleID=\"4160\" BurnCount=\"1\" Status=\"1\"></Module></InventoryInformation>");
                        hostInterfaceList.Add(string.Empty);
                        inventoryModuleName.Add("ds1006");
                    }
                }
                else if (platformType.Equals("DS1103"))
                {
                    inventoryString.Add("<InventoryInformation><Module Name=\"DS1103 slave JALRENOR firmware\" Version=\"0.0.0\" ModuleID=\"13573\" BurnCount=\"1\" /></InventoryInformation>");
                    hostInterfaceList.Add(string.Empty);
                    inventoryModuleName.Add("ds1103");
                }
                else if (platformType.Equals("DS1104"))
                {
                    inventoryString.Add("<InventoryInformation><Module Name=\"DS1104 Firmware\" Version=\"0.0.0\" ModuleID=\"4144\" BurnCount=\"1\" Status=\"1\" /></InventoryInformation>");
                    hostInterfaceList.Add(string.Empty);
                    inventoryModuleName.Add("ds1104");
                }
                // The same generator as in functional mode turns the placeholder strings into
                // entry dictionaries.
                baseFwUpdater.fw_updater_cmd_inventory_list_generate(platformType, inventoryString, hostInterfaceList, inventoryModuleName, out firmwareInventoryList);
                try
                {
                    if (firmwareInventoryList.Count > 0)
                    {
                        for (i = 0; i < firmwareInventoryList.Count; i++)
                        {
                            // BootFirmwareCorrupt is only set inside the loop, so an empty list
                            // leaves the flag unchanged.
                            Pfcd.BootFirmwareCorrupt = true;
                            // Remove comes before Add so an entry that already holds the key does
                            // not make Add throw; every entry ends with the value "TRUE".
                            firmwareInventoryList[i].Remove("VERSION_ON_HW_DISPLAY_AND_CHECK_DISABLE");
                            firmwareInventoryList[i].Add("VERSION_ON_HW_DISPLAY_AND_CHECK_DISABLE", "TRUE");
                        }
                    }
                    else
                    {
                        LogFileHelper.LogFileWrite(new ErrorOutputToLogView("Error during generation of inventory list for platform with corrupt boot firmware (length of list is 0)."));
                    }
                }
                catch
                {
                    LogFileHelper.LogFileWrite(new ErrorOutputToLogView("Error during generation of inventory list for platform with corrupt boot firmware."));
                }
                // The same "..\" prefix as in functional mode is added to every placeholder entry.
                fwDataDirRel = @"..\" + fwDataDirRel;
                for (i = 0; i < firmwareInventoryList.Count; i++)
                {
                    firmwareInventoryList[i].Add("FW_DATA_DIR", fwDataDirRel);
                }
                Pfcd.InventoryList = firmwareInventoryList;
            }


            // The result is the SmartAPI server result, or 0 on every path that does not talk to
            // the update server.
            return (serverReturn);

        }

        /// <summary>
        /// Read a line of process output
        /// </summary>
        /// <param name="pr">Process output</param>
        /// <param name="OutputLine">Output line</param>
        private void GetProcessOutputLine(Process pr, ref string OutputLine)
        {
            try
            {
                // ReadLine blocks until a line arrives and returns null at the end of the stream.
                OutputLine = pr.StandardOutput.ReadLine();
            }
            catch
            {
                OutputLine = null;
            }
            // Both the end of the stream and a read exception end up as "undefined", so callers
            // never get null from this helper.
            if (OutputLine == null)
            {
                OutputLine = "undefined";
            }
        }

        /// <summary>
        /// Read process output output with forced return after timeout time
        /// </summary>
        /// <param name="pr">Process output</param>
        /// <param name="timeoutms">Timeout time</param>
        private string TimeoutReadLine(Process pr, int timeoutms)
        {
            string OutputLine = null;

            // The read runs as a task so the caller can stop waiting. OutputLine is passed by ref
            // from the captured local, so a read that finishes in time is visible here.
            var task = System.Threading.Tasks.Task.Run(() => GetProcessOutputLine(pr, ref OutputLine));
            var success = task.Wait(timeoutms);

            // On timeout the result is an empty string. That keeps a timeout apart from
            // "undefined", which means the stream ended or the read failed.
            if (!success)
                OutputLine = string.Empty;

            return OutputLine;
        }

        private void fw_update_manager_server_process_terminate(uint ProcessId, bool ForceTerminateMode)
        {
            PlatformConnectionData Pfcd = Pfcds[ProcessId];
            // The process list is searched case-insensitively for another process named like the
            // update server, leaving out this process itself. With ForceTerminateMode set,
            // taskkill runs even when no such process is found.
            if (Process.GetProcesses().Where(process => string.Compare(process.ProcessName, Pfcd.updateServerName, true) == 0 && !(Process.GetCurrentProcess().Id == process.Id)).FirstOrDefault() != null
                || ForceTerminateMode == true)
            {
                Process terminateProcess = new Process();
                ProcessStartInfo terminateProcessStartInfo = new ProcessStartInfo();
                terminateProcessStartInfo.CreateNoWindow = true;
                terminateProcessStartInfo.FileName = "taskkill.exe";
                // taskkill gets /F (forced) and /IM (image name), with the name in quotes; a null
                // server name becomes an empty quoted name.
                terminateProcessStartInfo.Arguments = "/F /IM \"" + (Pfcd.updateServerName ?? string.Empty) + "\"";
                terminateProcessStartInfo.UseShellExecute = false;
                terminateProcess.StartInfo = terminateProcessStartInfo;
                terminateProcess.Start();
                // taskkill itself is given 2.5 s and is killed if it does not exit in that time.
                if (terminateProcess.WaitForExit(2500) == false)
                {
                    terminateProcess.Kill();
                }
                // The 500 ms pause runs after every kill, so a start that follows does not meet
                // the old process still exiting.
                Thread.Sleep(500);
            }
        }

        private uint fw_update_manager_update_server_process_start(uint ProcessId, string FwDataDir)
        {
            BackgroundWorker updateProcess = new BackgroundWorker();
            PlatformConnectionData Pfcd = Pfcds[ProcessId];

            // The port is reset before any start, so until this method finishes,
            // updateServerPortValid being false means no port is known yet.
            Pfcd.updateServerPortValid = false;
            Pfcd.updateServerPort = 0;
            // Only SmartAPI, DS1007 and DS1202 platforms start an external server. For all others
            // this method does nothing and returns 0.
            if (CommonUtils.SmartAPIUpdatePlatformCheck(Pfcd) || CommonUtils.FwManagerPlatformTypeCheck(Pfcd, "DS1007")
                                                              || CommonUtils.FwManagerPlatformTypeCheck(Pfcd, "DS1202"))
            {
                //- On first update server start call always terminate update server (killing process) and wait at least 500 ms (to avoid terminate effect with next start call)
                //-  => Necessary because prototype version of DS1202 FS3 SmartArchivm Update Server DLL does not support "marker" reload, "FW server" cleanup and DLLGetServerPath() call  
                if (Pfcd.FirstUpdateServerStartCall == 0)
                {
                    Pfcd.FirstUpdateServerStartCall = 1;
                    fw_update_manager_server_process_terminate(ProcessId, false);
                }
                else
                {
                    // Later calls do not kill the server again, but keep the same 500 ms spacing
                    // that the terminate path adds.
                    Thread.Sleep(500);
                }

                Process updateServerProcess = new Process();
                ProcessStartInfo updateServerProcessStartInfo = new ProcessStartInfo();
                updateServerProcessStartInfo.CreateNoWindow = true;
                // For SmartAPI, FileName is the server name alone with the application directory
                // as working directory. For the others, the full path under the application
                // directory is used, with the DLL directory as working directory.
                if (CommonUtils.SmartAPIUpdatePlatformCheck(Pfcd))
                {
                    updateServerProcessStartInfo.WorkingDirectory = Path.GetDirectoryName(Application.ExecutablePath);
                    updateServerProcessStartInfo.FileName = Pfcd.updateServerName;
                }
                else
                {
                    updateServerProcessStartInfo.WorkingDirectory = Pfcd.DLLDirectoryAbsolute;
                    string updateServerPathName = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), Pfcd.updateServerName);
                    updateServerProcessStartInfo.FileName = updateServerPathName;
                }
                // With an RPC server DLL, the server gets port 0, the local address and the quoted
                // DLL path, and reports its port on standard output. Without one, the fixed port
                // from the arguments is assumed.
                if (Pfcd.RPCServerDLLFileName != string.Empty)
                {
                    string rpcsrv = Path.Combine(FwDataDir, Pfcd.RPCServerDLLFileName);
                    updateServerProcessStartInfo.Arguments = @"0 127.0.0.1 " + "\"" + rpcsrv + "\"";
                }
                else
                {
                    updateServerProcessStartInfo.Arguments = @"27015 127.0.0.1";
                }
                // Standard output is redirected because the port is read from the server's first
                // output line.
                updateServerProcessStartInfo.RedirectStandardOutput = true;
                updateServerProcessStartInfo.UseShellExecute = false;
                //------------------- Start update server -----------------
                try
                {
                    try
                    {
                        updateServerProcess.StartInfo = updateServerProcessStartInfo;
                        updateServerProcess.Start();
                    }
                    catch
                    {
                        LogFileHelper.LogFileWrite(new InfoOutputToLog("Start of update server process failed."));
                        Pfcd.updateServerPort = 0;
                        // Every failure path leaves port 0 with the valid flag true, so the flag
                        // only marks that the port lookup has ended, and a port of 0 marks
                        // failure.
                        Pfcd.updateServerPortValid = true;
                        throw (new Exception());
                    }
                    //------- Read port address of update server process -----------
                    string startupDetect = "<PORT_ADDR>27015";
                    if (Pfcd.RPCServerDLLFileName != string.Empty)
                    {
                        // This waits up to 15 s for the server's first line; a timeout gives an
                        // empty string and a closed stream gives "undefined".
                        startupDetect = TimeoutReadLine(updateServerProcess, 15000);
                    }
                    if (startupDetect == null) { startupDetect = string.Empty; }
                    // Any first line without the port tag counts as a failed start. The server is
                    // then force-killed, so no half-started process stays behind.
                    if (startupDetect == string.Empty || !startupDetect.StartsWith("<PORT_ADDR>"))
                    {
                        // An empty line can only come from the read timing out here, so the log
                        // shows "TIMEOUT OCCURRED" instead of a blank message.
                        if (startupDetect.Equals(string.Empty))
                        {
                            startupDetect = "TIMEOUT OCCURRED";
                        }
                        LogFileHelper.LogFileWrite(new InfoOutputToLog("Start of update server failed. Error message: " + startupDetect));
                        Pfcd.updateServerPort = 0;
                        Pfcd.updateServerPortValid = true;
                        try
                        {
                            string directoryPath = Path.GetDirectoryName(Application.ExecutablePath);
                            string updateServerPathName = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), Pfcd.updateServerName);
                            LogFileHelper.LogFileWrite(new InfoOutputToLog("Could not execute " + updateServerPathName));
                            fw_update_manager_server_process_terminate(ProcessId, true);
                        }
                        catch
                        {
                        }
                        throw (new ArcHandlingUpdateServerCommunicationException());
                    }
                    try
                    {
                        startupDetect = startupDetect.Replace("<PORT_ADDR>", "");
                        // Example: "<PORT_ADDR>50123" leaves "50123", which gives port 50123. A
                        // non-numeric rest makes int.Parse throw into the catch below.
                        Pfcd.updateServerPort = int.Parse(startupDetect);
                        Pfcd.updateServerPortValid = true;
                        if (Pfcd.updateServerPort == 0)
                        {
                            LogFileHelper.LogFileWrite(new InfoOutputToLog("Server port address is invalid (0)."));
                            Pfcd.updateServerPort = 0;
                            Pfcd.updateServerPortValid = true;
                            // This throw is caught by the catch just below, which logs a second
                            // message and throws the same exception type.
                            throw (new ArcHandlingUpdateServerCommunicationException());
                        }
                    }
                    catch
                    {
                        LogFileHelper.LogFileWrite(new InfoOutputToLog("Error occurred during calculation of server port address."));
                        Pfcd.updateServerPort = 0;
                        Pfcd.updateServerPortValid = true;
                        throw (new ArcHandlingUpdateServerCommunicationException());
                    }
                }
                catch
                {
                    // Every failure inside the outer try, including the exceptions thrown on
                    // purpose above, ends here. The caller therefore always gets
                    // ArcHandlingUpdateServerCommunicationException after the port fields are
                    // reset to 0 and valid.
                    LogFileHelper.LogFileWrite(new InfoOutputToLog("Error occurred during start of update server."));
                    try
                    {
                        string directoryPath = Path.GetDirectoryName(Application.ExecutablePath);
                        string updateServerPathName = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), Pfcd.updateServerName);
                        LogFileHelper.LogFileWrite(new InfoOutputToLog("Could not execute " + updateServerPathName));
                    }
                    catch
                    {
                    }
                    Pfcd.updateServerPort = 0;
                    Pfcd.updateServerPortValid = true;
                    throw (new ArcHandlingUpdateServerCommunicationException());
                }
            }
            return 0;
        }

        /// <summary> 
        /// Transfer messages from Firmware Update Manager to Log output window
        /// </summary> 
        /// <param name="ProcessId">Process ID</param>
        /// <param name="ReadCallsMax">Max. number of reading messages and transferring; 0xFFFF means 1000</param>
        private bool FwUpdateManagerCmdMessagesToLogTransfer(uint ProcessId, uint ReadCallsMax)
        {
            string[] serverMessages;
            uint[] serverMessageParentSequenceIndex, serverMessageEntrySequenceIndex, classOfServerMessage;
            int i;
            bool readContinue = true;
            string msgText;

            // 0xFFFF is a sentinel that is turned into a cap of 1000 reads; any other value is
            // used as the cap itself, and 0 reads nothing.
            if (ReadCallsMax == 0xFFFF)
            {
                ReadCallsMax = 1000;
            }
            // Each call fetches one batch of messages. An empty batch ends the loop and the method
            // returns false. It returns true only when every allowed call returned messages, which
            // tells the caller that more may be waiting.
            for (i = 0; i < ReadCallsMax; i++)
            {
                FwUpdateManagerCmdMessagesGet(ProcessId, out serverMessages, out serverMessageParentSequenceIndex, out serverMessageEntrySequenceIndex, out classOfServerMessage);
                if (serverMessages.Length > 0)
                {
                    foreach (string m in serverMessages)
                    {
                        try
                        {

                            char termSymbol = '\0';
                            // Trailing CR and LF are removed, inner CR and NUL characters become
                            // spaces, and trailing spaces are trimmed. For example, "Flash
                            // done\r\n" becomes "Flash done" and "a\0\0" becomes "a".
                            msgText = m.TrimEnd('\n', '\r').Replace("\r", " ").Replace(termSymbol.ToString(), " ").TrimEnd();
                            // A failure to submit one message is ignored, so the rest of the batch
                            // is still forwarded.
                            this.globalMessageHandlerAccessor.MessageWrp.Submit(new InfoOutputToLog("UPDATER:    " + msgText));
                        }
                        catch
                        {
                        }
                    }
                }
                else
                {
                    readContinue = false;
                    break;
                }
            }
            return readContinue;
        }

        /// <summary>
        /// Returns if an application of one of the affected platforms is still running
        /// </summary>
        /// <returns>True: Platform is running false: Platform is not running</returns>
        private bool PlatformRunningApplicationReCheck(List<IPlatformObjectBase> affectedPlatforms)
        {
            int i;
            bool platformRunning = false;

            try
            {
                // The loop stops at the first platform found running. An empty list returns false.
                for (i = 0; i < affectedPlatforms.Count; i++)
                {
                    IPlatformInformation platformInformation = affectedPlatforms[i] as IPlatformInformation;
                    // The states are compared by their enum names, so only StateRunning counts as
                    // running.
                    string platformState = ((PfmProcessorState)platformInformation.GetPlatformInformation(PlatformInformation.PfmProcessorState)).ToString();
                    if (platformState.Equals(PfmProcessorState.StateRunning.ToString()))
                    {
                        platformRunning = true;
                        break;
                    }
                }
            }
            catch
            {
                // Any error, including a list entry that is not IPlatformInformation, is treated
                // as running.
                platformRunning = true; //Assume that platform is running !
            }
            return platformRunning;
        }

        /// <summary>
        /// Stops platform application(s) immediately
        /// </summary>
        private void PlatformApplicationStop(uint processId, List<IPlatformObjectBase> affectedPlatforms)
        {
            int i;
            PlatformConnectionData Pfcd = Pfcds[processId];
            string platformType = string.Empty;
            Pfcd.PlatformConnectionInfo.TryGetValue("PlatformType", out platformType);
            // For these platform types each affected platform is stopped directly and the method
            // returns without touching the parent's application list.
            if (platformType.Equals("DS1103") || platformType.Equals("DS1104") || platformType.Equals("DS1005") || platformType.Equals("DS1006") || platformType.Equals("MABX"))
            {
                for (i = 0; i < affectedPlatforms.Count; i++)
                {
                    (affectedPlatforms[i] as INonControllableRTApplicationSupportingPlatform).StopRtp(); //For PHS, DS1005, DS1006 don't use reset function (possible error: PPC Port 0 halted)
                }
                return;
            }
            try
            {
                // All other platform types stop and unload every controllable real-time
                // application of the parent platform. Applications that do not implement
                // IControllableRealTimeApplication are skipped, and each application's errors are
                // ignored so the rest are still handled.
                IRTApplicationSupportingPlatform pf = ((Pfcd.ParentPlatform as IRTApplicationSupportingPlatform));
                IRealTimeApplication[] rtApps = pf.RTApplications;
                foreach (IRealTimeApplication rtApp in rtApps)
                {
                    try
                    {
                        IControllableRealTimeApplication appCr = rtApp as IControllableRealTimeApplication;
                        if (appCr != null)
                        {
                            appCr.Stop();
                            //waiting for the stop command to take effect as rtApp.Unload doesn't work when the platform is 
                            //stopping
                            for(int h = 0; h < 25; h++)
                            {
                                Application.DoEvents();
                                Thread.Sleep(50);
                            }
                            // Each pause is 25 × 50 ms, about 1.25 s, with Windows messages pumped
                            // throughout so the UI keeps responding.
                            appCr.Unload();
                            for (int j = 0; j < 25; j++)
                            {
                                Application.DoEvents();
                                Thread.Sleep(50);
                            }
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Wait until reboot has finished.
        /// </summary>
        /// <param name="ProcessId">Process ID</param>
        private string FwUpdateManagerCmdListRebootWait(uint ProcessId, int boardIndex, ConnectionType connectionType)
        {
            string versionConfigXmlInt = null;
            int i;
            bool clibErrorMessageDisplayed = false;
            // The stopwatch bounds the polling to 50 s from the start of the wait.
            Stopwatch rebootWaitTimer = new Stopwatch();
            rebootWaitTimer.Start();

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                PfmProcessorState DS1006State = PfmProcessorState.StateUnknown;
                bool DS1006VcmXmlValid = false;
                bool DS1006VcmXmlReadOk = false;
                do
                {
                    Thread.Sleep(1000);
                    Application.DoEvents();
                    // A new CLIB helper is created and disposed on each one-second poll, so no
                    // connection is held across the reboot.
                    using (ClibAccessHelper accessHelper = new ClibAccessHelper(boardIndex, connectionType, CurrentInstance.GlobalClibAccess))

                    {
                        try
                        {
                            bool plugState = accessHelper.PlatformAccess.GetPlugState();
                            if (plugState)
                            {
                                DS1006State = (PfmProcessorState)accessHelper.PlatformAccess.GetProcessorState();
                                //Check if firmware start was successful
                                DS1006VcmXmlValid = accessHelper.PlatformAccess.IsConfigSectionValid();
                                // A valid configuration section means the firmware has started;
                                // only then is the configuration XML stream read.
                                if (DS1006VcmXmlValid)
                                {
                                    try
                                    {
                                        //Get new prototyping firmware information 
                                        versionConfigXmlInt = accessHelper.PlatformAccess.GetVcmXmlStream();
                                        DS1006VcmXmlReadOk = true;
                                    }
                                    catch
                                    {
                                        // Read and access errors are logged at most once each
                                        // call, however many polls fail.
                                        if (!clibErrorMessageDisplayed)
                                        {
                                            LogFileHelper.LogFileWrite(new ErrorOutputToLogView("Wait for reboot: Error reading inventory information."));
                                            clibErrorMessageDisplayed = true;
                                        }
                                    }
                                }
                            }
                        }
                        catch
                        {
                            if (!clibErrorMessageDisplayed)
                            {
                                LogFileHelper.LogFileWrite(new ErrorOutputToLogView("Wait for reboot: Error during CLIB access."));
                                clibErrorMessageDisplayed = true;
                            }
                        }
                    }
                }
                // Polling ends on the 50 s timeout, on a valid configuration section (even if its
                // read failed), on a successful read, or when the processor reports halted,
                // executable or running.
                while (rebootWaitTimer.Elapsed.TotalSeconds < 50 && DS1006VcmXmlValid == false && DS1006VcmXmlReadOk == false &&
                            DS1006State != PfmProcessorState.StateHalted && DS1006State != PfmProcessorState.StateExecutable &&
                            DS1006State != PfmProcessorState.StateRunning
                        );
                if (rebootWaitTimer.Elapsed.TotalSeconds >= 50)
                {
                    LogFileHelper.LogFileWrite(new ErrorOutputToLogView("Wait for reboot: Timeout during CLIB access."));
                }
                // A fixed settle time of 40 × 200 ms, about 8 s, runs after every wait, including
                // a timed-out one.
                for (i = 0; i < 40; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(200);
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            rebootWaitTimer.Stop();
            // The result is the configuration XML read in the last successful poll, or null if it
            // was never read.
            return (versionConfigXmlInt);
        }

    }

}
