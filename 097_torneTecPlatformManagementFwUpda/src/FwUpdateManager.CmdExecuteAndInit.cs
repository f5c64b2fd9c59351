/*
 * Runs firmware update commands for a registered platform and provides the steps around them:
 * one-time manager setup, building a platform's connection-info dictionary, pre-update inventory
 * prompts, filtering of update information, reading back results and listing platform types with
 * installed archives. All per-platform state sits in the PlatformConnectionData entry that Pfcds
 * holds for each process id. The command list in CMDDArray is a list of string-keyed dictionaries
 * that FwUpdateManagerCmdExecute reads and then marks with CMD_EXECUTED and CMD_EXECUTION_RESULT
 * entries. FwUpdateManagerInit must run first because it creates Pfcds and the global message
 * handler that the other methods use. Keys written by FwUpdateManagerConnectionInfoGet steer
 * execution later: ClibConnectionType decides whether CLIB access is opened, and
 * PlatformIsFunctional decides whether a programming timeout is ignored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.Common.MessageHandler.MessageWrapper;
using torneTec.PlatformManagement.FwUpdateManager.Messages;
using torneTec.Common.ServiceProvider;
using torneTec.Common.ServiceProviderInterfaces;
using torneTec.Common.Configuration;
using System.Windows.Forms;

namespace torneTec.PlatformManagement.FwUpdateManager
{
    public partial class FwUpdateManager : IFwUpdateManager, System.IDisposable, IFwUpdateManagerCmdTool
    {
#pragma warning disable 1591

        /// <summary>
        /// Runs either the whole command list (CmdListIndex 9999) or only the entry at
        /// CmdListIndex. Each entry runs only if fw_update_manager_cmd_condition_check reports it
        /// as internal or as matching Command and CommandModifier; any other entry is passed over
        /// with no status change. The outcome is written only into platformData:
        /// CmdListExecuteState gets the final status and stays 0 when nothing failed,
        /// ElementsUpdated gets the number of executed commands that were not skipped, and
        /// OverallResult is set false on any failure. Once UpdateSequenceFailed is set, every later
        /// call returns at once.
        /// </summary>
        public void FwUpdateManagerCmdExecute(UInt32 ProcessId,
                                              FWCommand Command,
                                              FWCommandModifier CommandModifier,
                                              uint CmdListIndex,
                                              IFwUpdateElement FwUpdateElement)
        {
            #region Initialization

            // Stays null until the try block reads CMDDArray. The final error handling checks this
            // before indexing, so an exception thrown before that read does not lead to a second
            // failure.
            List<Dictionary<string, object>> fw_cmd_list = null;
            IBaseFwUpdaterWrapper updater;
            int start, end, plannedCmdIdx;
            PlatformConnectionData platformData;
            // Holds the last raw status word from the base updater. Inside the loop its nonzero
            // value means the command failed or is still running, and that value is copied into
            // overalResult when a command fails.
            UInt32 baseFwUpdaterCmdStatus = 0;
            UInt32 baseFwUpdaterCmdProgress = 0;
            // Becomes CmdListExecuteState at the end. It stays 0 unless a command fails or the
            // catch block maps an exception to a status code.
            UInt32 overalResult = 0;
            string BaseFwUpdaterCmdName, instanceName;
            string[] FileNameList;
            UInt32 cmdHandle;
            // Counts executed commands for ElementsUpdated. It goes up once per executed command
            // and back down when that command turns out to be skipped, so skipped entries leave
            // the count unchanged.
            UInt32 elementUpdateCtr = 0;
            bool cmdConditionMatch = false;
            bool cmdConditionMatchCheckSkipped = false;
            bool cmdConditionIsInternal = false;
            // True until the first matching external command has been seen. This makes the CLIB
            // lock check run at most once per call, even when the whole list is executed.
            bool clibAccessComplete = true;
            string dosCmd;
            bool cmdCausedReboot = false;
            // Three copies of the updater's timeout. This one is queried fresh on each poll, the
            // Saved copy detects a change between polls, and the Bsaved copy chooses between the
            // updater's value and the archive value. A value of 0 means the updater gave none.
            UInt32 dosCmdExecTimeoutValue = 0;
            UInt32 dosCmdExecTimeoutValueSaved = 0;
            UInt32 dosCmdExecTimeoutValueBsaved = 0;
            UInt32 archiveTimeoutValue = 0;
            string sUpdatecommandUpdateDurationID;
            UInt32 timeoutInMinutes;
            object updateCmdUpdateDurationOnExe;
            DateTime cmdStartTime;
            // Also set to true when an internal command fails. The final reporting then takes the
            // timeout branch rather than the status-code switch.
            bool cmdTimeoutReached = false;
            bool cmdSkipped = false;

            // end and plannedCmdIdx start at 0. The final error handling reads end != 0 as "a loop
            // range was set up" before it marks any entry as FAILED.
            end = 0;
            plannedCmdIdx = 0;

            // The requested command and modifier are recorded before the early-return check, so
            // they are stored even for a sequence that has already failed.
            platformData = Pfcds[ProcessId];
            platformData.lastSingleCmdCommand = Command;
            platformData.lastSingleCmdCommandModifier = CommandModifier;

            // After an earlier failure of a non-SmartAPI platform has set UpdateSequenceFailed,
            // nothing more runs in the sequence. The state is reset to 0, and ElementsUpdated and
            // OverallResult are left as they were.
            if (platformData.UpdateSequenceFailed)
            {
                platformData.CmdListExecuteState = 0u;
                return;
            }

            bool saveConnectionType = true;

            string conType = string.Empty;

            // CLIB access is opened and released only when the connection info holds
            // ClibConnectionType. FwUpdateManagerConnectionInfoGet adds that key only for some
            // platform types, so for all other platforms both clibAccessInit and clibAccessRemove
            // are skipped.
            if (!platformData.PlatformConnectionInfo.TryGetValue("ClibConnectionType", out conType))
            {
                saveConnectionType = false;
            }

            #endregion


            try
            {
                if (saveConnectionType)
                {
                    // open CLIB access
                    clibAccessInit(ProcessId);
                }

                // fw_cmd_list refers to the same list object as CMDDArray. The result keys added
                // below therefore remain in the platform data, where later calls and other methods
                // can see them.
                fw_cmd_list = platformData.CMDDArray;

                updater = platformData.BaseFwUpdater;
                
                //Initialize state to CMDDLIST_EXEC_IN_PROGRESS
                platformData.CmdListExecuteState = (uint)CmdListExecState.CMDDLIST_EXEC_IN_PROGRESS;
                // Both counters are reset here, before any command runs. A call that executes
                // nothing therefore reports 0 elements updated and still counts as skipped
                // completely.
                platformData.ElementsUpdated = 0;

                // sequence skipped until first update command is executed
                platformData.SCALEXIOUpdateSequenceSkippedCompletely = true;

                // 9999 means the whole list. For example, with 5 entries this gives start 0 and
                // end 5. Any other index N runs only entry N, through the range N to N+1.
                if (CmdListIndex == 9999)
                {
                    start = 0;
                    end = fw_cmd_list.Count;
                }
                else
                {
                    start = (int)CmdListIndex;
                    end = start + 1;
                }

                // Every entry in the range is checked. Internal entries and matching entries run,
                // and entries that neither match nor are internal fall through both branches and
                // do nothing.
                for (plannedCmdIdx = start; plannedCmdIdx < end; plannedCmdIdx++)
                {
                    bool cmdDisabled;

                    //Check if planned BaseFwUpdater command matches with the command execution condition given by input parameters
                    fw_update_manager_cmd_condition_check(ProcessId,
                                                          fw_cmd_list,
                                                          plannedCmdIdx,
                                                          Command,
                                                          CommandModifier,
                                                          out BaseFwUpdaterCmdName,
                                                          out FileNameList,
                                                          out dosCmd,
                                                          out instanceName,
                                                          out cmdDisabled,
                                                          out cmdConditionMatch,
                                                          out cmdConditionMatchCheckSkipped,
                                                          out cmdConditionIsInternal);
                    // Internal commands run directly through FwUpdateManagerCommandsInternal, with
                    // no timeout polling, no progress report and no result key. A non-OK return
                    // throws to the outer catch, which releases CLIB access, finishes the updater
                    // and sets COMMON_ERROR. Because cmdTimeoutReached is set first, the user sees
                    // the firmware-command-timeout message.
                    if (cmdConditionIsInternal == true)
                    {
                        if (FwUpdateManagerCommandsInternal.InternalCommandExecute(ProcessId, platformData, plannedCmdIdx, updater, BaseFwUpdaterCmdName, FileNameList) != (uint)BaseFwStatusCodes.FW_STATUS_OK)
                        {
                            cmdTimeoutReached = true;
                            throw new Exception();
                        }
                    }
                    else if (cmdConditionMatch == true)
                    {
                        //First check CLIB-Access lock state, only one time
                        if (clibAccessComplete)
                        {
                            clibAccessComplete = false;
                            // Platforms recognized by SmartAPIUpdatePlatformCheck skip the lock
                            // check entirely. For other platforms, fw_updater_cmd_clib_lock_check
                            // can throw BaseFwUpdaterCLIBLockErrorException, which the catch below
                            // turns into FW_STATUS_COMMAND_LOCKED.
                            if (!CommonUtils.SmartAPIUpdatePlatformCheck(platformData))
                            {
                                updater.fw_updater_cmd_clib_lock_check(platformData.PlatformConnectionInfo, BaseFwUpdaterCmdName);
                            }
                        }

                        #region Internal commands preceding a single command

                        uint updateStatus;
                        // In single-command mode, internal commands that sit in front of the
                        // requested index are not run by the caller's own calls. This block
                        // therefore replays the last run of consecutive internal entries between
                        // the previous single command and this one, before the command itself
                        // starts.
                        if (CmdListIndex != 9999)
                        {
                            string preCmdName;
                            string[] preFileNameList;
                            string preDosCmd, preInstanceName;
                            bool preCmdDisabled, preCmdConditionMatch, preCmdConditionMatchCheckSkipped, preCmdConditionIsInternal;

                            // The scan starts after the index of the previous single command.
                            // After a whole-list run the stored index is 9999, which is turned
                            // into 0 here so that the scan covers the list from its start.
                            int preCmdStart = platformData.lastSingleCmdIdx;
                            if (preCmdStart == 9999)
                            {
                                preCmdStart = 0;
                            }
                            int preUpdateStart = 9999;
                            int preUpdateEnd = 9999;
                            bool possiblePSETermination = false;
                            bool prePSETermination = false;

                            if (!CommonUtils.SmartAPIUpdatePlatformCheck(platformData))
                            {
                                // Finds the last block of consecutive internal entries before
                                // CmdListIndex. For example, with internal entries at 1, 2 and 4
                                // and CmdListIndex 5, blocks begin at 1 and then at 4, so start
                                // ends as 4 and end as 4. With internal entries at 1 and 2, a
                                // plain entry at 3 and CmdListIndex 4, start is 1 and end is 2.
                                for (int i = preCmdStart; i < CmdListIndex; i++)
                                {
                                    //Check if BaseFwUpdater command matches with the command execution condition given by input parameters
                                    fw_update_manager_cmd_condition_check(ProcessId,
                                                                          fw_cmd_list,
                                                                          i,
                                                                          Command,
                                                                          CommandModifier,
                                                                          out preCmdName,
                                                                          out preFileNameList,
                                                                          out preDosCmd,
                                                                          out preInstanceName,
                                                                          out preCmdDisabled,
                                                                          out preCmdConditionMatch,
                                                                          out preCmdConditionMatchCheckSkipped,
                                                                          out preCmdConditionIsInternal);
                                    // possiblePSETermination is true only on the first internal
                                    // entry after a non-internal one, which marks the start of a
                                    // block. prePSETermination stays true for as long as internal
                                    // entries continue.
                                    possiblePSETermination = false;
                                  
                                    if (preCmdConditionIsInternal)
                                    {
                                        if (!prePSETermination)
                                        {
                                            possiblePSETermination = true;
                                        }
                                        prePSETermination = true;
                                    }
                                    else
                                    {
                                        prePSETermination = false;
                                    }
                                    if (possiblePSETermination)
                                    {
                                        preUpdateStart = i;
                                    }
                                    if (prePSETermination)
                                    {
                                        preUpdateEnd = i;
                                    }
                                }

                                // 9999 here means that no internal entry was found in the scanned
                                // range, so nothing is replayed.
                                if (preUpdateStart != 9999)
                                {
                                    // Each index in the block is checked again so that its name
                                    // and file list can be passed on. Only internal entries are
                                    // executed, and the first failure aborts the whole call, just
                                    // like an internal command in the main loop.
                                    for (int i = preUpdateStart; i < preUpdateEnd + 1; i++)
                                    {
                                        fw_update_manager_cmd_condition_check(ProcessId,
                                                                          fw_cmd_list,
                                                                          i,
                                                                          Command,
                                                                          CommandModifier,
                                                                          out preCmdName,
                                                                          out preFileNameList,
                                                                          out preDosCmd,
                                                                          out preInstanceName,
                                                                          out preCmdDisabled,
                                                                          out preCmdConditionMatch,
                                                                          out preCmdConditionMatchCheckSkipped,
                                                                          out preCmdConditionIsInternal);
                                        if (preCmdConditionIsInternal && FwUpdateManagerCommandsInternal.InternalCommandExecute(ProcessId, platformData, i, updater, preCmdName, preFileNameList) != (uint)BaseFwStatusCodes.FW_STATUS_OK)
                                        {
                                            cmdTimeoutReached = true;
                                            throw new Exception();
                                        }
                                    }
                                }
                            }
                        }

                        #endregion

                        #region ExecuteCommand/WaitUntilFinish

                        // Recorded for the next single-command call, whose replay scan starts from
                        // here. In whole-list mode this stores 9999, which the next call's scan
                        // turns back into 0.
                        platformData.lastSingleCmdIdx = (int)CmdListIndex;

                        //Print output message
                        FwUpdateManagerMessage(ProcessId, dosCmd);

                        // The 0% start report goes out only when at least one progress listener is
                        // registered. The same guard is used in the non-SmartAPI polling loop
                        // below.
                        if (platformData.CmdProgressListener != null || platformData.CmdGuidProgressListener != null)
                        {
                            FwUpdateManagerProgressReport(ProcessId, plannedCmdIdx, FwUpdateElement, 0, true);
                        }

                        // Non-SmartAPI platforms start the command on the server side, passing
                        // only the first file name, and read its status once straight away.
                        // SmartAPI platforms start through the dedicated update-process method
                        // instead and are polled by command index.
                        if (!CommonUtils.SmartAPIUpdatePlatformCheck(platformData))
                        {
                            //Call BaseFwUpdater.dll to start the firmware command server side
                            updater.fw_updater_cmd_start(platformData.PlatformConnectionInfo,
                                                         BaseFwUpdaterCmdName,
                                                         FileNameList[0],
                                                         out cmdHandle);
                            baseFwUpdaterCmdStatus = 0;
                            FwUpdateManagerCmdStatusGet(ProcessId, ref baseFwUpdaterCmdStatus);
                        }
                        else
                        {
                            FwUpdateManagerStartSCALEXIOUpdateProcess(ProcessId, plannedCmdIdx, FwUpdateElement);
                        }

                        cmdCausedReboot = false;

                        //Check the firmware command timeout values
                        dosCmdExecTimeoutValue = 0;
                        // The updater may report a timeout in minutes. Zero means none was given,
                        // and the archive-based value chosen below is used instead.
                        FwUpdateManagerCmdTimeoutValueGet(ProcessId, ref dosCmdExecTimeoutValue);
                        dosCmdExecTimeoutValueSaved = dosCmdExecTimeoutValue;
                        dosCmdExecTimeoutValueBsaved = dosCmdExecTimeoutValue;

                        // The archive entry keeps separate duration values for network and bus
                        // connections, and the key is chosen by NetConnectionFlag.
                        if (platformData.NetConnectionFlag)
                        {
                            sUpdatecommandUpdateDurationID = "UPDATE_CMD_NET_DURATION";
                        }
                        else
                        {
                            sUpdatecommandUpdateDurationID = "UPDATE_CMD_BUS_DURATION";
                        }

                        timeoutInMinutes = 0;
                        // The archive duration is tripled to give the timeout. For example,
                        // UPDATE_CMD_NET_DURATION 10 gives 30 minutes. When the entry has no
                        // value, the timeout defaults to 600 minutes.
                        if (fw_cmd_list[plannedCmdIdx].TryGetValue(sUpdatecommandUpdateDurationID, out updateCmdUpdateDurationOnExe))
                        {
                            archiveTimeoutValue = Convert.ToUInt32(updateCmdUpdateDurationOnExe) * 3;
                        }
                        else
                        {
                            //Default: Firmware command execution timeout in minutes
                            archiveTimeoutValue = 600;
                        }

                        if (dosCmdExecTimeoutValueBsaved == 0)
                        {
                            LogFileHelper.LogFileWrite(new InfoOutputToLog("Timeout from archive description: " + archiveTimeoutValue.ToString() + " minutes."));
                            timeoutInMinutes = archiveTimeoutValue;
                        }
                        else
                        {
                            LogFileHelper.LogFileWrite(new InfoOutputToLog("Timeout from BaseFwUpdater.dll: " + dosCmdExecTimeoutValueBsaved.ToString() + " minutes."));
                            timeoutInMinutes = dosCmdExecTimeoutValueBsaved;
                        }

                        cmdTimeoutReached = false;
                        cmdSkipped = false;
                        // The clock starts after the command has been launched.
                        // UpdateElementCounter is not reset in this method, so it counts commands
                        // started across calls and can be compared with
                        // PlannedCmdListIndexList.Count.
                        cmdStartTime = DateTime.Now;
                        platformData.UpdateElementCounter += 1;
                        updateStatus = 0;

                        // Polls the SmartAPI status until it leaves 0 or the timeout passes. A
                        // status of 1 is treated as success below, and any other final value as
                        // failure. An exception anywhere in polling sets status 3, which also
                        // counts as failure.
                        if (CommonUtils.SmartAPIUpdatePlatformCheck(platformData))
                        {
                            uint updateProgress = 0;
                            try
                            {
                                do
                                {
                                    // With custom-firmware preservation on, an entry may be
                                    // skipped. Exceptions from the check are swallowed, so
                                    // cmdSkipped keeps its previous value, which is false on the
                                    // first pass.
                                    if (platformData.customFirmwarePreserve)
                                    {
                                        try
                                        {
                                            cmdSkipped = CommonUtils.FwManagerCustomFirmwarePreserveCheck(platformData, fw_cmd_list[plannedCmdIdx]);
                                        }
                                        catch
                                        {
                                        }
                                    }
                                    if (!cmdSkipped)
                                    {
                                        Application.DoEvents();
                                        platformData.BaseFwUpdater.fw_updater_cmd_update_status_get(platformData.UpdateServerId, (uint)plannedCmdIdx, out updateStatus, out updateProgress);
                                        if (updateStatus == 3)
                                        {
                                            LogFileHelper.LogFileWrite(new InfoOutputToLog("Error occurred during execution of firmware command (RPC server timeout)."));
                                        }
                                        Thread.Sleep(217);
                                        // While the last planned element is running, its progress
                                        // is held at 99. For example, a reported 100 on element 4
                                        // of 4 is shown as 99.
                                        if (platformData.UpdateElementCounter == platformData.PlannedCmdListIndexList.Count && updateProgress > 99)
                                        {
                                            updateProgress = 99;
                                        }
                                        FwUpdateManagerProgressReport(ProcessId, plannedCmdIdx, FwUpdateElement, updateProgress, false);
                                        FwUpdateManagerCmdMessagesToLogTransfer(ProcessId, 5);
                                        if ((DateTime.Now - cmdStartTime).TotalMinutes > timeoutInMinutes)
                                        {
                                            cmdTimeoutReached = true;
                                        }
                                    }
                                    else
                                    {
                                        // A skipped entry is shown as 100% and given status 1.
                                        // This ends the loop and lets it pass the success check,
                                        // where it is then recorded as SKIPPED.
                                        FwUpdateManagerProgressReport(ProcessId, plannedCmdIdx, FwUpdateElement, 100, false);
                                        updateStatus = 1;
                                    }
                                } while (updateStatus == 0 && !cmdTimeoutReached);
                            }
                            catch
                            {
                                updateStatus = 3;
                            }
                        }
                        else
                        {
                            //Wait until the firmware command is finished on the Platform
                            do
                            {
                                FwUpdateManagerCmdTimeoutValueGet(ProcessId, ref dosCmdExecTimeoutValue);
                                // A changed timeout from the updater replaces the current one and
                                // restarts the clock. For example, a 30-minute archive timeout
                                // followed by a reported 15 gives 15 minutes counted from that
                                // poll. A change back to 0 restores the archive value.
                                if (dosCmdExecTimeoutValue != dosCmdExecTimeoutValueSaved)
                                {
                                    dosCmdExecTimeoutValueSaved = dosCmdExecTimeoutValue;
                                    dosCmdExecTimeoutValueBsaved = dosCmdExecTimeoutValue;
                                    if (dosCmdExecTimeoutValueBsaved == 0)
                                    {
                                        timeoutInMinutes = archiveTimeoutValue;
                                    }
                                    else
                                    {
                                        timeoutInMinutes = dosCmdExecTimeoutValueBsaved;
                                    }
                                    cmdTimeoutReached = false;
                                    cmdStartTime = DateTime.Now;
                                }

                                //Call BaseFwUpdater.dll to query the firmware command status
                                FwUpdateManagerCmdStatusGet(ProcessId, ref baseFwUpdaterCmdStatus);
                                // Bit 4 records that the command rebooted the platform, which is
                                // checked after the loop. Bit 2 fixes the progress at 50 instead
                                // of asking the updater for it.
                                if ((baseFwUpdaterCmdStatus & 4u) != 0)
                                {
                                    cmdCausedReboot = true;
                                }
                                if ((baseFwUpdaterCmdStatus & 2u) != 0)
                                {
                                    baseFwUpdaterCmdProgress = 50;
                                }
                                else
                                {
                                    FwUpdateManagerCmdProgressGet(ProcessId, ref baseFwUpdaterCmdProgress);
                                }

                                //Transfer messages from BaseFwUpdater to Message-Handler(s) (Log-File, Report-File, Console)
                                FwUpdateManagerCmdMessagesToLogTransfer(ProcessId, 5);

                                if (platformData.CmdProgressListener != null || platformData.CmdGuidProgressListener != null)
                                {
                                    FwUpdateManagerProgressReport(ProcessId, plannedCmdIdx, FwUpdateElement, baseFwUpdaterCmdProgress, false);
                                }

                                // The 200 ms pause sets the polling rate, and Application.DoEvents
                                // processes pending Windows messages so that a UI thread stays
                                // responsive during long commands.
                                Thread.Sleep(200);
                                Application.DoEvents();

                                if ((DateTime.Now - cmdStartTime).TotalMinutes > timeoutInMinutes)
                                {
                                    cmdTimeoutReached = true;
                                }
                            } while ((baseFwUpdaterCmdStatus & 1u) != 0 && !cmdTimeoutReached);
                        }

                        //Retrieve messages from BaseFwUpdater to FwUpdateManager
                        try
                        {
                            // One last message transfer after the command has ended. Any failure
                            // is ignored so that it cannot replace the command's own result.
                            FwUpdateManagerCmdMessagesToLogTransfer(ProcessId, 65535);
                        }
                        catch
                        {
                        }

                        if (saveConnectionType)
                        {
                            // Checked only when CLIB access is in use. If the platform is still
                            // plugged in and the command caused a reboot, a message helper for the
                            // platform is created, held for 1.5 s and disposed. If the platform is
                            // unplugged, only a log line is written.
                            if (FwUpdateManagerCmdListCLibPlugStateGet(platformData))
                            {
                                if (cmdCausedReboot)
                                {
                                    MessageHelperAccessor msgHelper = null;
                                    msgHelper = new MessageHelperAccessor(globalMessageHandlerAccessor, platformData.Platform);
                                    Thread.Sleep(1500);
                                    if (msgHelper != null)
                                    {
                                        msgHelper.Dispose();
                                    }
                                }
                            }
                            else
                            {
                                LogFileHelper.LogFileWrite(new InfoOutputToLog("Platform was disconnected during update sequence.\n"));
                            }
                        }

                        try
                        {
                            //Remove entry with key "CMD_EXECUTION_RESULT" from CMDD_Array if exist.
                            fw_cmd_list[plannedCmdIdx].Remove("CMD_EXECUTION_RESULT");
                        }
                        catch
                        {
                        }

                        // CMD_EXECUTED is replaced with the current instance name, which avoids a
                        // duplicate-key exception from Add.
                        if (fw_cmd_list[plannedCmdIdx].TryGetValue("CMD_EXECUTED", out updateCmdUpdateDurationOnExe))
                        {
                            fw_cmd_list[plannedCmdIdx].Remove("CMD_EXECUTED");
                        }
                        fw_cmd_list[plannedCmdIdx].Add("CMD_EXECUTED", instanceName);

                        try
                        {
                            // The value of UPDATE_CMD_ON_EXECUTION_DEFINE becomes a new key set to
                            // "TRUE" in the same entry. The try swallows the ArgumentException
                            // that Add throws when that key already exists from an earlier run.
                            if (fw_cmd_list[plannedCmdIdx].TryGetValue("UPDATE_CMD_ON_EXECUTION_DEFINE", out updateCmdUpdateDurationOnExe))
                            {
                                fw_cmd_list[plannedCmdIdx].Add(updateCmdUpdateDurationOnExe.ToString(), "TRUE");
                            }
                        }
                        catch
                        {
                        }

                        // The updater's command is finished for every executed command, whether it
                        // succeeded, failed or timed out.
                        Pfcds[ProcessId].BaseFwUpdater.fw_updater_cmd_finish(Pfcds[ProcessId].BaseFwProcessId);

                        // Turns the SmartAPI result into the status-word form used below: only a
                        // final status of 1 becomes 0 (success), and every other value becomes 1
                        // (failure).
                        if (CommonUtils.SmartAPIUpdatePlatformCheck(platformData))
                        {
                            if (updateStatus == 1)
                            {
                                baseFwUpdaterCmdStatus = 0;
                            }
                            else
                            {
                                baseFwUpdaterCmdStatus = 1;
                            }
                        }

                        elementUpdateCtr++;

                        //If the firmware command was executed successfully by the platform, store this information.
                        if ((baseFwUpdaterCmdStatus == 0) && (cmdTimeoutReached == false))
                        {
                            // A skipped entry gets SKIPPED, is not counted in ElementsUpdated, and
                            // leaves the skipped-completely flag set.
                            if (cmdSkipped)
                            {
                                fw_cmd_list[plannedCmdIdx].Add("CMD_EXECUTION_RESULT", "SKIPPED");
                                FwUpdateManagerMessage(ProcessId, "    SKIPPED.                       \n");
                                elementUpdateCtr--;
                            }
                            else
                            {
                                fw_cmd_list[plannedCmdIdx].Add("CMD_EXECUTION_RESULT", "OK");
                                FwUpdateManagerMessage(ProcessId, "    OK.                            \n");
                                platformData.SCALEXIOUpdateSequenceSkippedCompletely = false;
                            }
                        }
                        else
                        {
                            try
                            {
                                fw_cmd_list[plannedCmdIdx].Add("CMD_EXECUTION_RESULT", "FAILED");
                            }
                            catch
                            {
                            }
                            // overalResult takes the raw status word. The switch after the loop
                            // maps it to a message, and it becomes CmdListExecuteState.
                            platformData.OverallResult = false;
                            overalResult = baseFwUpdaterCmdStatus;
                            //Print output message
                            FwUpdateManagerMessage(ProcessId, "    FAILED.                        \n");

                            platformData.SCALEXIOUpdateSequenceFailed = true;
                            platformData.SCALEXIOIgnoreNewVersionCheck = true;
                            // for SCALEXIO Express: don't stop if one command fails
                            if (!CommonUtils.SmartAPIUpdatePlatformCheck(platformData))
                            {
                                // we're done with the entire sequence because something went wrong
                                platformData.UpdateSequenceFailed = true;
                                break;
                            }
                        }

                        #endregion

                    }
                }

                // Releases CLIB access on the normal path. The catch below releases it on the
                // exception path, so it is released on both.
                if (saveConnectionType)
                {
                    // if CLIB connection is open, release it now.
                    clibAccessRemove();
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a failed internal command, ends up here. CLIB access is
                // released and the updater's command is finished. A CLIB lock error maps to
                // COMMAND_LOCKED, and every other exception maps to COMMON_ERROR.
                if (saveConnectionType)
                {
                    // if CLIB connection is open, release it now.
                    clibAccessRemove();
                }

                Pfcds[ProcessId].BaseFwUpdater.fw_updater_cmd_finish(Pfcds[ProcessId].BaseFwProcessId);
                if (ex is BaseFwUpdaterCLIBLockErrorException)
                {
                    overalResult = (uint)BaseFwStatusCodes.FW_STATUS_COMMAND_LOCKED;
                }
                else
                {
                    overalResult = (uint)BaseFwStatusCodes.FW_STATUS_COMMON_ERROR;
                }
                platformData.OverallResult = false;
            }

            // Error messages from the switch below appear only when no timeout occurred. A
            // timeout, or a failed internal command, shows the single timeout message instead.
            if (!cmdTimeoutReached)
            {
                string BaseFwUpdaterOutputMessage;
                if (overalResult != (uint)BaseFwStatusCodes.FW_STATUS_OK)
                {
                    if (!CommonUtils.SmartAPIUpdatePlatformCheck(platformData))
                    {
                        platformData.UpdateSequenceFailed = true;
                        // Marks the failed entry in the list. After a break, plannedCmdIdx still
                        // points at the failed entry. If the loop ran to the end, or the catch
                        // came after the last index, plannedCmdIdx equals end and entry end-1 is
                        // marked; for example, with end 5 that is entry 4. Errors are ignored.
                        if (end != 0 && fw_cmd_list != null)
                        {
                            try
                            {
                                //Remove entry with key "CMD_EXECUTION_RESULT" from CMDD_Array if exist.
                                if (plannedCmdIdx != end)
                                {
                                    fw_cmd_list[plannedCmdIdx].Remove("CMD_EXECUTION_RESULT");
                                    fw_cmd_list[plannedCmdIdx].Add("CMD_EXECUTION_RESULT", "FAILED");
                                }
                                else
                                {
                                    fw_cmd_list[end - 1].Remove("CMD_EXECUTION_RESULT");
                                    fw_cmd_list[end - 1].Add("CMD_EXECUTION_RESULT", "FAILED");
                                }
                            }
                            catch
                            {
                            }
                        }
                    }

                    //Generate an appropriate error message
                    BaseFwUpdaterOutputMessage = null;
                    // Only the listed status codes get specific messages. For non-SmartAPI
                    // platforms, any other value is shown through BaseFwUpdErrorNumber with the
                    // last status word.
                    switch (overalResult)
                    {
                        case (uint)BaseFwStatusCodes.FW_STATUS_COMMON_ERROR:
                            BaseFwUpdaterOutputMessage = LogFileHelper.MessageStringGet(new BaseFwUpdCommonError());
                            break;
                        case (uint)BaseFwStatusCodes.FW_STATUS_UPDATER_TERMINATED_UNEXPECTED:
                            BaseFwUpdaterOutputMessage = LogFileHelper.MessageStringGet(new BaseFwUpdUnexpectedTermination());
                            break;
                        case (uint)BaseFwStatusCodes.FW_STATUS_COMMAND_LOCKED:
                            // In RestoreBfwMode a locked platform produces no message, but
                            // overalResult stays COMMAND_LOCKED.
                            if (!platformData.RestoreBfwMode)
                            {
                                BaseFwUpdaterOutputMessage = LogFileHelper.MessageStringGet(new BaseFwUpdPlatformLocked());
                            }
                            break;
                        // For the one platform type checked here, a programming timeout is ignored
                        // unless the connection info holds PlatformIsFunctional "TRUE". Ignoring
                        // it resets overalResult to OK, so the stored state then shows success,
                        // while the entry marked FAILED above stays marked.
                        case (uint)BaseFwStatusCodes.FW_STATUS_FLASH_PROGRAMMING_TIMEOUT:
                            // a non-functional DS1104 ignores programming timeouts
                            bool ignoreCommandErrorDS1104 = false;
                            string PlatformIsFunctional = string.Empty;
                            if (CommonUtils.FwManagerPlatformTypeCheck(platformData, "DS1104"))
                            {
                                ignoreCommandErrorDS1104 = true;
                                if (platformData.PlatformConnectionInfo.TryGetValue("PlatformIsFunctional", out PlatformIsFunctional))
                                {
                                    if (PlatformIsFunctional.Equals("TRUE"))
                                    {
                                        ignoreCommandErrorDS1104 = false;
                                    }
                                }
                            }
                            if (!ignoreCommandErrorDS1104)
                            {
                                BaseFwUpdaterOutputMessage = LogFileHelper.MessageStringGet(new BaseFwUpdProgrammingTimeout());
                            }
                            else
                            {
                                overalResult = (uint)BaseFwStatusCodes.FW_STATUS_OK;
                            }
                            break;
                        case (uint)BaseFwStatusCodes.FW_STATUS_FLASH_PROGRAMMING_FAILED:
                            BaseFwUpdaterOutputMessage = LogFileHelper.MessageStringGet(new BaseFwUpdProgrammingFailed());
                            break;
                        case (uint)BaseFwStatusCodes.FW_STATUS_FLASH_VERIFY_FAILED:
                            BaseFwUpdaterOutputMessage = LogFileHelper.MessageStringGet(new BaseFwUpdVerifyFailed());
                            break;
                        default:
                            if (!CommonUtils.SmartAPIUpdatePlatformCheck(platformData))
                            {
                                BaseFwUpdaterOutputMessage = LogFileHelper.MessageStringGet(new BaseFwUpdErrorNumber((int)baseFwUpdaterCmdStatus));
                            }
                            else
                            {
                                // SmartAPI platforms get a generic text instead of the status
                                // number. In default execution mode with silent mode on,
                                // ErrorOccurredDuringSilentUpdate is set as well.
                                BaseFwUpdaterOutputMessage = "An error occurred while programming the firmware.";

                                if (globalExecutionMode == FwUpdateManagerExecutionMode.Default)
                                {
                                    if (platformData.DosToolSilentMode)
                                    {
                                        platformData.ErrorOccurredDuringSilentUpdate = true;
                                    }
                                }
                            }

                            break;
                    }

                    if (BaseFwUpdaterOutputMessage != null)
                    {
                        //Print output message
                        FwUpdateManagerMessage(ProcessId, BaseFwUpdaterOutputMessage);
                    }
                }
            }
            else
            {
                // On a timeout, the two platform types checked here also get
                // SmartIfPlatformDisablePlatformReboot set before the timeout message is shown.
                if (CommonUtils.FwManagerPlatformTypeCheck(platformData, "DS1007") == true || CommonUtils.FwManagerPlatformTypeCheck(platformData, "DS1202") == true)
                {
                    platformData.SmartIfPlatformDisablePlatformReboot = true;
                }
                string BaseFwUpdaterOutputMessage = LogFileHelper.MessageStringGet(new FirmwareCommandTimeout());
                FwUpdateManagerMessage(ProcessId, BaseFwUpdaterOutputMessage);
            }

            // Written last, so callers reading the platform data see the final count and status
            // only after all reporting is done.
            platformData.ElementsUpdated = elementUpdateCtr;
            platformData.CmdListExecuteState = overalResult;
        }


        #region CmdList result


        /// <summary>
        /// Reads OverallResult and ElementsUpdated before calling FwUpdateManagerCmdListFinalize,
        /// which supplies UserInfo. Any exception, for example an unknown ProcessId, yields false,
        /// 0 and null instead of being passed on.
        /// </summary>
        public void FwUpdateManagerCmdListOverallResultGet(UInt32 ProcessId,
                                                                 out bool OverallResult,
                                                                 out UInt32 UpdateCount,
                                                                 out string UserInfo)
        {
            try
            {
                PlatformConnectionData a = Pfcds[ProcessId];
                OverallResult = a.OverallResult;
                UpdateCount = a.ElementsUpdated;
                FwUpdateManagerCmdListFinalize(ProcessId, out UserInfo);
            }
            catch
            {
                OverallResult = false;
                UpdateCount = 0;
                UserInfo = null;
            }
        }

        #endregion

        #region Pre Update

        /// <summary>
        /// Passes the connection info, execution mode, command list and inventory-incomplete flag
        /// to the updater. The updater reports whether the user must acknowledge something and
        /// whether a reboot wait is needed before the inventory refresh. On any exception all three
        /// outputs fall back to null or false.
        /// </summary>
        public void FwUpdateManagerCmdListInventoryRefreshPrepare(UInt32 ProcessId,
                                                                        out string userInfo,
                                                                        out bool UserAcknowledgeRequired,
                                                                        out bool rebootWaitRequired)
        {
            try
            {
                PlatformConnectionData platformData = Pfcds[ProcessId];
                IBaseFwUpdaterWrapper updater = platformData.BaseFwUpdater;
                userInfo = null;
                UserAcknowledgeRequired = false;
                rebootWaitRequired = false;
                updater.fw_updater_cmd_before_inventory_refresh_info_get(
                    platformData.PlatformConnectionInfo,
                    globalExecutionMode,
                    Pfcds[ProcessId].CMDDArray,
                    platformData.InventoryIncomplete,
                    out userInfo,
                    out UserAcknowledgeRequired,
                    out rebootWaitRequired);
            }
            catch
            {
                userInfo = null;
                UserAcknowledgeRequired = false;
                rebootWaitRequired = false;
            }
        }

        #endregion

        #region Update Info

        /// <summary>
        /// Generates the default update information. When the OS of the archive and the OS
        /// installed on the hardware differ, it then clears the update-required flag of every item
        /// marked as differing between them.
        /// </summary>
        public void FwUpdateManagerCmdListUpdateInfoGenerate(UInt32 ProcessId, out List<List<string>> UpdateInfo, out List<Dictionary<string, string>> FwProperties)
        {
            bool UpdateInfoMessageMode;

            PlatformConnectionData a = Pfcds[ProcessId];

            FwProperties = new List<Dictionary<string, string>>();

            FwUpdateManagerCmdListUpdateInfoGenerate(ProcessId, FWUpdateInfoType.FW_UP_INF_TYPE_DEFAULT, out UpdateInfoMessageMode, out UpdateInfo, out FwProperties);

            //Remove the update information items marked as differing between hardware OS and archive OS
            if (((a.ArchiveOsIsLinux == true) && (a.InstalledOsIsLinux == false)) || ((a.ArchiveOsIsLinux == false) && (a.InstalledOsIsLinux == true)))
            {

                // UpdateInfo[0] holds the update-required flags and UpdateInfo[2] the matching
                // item texts, indexed in parallel. For example, a text "X|Info_HwAndArcOsDiffer"
                // changes its flag to "0" and its text to "X".
                List<string> UpdateRequiredList = UpdateInfo[0];
                for (int j = 0; j < UpdateRequiredList.Count; j++)
                {
                    if (UpdateInfo[2][j].EndsWith("|Info_HwAndArcOsDiffer"))
                    {
                        UpdateRequiredList[j] = "0";
                        UpdateInfo[2][j] = UpdateInfo[2][j].Replace("|Info_HwAndArcOsDiffer", "");
                    }
                }
            }
        }


        #endregion


        #region Initialization


        /// <summary>
        /// Same as the three-argument overload with no message wrapper.
        /// </summary>
        public void FwUpdateManagerInit(IPlatformManagementCoordinator PmCoordinator, FwUpdateManagerExecutionMode ExecutionMode)
        {
            IMessageWrapper MsgWrapper = null;
            FwUpdateManagerInit(PmCoordinator, ExecutionMode, MsgWrapper);
        }

        /// <summary>
        /// Does the actual setup only once, guarded by fwUpdateManagerInitialized. A later call
        /// with a null coordinator and a non-null wrapper only replaces MsgWrp, and any other
        /// repeated call does nothing.
        /// </summary>
        public void FwUpdateManagerInit(IPlatformManagementCoordinator PmCoordinator, FwUpdateManagerExecutionMode ExecutionMode, IMessageWrapper MsgWrapper)
        {
            if (fwUpdateManagerInitialized == 0)
            {
                try
                {
                    Pfcds = new PlatformDataStorage();
                    CurrentInstance = this;
                    globalMessageHandlerAccessor = new MessageHandlerAccessor();

                    ISpServiceProvider spServiceProvider = new ServiceProvider();
                    if (spServiceProvider != null)
                    {
                        // TempPath is set only when the environment service is available.
                        // Otherwise it keeps its earlier value, which is then passed to
                        // FwArchiveHandler.Init.
                        IEnvironmentAccessor envAccessor = spServiceProvider.GetService(typeof(IEnvironmentAccessor).GUID) as IEnvironmentAccessor;
                        if (envAccessor != null)
                        {
                            TempPath = envAccessor.TempPath;
                        }
                    }

                    globalPmCoordinator = PmCoordinator;
                    globalExecutionMode = ExecutionMode;
                    MsgWrp = MsgWrapper;

                    // The archive handler is initialized only when FwManagerInstanceCheck returns
                    // false.
                    if (FwManagerInstanceCheck(true, null) == false)
                    {
                        FwArchiveHandler.Init(TempPath);
                    }

                    // Set only after every step has succeeded, so after a failure the next call
                    // tries the full setup again.
                    fwUpdateManagerInitialized = 1;
                }
                catch
                {
                    // Any exception during setup is replaced by
                    // CommonFwUpdateManagerInitErrorException, and the original exception is not
                    // passed on.
                    throw new CommonFwUpdateManagerInitErrorException();
                }
            }
            else if (PmCoordinator == null && MsgWrapper != null)
            {
                MsgWrp = MsgWrapper;
            }
        }


        public void FwUpdateManagerRegisteredPlatformsGet(out List<IPlatformObjectBase> Platforms)
        {
            Platforms = null;
        }

        /// <summary>
        /// Returns true only for the two platform types checked below, and only when the platform
        /// reports HasRedundantImage as the boolean false. Any exception while reading the platform
        /// information gives false.
        /// </summary>
        public bool FwUpdateManagerGoldenCodeModeActive(UInt32 ProcessId)
        {
            PlatformConnectionData platformData;
            bool platformIsInCodeGoldenMode = false;

            platformData = pfcds[ProcessId];
            if ((platformData.Platform.ProvidedPlatformType == PfmPlatformType.MasterMachine) || (platformData.Platform.ProvidedPlatformType == PfmPlatformType.PXI))
            {
                try
                {
                    IPlatformInformation masterInfo = platformData.Platform as IPlatformInformation;
                    if (masterInfo.HasPlatformInformation(PlatformInformation.HasRedundantImage))
                    {
                        object hasRedundant;
                        hasRedundant = masterInfo.GetPlatformInformation(PlatformInformation.HasRedundantImage);
                        if (hasRedundant is bool && ((bool)hasRedundant == false))
                        {
                            platformIsInCodeGoldenMode = true;
                        }
                    }
                }
                catch
                {
                }
            }
            return platformIsInCodeGoldenMode;
        }


        #endregion

        #region PlatformConnectionInfo

        /// <summary>
        /// Builds the string dictionary that later calls read as PlatformConnectionInfo. When
        /// Platform does not implement IPlatformInformation, only the optional PlatformType
        /// argument is stored.
        /// </summary>
        public void FwUpdateManagerConnectionInfoGet(IPlatformObject ParentPlatform, IPlatformObjectBase Platform, out Dictionary<string, string> PlatformConnectionInfo, string PlatformType = null)
        {
            PlatformConnectionInfo = new Dictionary<string, string>();
            string connectionTypeName = string.Empty;
            string conType = string.Empty;

            IPlatformInformation platformInfo = Platform as IPlatformInformation;
            if (platformInfo != null)
            {
                bool platformFunctional = true;
                try
                {
                    // Only the listed platform types are checked for a redundant image. A reported
                    // false marks the platform as not functional.
                    if ((Platform.ProvidedPlatformType == PfmPlatformType.MicroAutoBox) ||
                        (Platform.ProvidedPlatformType == PfmPlatformType.DS1103) ||
                        (Platform.ProvidedPlatformType == PfmPlatformType.DS1104) ||
                        (Platform.ProvidedPlatformType == PfmPlatformType.DS1005) ||
                        (Platform.ProvidedPlatformType == PfmPlatformType.DS1006) ||
                        (Platform.ProvidedPlatformType == PfmPlatformType.MicroAutoBoxII) ||
                        (Platform.ProvidedPlatformType == PfmPlatformType.DS1007) ||
                        (Platform.ProvidedPlatformType == PfmPlatformType.DS1202))
                    {
                        if (platformInfo.HasPlatformInformation(PlatformInformation.HasRedundantImage))
                        {
                            object active;
                            active = platformInfo.GetPlatformInformation(PlatformInformation.HasRedundantImage);
                            if (active is bool && ((bool)active == false))
                            {
                                // platform is not functional
                                platformFunctional = false;
                            }
                            // For this one type, a platform that is not functional counts as
                            // functional again when the golden-code check succeeds. It also gets
                            // the DS1006_FPGA_GOLDEN_CODE_ACTIVE marker key.
                            if (Platform.ProvidedPlatformType == PfmPlatformType.DS1006)
                            {
                                if (platformFunctional == false)
                                {
                                    // additional check for functional system
                                    if (CommonUtils.FwManagerDS1006FPGAGoldenCodeActiveCheck(Platform) == true)
                                    {
                                        platformFunctional = true;
                                        try
                                        {
                                            PlatformConnectionInfo.Add("DS1006_FPGA_GOLDEN_CODE_ACTIVE", "TRUE");
                                        }
                                        catch
                                        {

                                        }
                                    }
                                }
                            }
                        }
                    }

                }
                catch
                {
                }
                // platformFunctional starts true, so PlatformIsFunctional is also written for
                // unchecked types and when an exception ends the checks early, unless false had
                // already been set. This key decides whether FwUpdateManagerCmdExecute ignores a
                // programming timeout.
                if (platformFunctional == true)
                {
                    PlatformConnectionInfo.Add("PlatformIsFunctional", "TRUE");
                }

                // Without a parent, PlatformType comes from the platform itself. With a parent, it
                // comes from the parent. conType keeps the value for the ClibConnectionType
                // decision at the end.
                if (ParentPlatform == null && platformInfo.HasPlatformInformation(PlatformInformation.PlatformType))
                {
                    connectionTypeName = (platformInfo.GetPlatformInformation(PlatformInformation.PlatformType)).ToString();
                    PlatformConnectionInfo.Add("PlatformType", connectionTypeName);
                    conType = connectionTypeName;
                }
                else if (ParentPlatform != null)
                {
                    IPlatformInformation parentPlatformInfo = ParentPlatform as IPlatformInformation;

                    if (parentPlatformInfo.HasPlatformInformation(PlatformInformation.PlatformType))
                    {
                        connectionTypeName = (parentPlatformInfo.GetPlatformInformation(PlatformInformation.PlatformType)).ToString();
                        PlatformConnectionInfo.Add("PlatformType", connectionTypeName);
                        conType = connectionTypeName;
                    }
                }

                // With a parent, the parent's DSN becomes PlatformName and the platform's own DSN
                // becomes SubPlatformName. Without a parent, the platform's own DSN becomes
                // PlatformName.
                if (ParentPlatform != null)
                {
                    IPlatformInformation parentPlatformInfo  = ParentPlatform as IPlatformInformation ;

                    if (parentPlatformInfo.HasPlatformInformation(PlatformInformation.ConnectionDsn))
                    {
                        connectionTypeName = (parentPlatformInfo.GetPlatformInformation(PlatformInformation.ConnectionDsn)).ToString();
                        PlatformConnectionInfo.Add("PlatformName", connectionTypeName);
                    }
                    if (platformInfo.HasPlatformInformation(PlatformInformation.ConnectionDsn))
                    {
                        connectionTypeName = (platformInfo.GetPlatformInformation(PlatformInformation.ConnectionDsn)).ToString();
                        PlatformConnectionInfo.Add("SubPlatformName", connectionTypeName);
                    }
                }
                else if (platformInfo.HasPlatformInformation(PlatformInformation.ConnectionDsn))
                {
                    connectionTypeName = (platformInfo.GetPlatformInformation(PlatformInformation.ConnectionDsn)).ToString();
                    PlatformConnectionInfo.Add("PlatformName", connectionTypeName);
                }

                if (platformInfo.HasPlatformInformation(PlatformInformation.BoardName))
                {
                    connectionTypeName = (platformInfo.GetPlatformInformation(PlatformInformation.BoardName)).ToString();
                    PlatformConnectionInfo.Add("BoardName", connectionTypeName);
                }

                if (platformInfo.HasPlatformInformation(PlatformInformation.NetClientLocation))
                {
                    connectionTypeName = (platformInfo.GetPlatformInformation(PlatformInformation.NetClientLocation)).ToString();
                    PlatformConnectionInfo.Add("NetClient", connectionTypeName);
                }

                if (platformInfo.HasPlatformInformation(PlatformInformation.PhsBusAddress))
                {
                    connectionTypeName = (platformInfo.GetPlatformInformation(PlatformInformation.PhsBusAddress)).ToString();
                    PlatformConnectionInfo.Add("PhsBusAddress", connectionTypeName);
                }

                if (platformInfo.HasPlatformInformation(PlatformInformation.SerialNumber))
                {
                    connectionTypeName = (platformInfo.GetPlatformInformation(PlatformInformation.SerialNumber)).ToString();
                    PlatformConnectionInfo.Add("SerialNumber", connectionTypeName);
                }

                // ClibConnectionType is added only for the listed platform type names.
                // FwUpdateManagerCmdExecute opens and releases CLIB access only when this key is
                // present.
                if (platformInfo.HasPlatformInformation(PlatformInformation.PlatformConnectionType) &&
                    (conType.Equals("DS1103") || conType.Equals("DS1104") || conType.Equals("DS1005") || conType.Equals("DS1006") || conType.Equals("MABX")))
                {
                    connectionTypeName = (platformInfo.GetPlatformInformation(PlatformInformation.ConnectionType)).ToString();
                    PlatformConnectionInfo.Add("ClibConnectionType", connectionTypeName);
                }
            }
            else if (PlatformType != null)
            {
                PlatformConnectionInfo.Add("PlatformType", PlatformType);
            }
        }
        #endregion

        #region Helpers

        /// <summary>
        /// Lists, from a fixed set of ten platform types, those for which an archive is installed.
        /// </summary>
        public void FwUpdateManagerArchiveSupportedPlatformTypeNamesGet(out List<string> PlatformTypeNames)
        {
            PlatformTypeNames = new List<string>();
            SortedDictionary<string, SortedDictionary<string, Dictionary<string, string>>> fmuInfo;
            Dictionary<string, string> NetClientFullName;

            List<PfmPlatformType> typeFilter = new List<PfmPlatformType>()
            {
                PfmPlatformType.DS1103,
                PfmPlatformType.DS1104,
                PfmPlatformType.DS1005,
                PfmPlatformType.DS1006,
                PfmPlatformType.MasterMachine,
                PfmPlatformType.PXI,
                PfmPlatformType.MicroAutoBox,
                PfmPlatformType.MicroAutoBoxII,
                PfmPlatformType.DS1007,
                PfmPlatformType.DS1202
            };

            foreach (PfmPlatformType type in typeFilter)
            {
                FwUpdateManagerInstalledArchivesInfoGet(type, out fmuInfo, out NetClientFullName);
                // A type is included when a NetClient name is found. SmartAPI types are also
                // included when the first value in the archive info is not null.
                if (NetClientFullName != null)
                {
                    PlatformTypeNames.Add(type.ToString());
                }
                else if (CommonUtils.SmartAPIUpdatePlatformCheck(type) && fmuInfo.Values.First().Values.First() != null)
                {
                    PlatformTypeNames.Add(type.ToString());
                }
            }
        }
        #endregion
    }
}
#pragma warning restore 1591
