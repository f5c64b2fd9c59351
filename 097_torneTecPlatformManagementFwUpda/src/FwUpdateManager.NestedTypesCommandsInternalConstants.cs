/*
 * Supports FwUpdateManager while it runs a firmware update command list. It provides a descending
 * comparer for version keys, a generator that keeps display names distinct per ID, flag enums and
 * a C library plug-state query. It also holds the golden code archive confirmation and the
 * finalize step that executes the build-set run following the last single command.
 * FwUpdateManagerCommandsInternal executes individual command-list entries: internal ones reboot
 * the board or open and close a platform management transaction, and other ones are started
 * through the updater wrapper and polled until done. All shared state lives in the
 * PlatformConnectionData looked up in Pfcds by process ID, whose flags carry decisions from one
 * command to the next. For example, a /disconnect_and_reboot script command makes the next
 * /reset_reboot_wait skip its own reboot request, and /reboot_transaction_start leaves a helper
 * for /reboot_transaction_stop to finish.
 */
using System;
using System.Collections.Generic;
using System.IO;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using System.Linq;
using torneTec.InterfaceDefinitions.PlatformManagement.ClibAccess;
using torneTec.Common.MessageHandler;
using torneTec.Common.MessageHandler.MessageWrapper;
using System.Diagnostics;
using System.Threading;
using torneTec.Common.ClibAccessWrapper;
using torneTec.PlatformManagement.Foundation;
using torneTec.PlatformManagement.Foundation.Utils;
using torneTec.PlatformManagement.FwUpdateManager.Messages;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Net;
using torneTec.Common.ServiceProviderInterfaces;
using static torneTec.PlatformManagement.FwUpdateManager.FwUpdateManagerConstants;
using System.CodeDom.Compiler;


namespace torneTec.PlatformManagement.FwUpdateManager
{
    public partial class FwUpdateManager : IFwUpdateManager, IDisposable, IFwUpdateManagerCmdTool
    {

        #region fwupdatecmdlist

        #region private member
        /// <summary>
        /// Orders strings in descending order: the result of FwUpdateCmdList.VersionStringCompare
        /// is negated and clamped to -1, 0 or 1, so a collection sorted with this comparer puts the
        /// item that compares highest first.
        /// </summary>
        class KeyStringComparer : IComparer<string>
        {
            public int Compare(string a, string b)
            {
                int ret = 0;
                // If the version comparison throws for any reason, the pair falls back to a
                // culture-invariant, case-insensitive text comparison, so sorting does not fail on
                // such keys.
                try
                {
                    ret = FwUpdateCmdList.VersionStringCompare(a, b, false);
                }
                catch
                {
                    ret = StringComparer.InvariantCultureIgnoreCase.Compare(a, b);
                }
                // Inverting the sign turns ascending into descending; e.g. a positive result for
                // (a, b) becomes -1, so a sorts before b.
                if (ret > 0)
                {
                    ret = -1;
                }
                else if (ret < 0)
                {
                    ret = 1;
                }
                return ret;
            }
        }

        /// <summary>
        /// Makes display names unique per ID by appending spaces: the first ID seen for a name gets
        /// the name itself, and each further distinct ID gets as many trailing spaces as its
        /// position in that name's ID list. For "IO" with IDs A, B, C the results are "IO", "IO ",
        /// "IO  ", and asking again for A yields "IO" again, so the mapping is stable for the life
        /// of the instance.
        /// </summary>
        class IOUnitNameGenerator
        {
            /// <summary>
            /// Maps each base name to its IDs in first-seen order; an ID's index in the list is the
            /// number of spaces appended for it.
            /// </summary>
            private Dictionary<string, List<string>> nameMemory;

            internal IOUnitNameGenerator()
            {
                nameMemory = new Dictionary<string, List<string>>();
            }

            ~IOUnitNameGenerator()
            {
                nameMemory = null;
            }

            public string NameGenerate(string name, string id)
            {
                List<string> idStore;
                string retName = string.Empty;
                if (nameMemory.TryGetValue(name, out idStore))
                {
                    bool idAlreadyRegisterd = false;
                    uint storedFlag = 0;
                    // storedFlag ends as the index of an already known ID, or as the list count
                    // when the ID is new, which is exactly the index the new ID gets when appended
                    // below.
                    foreach (var _id in idStore)
                    {
                        if (_id.Equals(id))
                        {
                            idAlreadyRegisterd = true;
                            break;
                        }
                        storedFlag++;
                    }
                    if (!idAlreadyRegisterd)
                    {
                        idStore.Add(id);
                    }
                    string formatedIOUnitName = "";
                    for (int i = 0; i < storedFlag; i++)
                    {
                        formatedIOUnitName += " ";
                    }
                    retName = name + formatedIOUnitName;
                }
                else
                {
                    // First occurrence of a name: the ID is registered at index 0 and the name is
                    // returned unchanged, matching zero appended spaces.
                    idStore = new List<string>();
                    idStore.Add(id);
                    nameMemory.Add(name, idStore);
                    retName = name;
                }

                return retName;
            }
        }

        /// <summary>
        /// Carries no message or data; only its type distinguishes it.
        /// </summary>
        class PlatformInUpdateModeException : System.Exception
        {
            public PlatformInUpdateModeException()
            {
            }
        }

        /// <summary>
        /// Each member occupies its own bit, so values can be combined with bitwise OR and tested
        /// individually.
        /// </summary>
        [Flags]
        enum CmdListRefreshMode
        {
            CreateNewCmdList = 0x0001,
            AddNewVersionInfo = 0x0002,
        }

        /// <summary>
        /// The fourteen members use the single bits 0x0001 through 0x2000, so one value can request
        /// several kinds of information at once.
        /// </summary>
        [Flags]
        enum FWUpdateInfo
        {
            VersionsOnHardware = 0x0001,
            VersionsOnHardwareAfterInventoryRefresh = 0x0002,
            VersionsInArchiveForHardware = 0x0004,
            VersionsOnHardwareAndArchiveInfo = 0x0008,
            VersionsInArchiveAndHardwareInfo = 0x0010,
            VersionsInArchive = 0x0020,
            Description = 0x0040,
            CmdResult = 0x0080,
            Enumeration = 0x0100,
            SupportInfo = 0x0200,
            HWComponentName = 0x0400,
            OutOfDateInfo = 0x0800,
            FwSpecificProperties = 0x1000,
            FwElementDisplayOrder = 0x2000,
        }

        [Flags]
        enum InventoryUpdateMode
        {
            GetCurrentInventoy = 0x0001,
            GetNewInventory = 0x0002,
        }

        #endregion //private member
        #endregion // fwupdatecmdlist

        #region imported clib functions

        /// <summary>
        /// Returns the plug state reported through C library access built from the platform's
        /// stored C library process ID and connection type. It returns false when either value is
        /// absent, and also when anything throws, including when Pfcd.Platform is not an
        /// IPlatformInformation, so false means not plugged or unknown.
        /// </summary>
        private bool FwUpdateManagerCmdListCLibPlugStateGet(PlatformConnectionData Pfcd)
        {
            bool state = false;
            try
            {
                IPlatformInformation platform = Pfcd.Platform as IPlatformInformation;
                if (platform.HasPlatformInformation(PlatformInformation.ClibProcessId))
                {
                    int clibProcessId = (int)platform.GetPlatformInformation(PlatformInformation.ClibProcessId);
                    if (platform.HasPlatformInformation(PlatformInformation.ClibConnectionType))
                    {
                        ConnectionType type = (ConnectionType)platform.GetPlatformInformation(PlatformInformation.ClibConnectionType);
                        // The helper is disposed right after the single query, so no C library
                        // access stays open between calls.
                        using (var ca = new ClibAccessHelper(clibProcessId, type, CurrentInstance.GlobalClibAccess))
                        {
                            state = ca.PlatformAccess.GetPlugState();
                        }
                    }
                }
            }
            catch
            {
                state = false;
            }
            return state;
        }

        #endregion imported clib functions


        #region fwupdatecmd

        /// <summary>
        /// Asks the user whether to go on when the connection's golden code archive flag is set,
        /// and returns true in every other case. With a message wrapper a dialog with No as default
        /// button is shown, and only an explicit No returns false. Without one, the YesNoDialog
        /// callback is used and declining throws CommonFwManagerCmdExitWithoutAnyChangesException
        /// instead of returning false; if that callback is null too, the flow continues.
        /// </summary>
        private bool FwUpdateManagerCmdListGoldenCodeArchiveCheck(uint ProcessId)
        {
            bool fwUpdateProcessFlow = true;
            PlatformConnectionData Pfcd;
            Pfcd = Pfcds[ProcessId];
            if (Pfcd.goldenCodeArchiveFlag)
            {
                if (MsgWrp != null)
                {
                    using (IContext context = MsgWrp.CreateContext(new GoldenCodeArchiveWarning()))
                    {
                        // A failure to set the default button is ignored so the warning is still
                        // shown.
                        try
                        {
                            //set no pressed as default button if dialog is shown
                            context.ContextMessage.DefaultButton = DialogResultCode.No;
                        }
                        catch
                        {
                        }
                        // A null dialog result counts as None, which is not No, so the update
                        // continues.
                        if (((torneTec.Common.MessageHandler.DialogResultCode?)context.Show() ?? torneTec.Common.MessageHandler.DialogResultCode.None) == DialogResultCode.No)
                        {
                            fwUpdateProcessFlow = false;
                        }
                    }
                }
                else
                {
                    if (Pfcd.YesNoDialog != null)
                    {
                        string msg = LogFileHelper.MessageStringGet(new GoldenCodeArchiveWarningCmdTool());
                        if (!Pfcd.YesNoDialog(msg))
                        {
                            throw new CommonFwManagerCmdExitWithoutAnyChangesException();
                        }
                    }
                }
            }

            return fwUpdateProcessFlow;
        }
        #endregion

        #region fwupdatecmddevice

        /// <summary>
        /// Starting at the entry recorded in lastSingleCmdIdx, finds the first contiguous run of
        /// entries whose condition check reports trueBuildSetCheck and executes their internal
        /// commands; 9999 marks no index for lastSingleCmdIdx, start and end. Example: with flags
        /// F, T, T, F, T from the recorded index on, start and end become the first and second T
        /// and the scan stops at the third T. SmartIfPlatformDisablePlatformReboot is cleared on
        /// every exit, so it never carries over to the next call.
        /// </summary>
        private void FwUpdateManagerCmdFinalize(uint ProcessId)
        {
            PlatformConnectionData Pfcd = Pfcds[ProcessId];
            var UpdateCmdIdx = Pfcd.lastSingleCmdIdx;
            var UpdateCommand = Pfcd.lastSingleCmdCommand;
            var UpdateCommandModifier = Pfcd.lastSingleCmdCommandModifier;
            if (UpdateCmdIdx != 9999)
            {
                int start = 9999;
                int end = 9999;
                bool archiveCommandConditionSet = false;
                bool buildSetPreviouFlag = false;
                // archiveCommandConditionSet is true only on a false-to-true edge of
                // trueBuildSetCheck, so it marks the beginning of a run; a second such edge means
                // the first run is complete and ends the scan.
                for (int idx = UpdateCmdIdx; idx < Pfcd.CMDDArray.Count; idx++)
                {
                    string archiveCommand;
                    string[] archiveCommandParams;
                    string updateCommand, updateCommandModifier;
                    bool ta, ca, cl, trueBuildSetCheck;
                    fw_update_manager_cmd_condition_check(
                        ProcessId,
                        Pfcd.CMDDArray,
                        idx,
                        UpdateCommand,
                        UpdateCommandModifier,
                        out archiveCommand,
                        out archiveCommandParams,
                        out updateCommand,
                        out updateCommandModifier,
                        out ta,
                        out ca,
                        out cl,
                        out trueBuildSetCheck);
                    archiveCommandConditionSet = false;
                    if (trueBuildSetCheck)
                    {
                        if (!buildSetPreviouFlag)
                        {
                            archiveCommandConditionSet = true;
                        }
                        buildSetPreviouFlag = true;
                    }
                    else
                    {
                        buildSetPreviouFlag = false;
                    }
                    if (archiveCommandConditionSet)
                    {
                        if (start != 9999)
                        {
                            break;
                        }
                        start = idx;
                    }
                    // end follows every true entry, so after the loop it holds the last index of
                    // the run that began at start.
                    if (buildSetPreviouFlag)
                    {
                        end = idx;
                    }
                }
                if (start != 9999)
                {
                    // The condition is evaluated again for each entry in the run to obtain its
                    // archive command and parameters, since the first pass kept only indices.
                    for (int idx = start; idx < end + 1; idx++)
                    {
                        string archiveCommand;
                        string[] archiveCommandParams;
                        string updateCommand, updateCommandModifier;
                        bool ta, ca, cl, trueBuildSetCheck;
                        fw_update_manager_cmd_condition_check(ProcessId,
                                                              Pfcd.CMDDArray,
                                                              idx,
                                                              UpdateCommand,
                                                              UpdateCommandModifier,
                                                              out archiveCommand,
                                                              out archiveCommandParams,
                                                              out updateCommand,
                                                              out updateCommandModifier,
                                                              out ta,
                                                              out ca,
                                                              out cl,
                                                              out trueBuildSetCheck);
                        if (trueBuildSetCheck)
                        {
                            // Once the flag is set, the remaining entries of the run are skipped.
                            if (!Pfcd.SmartIfPlatformDisablePlatformReboot)
                            {
                                if (FwUpdateManagerCommandsInternal.InternalCommandExecute(ProcessId, Pfcd, idx, Pfcd.BaseFwUpdater, archiveCommand, archiveCommandParams) != 0)
                                {
                                    // A failed internal command on a DS1007 or DS1202 with
                                    // complete inventory sets the flag, which stops the rest of
                                    // the run and triggers the result rewrite below.
                                    if (!Pfcd.InventoryIncomplete)
                                    {
                                        if (CommonUtils.FwManagerPlatformTypeCheck(Pfcd, "DS1007") ||
                                            CommonUtils.FwManagerPlatformTypeCheck(Pfcd, "DS1202"))
                                        {
                                            Pfcd.SmartIfPlatformDisablePlatformReboot = true;
                                        }
                                    }
                                }
                            }
                        }
                    }

                }
                // Every entry from the recorded index on that already has both
                // CMD_EXECUTION_RESULT and CMD_EXECUTED gets its result replaced by "FAILED";
                // entries lacking either key are left as they are, and errors per entry are
                // ignored.
                if (Pfcd.SmartIfPlatformDisablePlatformReboot)
                {
                    if (!Pfcd.InventoryIncomplete)
                    {
                        for (int idx = UpdateCmdIdx; idx < Pfcd.CMDDArray.Count; idx++)
                        {
                            if (Pfcd.SmartIfPlatformDisablePlatformReboot)
                            {
                                try
                                {
                                    object t;
                                    if (Pfcd.CMDDArray[idx].TryGetValue("CMD_EXECUTION_RESULT", out t) && Pfcd.CMDDArray[idx].TryGetValue("CMD_EXECUTED", out t))
                                    {
                                        // Remove comes first because Add throws when the key
                                        // already exists.
                                        Pfcd.CMDDArray[idx].Remove("CMD_EXECUTION_RESULT");
                                        Pfcd.CMDDArray[idx].Add("CMD_EXECUTION_RESULT", "FAILED");
                                    }
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                }
            }
            Pfcd.SmartIfPlatformDisablePlatformReboot = false;
        }

        #endregion
    }

    /// <summary>
    /// Static helpers that run individual command-list entries for FwUpdateManager.CurrentInstance;
    /// all state goes through the PlatformConnectionData stored in its Pfcds under the given
    /// process ID.
    /// </summary>
    internal static class FwUpdateManagerCommandsInternal
    {


        /// <summary>
        /// For DS1007 and DS1202 only, asks the board to restart by an HTTP GET to
        /// /action/restart_board_std on the host stored under "NetClient"; the response body is
        /// read fully and discarded. Other platform types are left untouched, and errors from the
        /// request propagate to the caller.
        /// </summary>
        public static void PlatformReboot(uint processId)
        {
            PlatformConnectionData pfcd = FwUpdateManager.CurrentInstance.Pfcds[processId];
            if (CommonUtils.FwManagerPlatformTypeCheck(pfcd, "DS1007") ||
                CommonUtils.FwManagerPlatformTypeCheck(pfcd, "DS1202"))
            {
                string NetClient = String.Empty;
                pfcd.PlatformConnectionInfo.TryGetValue("NetClient", out NetClient);
                HttpWebRequest WebReq = (HttpWebRequest)HttpWebRequest.Create("http://" + NetClient + "/action/restart_board_std");

                using (var sr = new StreamReader(WebReq.GetResponse().GetResponseStream()))
                {
                    sr.ReadToEnd();
                }
            }
        }

        /// <summary>
        /// Waits for a reboot in two phases by polling the C library plug state every 250 ms. First
        /// it waits until the state no longer reads "plugged" or "true", then until it reads one of
        /// them again. The wait also ends on timeout or, while the timeout is disabled, when
        /// SCALEXIORebootWaitTerminate is set. The return value is 0 on every path, including
        /// timeout, which is only logged.
        /// </summary>
        public static uint PlatformWaitForReboot(uint processId, uint timeoutInMinutes)
        {
            FwUpdateManager curInst = FwUpdateManager.CurrentInstance;
            PlatformConnectionData pfcd = curInst.Pfcds[processId];
            IAdvancedPlatformVerification registered = pfcd.Platform as IAdvancedPlatformVerification;
            // In automation mode a DS1007 or DS1202 asked to wait exactly 6 minutes, the default
            // used by InternalCommandExecute, waits only 1 minute; any other value is kept.
            if (curInst.globalExecutionMode == FwUpdateManagerExecutionMode.FwUpdateAutomationMode)
            {
                if (CommonUtils.FwManagerPlatformTypeCheck(pfcd, "DS1007") ||
                CommonUtils.FwManagerPlatformTypeCheck(pfcd, "DS1202"))
                {
                    if (timeoutInMinutes == 6)
                    {
                        timeoutInMinutes = 1;
                    }
                }
                
            }

            // Falls back to the parent platform's verification interface when the platform itself
            // does not provide one.
            if (registered == null)
            {
                registered = pfcd.ParentPlatform as IAdvancedPlatformVerification;
            }

            uint retVal = 0;
            bool isStilldefaultIpRange = true;
            bool singleTurnFinished = false;
            bool timeout = false;

            Stopwatch timeoutWatch = new Stopwatch();
            timeoutWatch.Start();

            do
            {
                // Restarting the stopwatch every turn keeps the elapsed time near zero, so the
                // timeout cannot trigger while this flag is set; only the terminate flag then ends
                // the wait early.
                if (pfcd.SCALEXIORebootWaitTimeoutDisable)
                {
                    timeoutWatch.Stop();
                    timeoutWatch.Reset();
                    timeoutWatch.Start();
                }
                // In GUI mode the message loop is pumped so the window stays responsive; otherwise
                // Verify is called on the platform each turn.
                if (FwUpdateManager.CurrentInstance.globalExecutionMode == FwUpdateManagerExecutionMode.FwUpdateGuiMode)
                {
                    Application.DoEvents();
                }
                else
                {
                    registered.Verify(null);
                }
                // First phase: leaves once the plug state reads anything other than "plugged" or
                // "true".
                if (isStilldefaultIpRange)
                {
                    bool plugState = (pfcd.Platform as IPlatformInformation).GetPlatformInformation(PlatformInformation.ClibPlugState).ToString().
                                                                              Equals("plugged", StringComparison.OrdinalIgnoreCase) ||
                                     (pfcd.Platform as IPlatformInformation).GetPlatformInformation(PlatformInformation.ClibPlugState).ToString().
                                                                              Equals("true", StringComparison.OrdinalIgnoreCase);
                    if (!plugState)
                    {
                        isStilldefaultIpRange = false;
                    }
                }
                // Second phase, also checked in the same turn the first phase ends: done as soon
                // as the plug state reads "plugged" or "true" again.
                if (!isStilldefaultIpRange)
                {
                    if ((pfcd.Platform as IPlatformInformation).GetPlatformInformation(PlatformInformation.ClibPlugState).ToString().
                                                       Equals("plugged", StringComparison.OrdinalIgnoreCase) ||
                        (pfcd.Platform as IPlatformInformation).GetPlatformInformation(PlatformInformation.ClibPlugState).ToString().
                                                       Equals("true", StringComparison.OrdinalIgnoreCase))
                    {
                        singleTurnFinished = true;
                    }
                }
                Thread.Sleep(250);

                // With the timeout disabled only the terminate flag ends the wait; otherwise the
                // wait ends once Elapsed.Minutes reaches timeoutInMinutes.
                if (pfcd.SCALEXIORebootWaitTimeoutDisable)
                {
                    if (pfcd.SCALEXIORebootWaitTerminate)
                    {
                        // The terminate flag is reset when consumed, so a later wait does not end
                        // at once.
                        pfcd.SCALEXIORebootWaitTerminate = false;
                        singleTurnFinished = true;
                        LogFileHelper.LogFileWrite(new InfoOutputToLog($"Wait for reboot was cancelled after timeout."));
                    }
                }
                else if (timeoutWatch.Elapsed.Minutes >= timeoutInMinutes)
                {
                    timeout = true;
                }
            } while (!singleTurnFinished && !timeout);

            timeoutWatch.Stop();

            if (timeout)
            {
                LogFileHelper.LogFileWrite(new InfoOutputToLog($"Timeout occurred during wait for reboot."));
                retVal = 0;
            }

            // After the wait, four more 250 ms pauses with message pumping, about one second in
            // total, precede the return.
            for (int i = 0; i < 4; i++)
            {
                Thread.Sleep(250);
                Application.DoEvents();
            }

            return retVal;
        }

        /// <summary>
        /// Sends the reboot request unless a /disconnect_and_reboot script command already
        /// triggered the reboot, then waits with the timeout enabled; returns 0 regardless of how
        /// the wait ended.
        /// </summary>
        public static uint PlatformRebootAndWait(uint processId, uint timeoutInMinutes, bool smartIfPlatformScriptRebootTriggered)
        {
            PlatformConnectionData pfcd = FwUpdateManager.CurrentInstance.Pfcds[processId];
            if (!smartIfPlatformScriptRebootTriggered)
            {
                PlatformReboot(processId);
            }
            // Clears the disable flag so the wait below can time out even if an earlier step left
            // it set.
            pfcd.SCALEXIORebootWaitTimeoutDisable = false;
            PlatformWaitForReboot(processId, timeoutInMinutes);
            return 0;
        }

        /// <summary>
        /// Executes one entry of CMDDArray and returns 0, or 1 when an external command times out;
        /// any nonzero result sets UpdateSequenceFailed and is logged. archiveCommandParams must
        /// hold at least one element, since element 0 is read unconditionally. The timeout starts
        /// at 6 minutes and becomes three times the entry's net or bus duration when that key is
        /// present, e.g. a duration of 4 gives 12 minutes.
        /// </summary>
        public static uint InternalCommandExecute(uint processId, PlatformConnectionData pfcd, int i, IBaseFwUpdaterWrapper updateWrp, string archiveCommand, string[] archiveCommandParams)
        {
            string updateCommandConfigParameterName = string.Empty;
            object updateCommandTimeoutObj;

            uint retVal = 0;
            uint updateCommandTimeoutInMinutes = 6; // default

            // The duration key depends on whether the connection runs over the network or a bus.
            if (pfcd.NetConnectionFlag)
            {
                updateCommandConfigParameterName = "UPDATE_CMD_NET_DURATION";
            }
            else
            {
                updateCommandConfigParameterName = "UPDATE_CMD_BUS_DURATION";
            }
            if (pfcd.CMDDArray[i].TryGetValue(updateCommandConfigParameterName, out updateCommandTimeoutObj))
            {
                updateCommandTimeoutInMinutes = Convert.ToUInt32(updateCommandTimeoutObj) * 3; // 3 times the given default in minutes
            }
            // FwManagerInternal entries are handled here instead of by the updater; the first
            // parameter selects reboot-and-wait, transaction start or transaction stop, and any
            // other parameter does nothing and returns 0.
            if (archiveCommand.Equals("FwManagerInternal"))
            {
                if (archiveCommandParams[0].Equals("/reset_reboot_wait"))
                {
                    updateCommandConfigParameterName = "UPDATE_CMD_REBOOT_WAIT_DURATION";
                    // The reboot wait duration, when present, is used as given without tripling;
                    // otherwise the timeout computed above is kept.
                    if (pfcd.CMDDArray[i].TryGetValue(updateCommandConfigParameterName, out updateCommandTimeoutObj))
                    {
                        updateCommandTimeoutInMinutes = Convert.ToUInt32(updateCommandTimeoutObj); // given default in minutes
                    }
                    // Skips the reboot when the sequence has already failed on a golden code
                    // archive, or when rebooting has been disabled for this connection.
                    if ((!pfcd.UpdateSequenceFailed || !pfcd.goldenCodeArchiveFlag) && !pfcd.SmartIfPlatformDisablePlatformReboot)
                    {
                        IEnumerable<string> affectedPlatforms = FwUpdateManager.CurrentInstance.AffectedPlatformNamesGet(processId);
                        using (TransactionHelper ta = new TransactionHelper(FwUpdateManager.CurrentInstance.GlobalPmCoordinator.FeatureManager as ITransactionState, TransactionType.ModifyHardwarePlatform))
                        {
                            IEnumerable<ITransaction> conflicts = ta.GetConflictingTransactions(affectedPlatforms, null);
                            bool pmTransactionStartedByFwManager = false;

                            // First throws on an empty sequence, so the catch runs when no
                            // conflicting transaction exists; only then is a transaction started
                            // here, and only one started here is finished below.
                            try
                            {
                                conflicts.First();
                            }
                            catch
                            {
                                ta.StartTransaction(affectedPlatforms, null);
                                pmTransactionStartedByFwManager = true;
                            }

                            retVal = PlatformRebootAndWait(processId, updateCommandTimeoutInMinutes, pfcd.SmartIfPlatformScriptRebootTriggered);
                            // The script-triggered flag is consumed so the next reboot command
                            // sends its own request.
                            pfcd.SmartIfPlatformScriptRebootTriggered = false;
                            if (retVal != 0)
                            {
                                if (CommonUtils.FwManagerPlatformTypeCheck(pfcd, "DS1007") ||
                                    CommonUtils.FwManagerPlatformTypeCheck(pfcd, "DS1202"))
                                {
                                    pfcd.SmartIfPlatformDisablePlatformReboot = true;
                                }
                                pfcd.UpdateSequenceFailed = true;
                            }
                            else
                            {
                                // After a successful reboot of a DS1007 or DS1202, an application
                                // found running on the platform is stopped; a failure there is
                                // logged and does not change the result.
                                if (CommonUtils.FwManagerPlatformTypeCheck(pfcd, "DS1007") ||
                                    CommonUtils.FwManagerPlatformTypeCheck(pfcd, "DS1202"))
                                {
                                    try
                                    {
                                        List<IPlatformObjectBase> platformObjects;
                                        if (FwUpdateManager.CurrentInstance.PlatformRunningApplicationCheck(processId, out platformObjects, false))
                                        {
                                            pfcd.BaseFwUpdater.fw_updater_cmd_Application_stop(processId);
                                        }
                                    }
                                    catch
                                    {
                                        LogFileHelper.LogFileWrite(new InfoOutputToLog($"Flash application stop after reboot failed."));
                                    }
                                }
                            }

                            if (pmTransactionStartedByFwManager)
                            {
                                ta.FinishTransaction(affectedPlatforms, null);
                            }
                        }
                    }
                }
                else if (archiveCommandParams[0].Equals("/reboot_transaction_start"))
                {
                    IEnumerable<string> affectedPlatforms = FwUpdateManager.CurrentInstance.AffectedPlatformNamesGet(processId);

                    // Not disposed here: the helper is kept in TemporaryTaHelper so that a later
                    // /reboot_transaction_stop can finish and dispose it.
                    TransactionHelper ta = new TransactionHelper(FwUpdateManager.CurrentInstance.GlobalPmCoordinator.FeatureManager as ITransactionState, TransactionType.ModifyHardwarePlatform);

                    IEnumerable<ITransaction> conflicts = ta.GetConflictingTransactions(affectedPlatforms, null);
                    pfcd.TemporaryTaHelper = ta;
                    try
                    {
                        conflicts.First();
                    }
                    catch
                    {
                        ta.StartTransaction(affectedPlatforms, null);
                    }

                    // Waits 50 seconds in one-second steps, pumping messages after each step.
                    for (int x = 0; x < 50; x++)
                    {
                        Thread.Sleep(1000);
                        Application.DoEvents();
                    }
                }
                else if (archiveCommandParams[0].Equals("/reboot_transaction_stop"))
                {
                    IEnumerable<string> affectedPlatforms = FwUpdateManager.CurrentInstance.AffectedPlatformNamesGet(processId);
                    // Errors while finishing are ignored; the helper is then disposed and cleared,
                    // so a stop without a preceding start does nothing.
                    if (pfcd.TemporaryTaHelper != null)
                    {
                        try
                        {
                            pfcd.TemporaryTaHelper.FinishTransaction(affectedPlatforms, null);
                        }
                        catch
                        {

                        }
                    }
                    pfcd.TemporaryTaHelper?.Dispose();
                    pfcd.TemporaryTaHelper = null;
                }
            }
            else
            {
                // Other entries are started through the updater wrapper with only the first
                // parameter, then their status is polled until bit 0 clears or the timeout passes.
                uint updateCommandExtendedHandle;
                uint updateCommandStatus = 0;
                updateWrp.fw_updater_cmd_start(pfcd.PlatformConnectionInfo, archiveCommand, archiveCommandParams[0], out updateCommandExtendedHandle);
                // Records that the script reboots the board itself, so the next /reset_reboot_wait
                // only waits instead of sending its own reboot request.
                if (archiveCommandParams[0].Contains("/disconnect_and_reboot"))
                {
                    pfcd.SmartIfPlatformScriptRebootTriggered = true;
                }
                bool timeout = false;
                Stopwatch timeoutWatch = new Stopwatch();
                timeoutWatch.Start();
                // Status is read repeatedly with no delay between reads; the loop ends when bit 0
                // clears or when Elapsed.Minutes exceeds the limit, e.g. with a 6-minute limit
                // once it reads 7.
                do
                {
                    updateWrp.fw_updater_cmd_status_get(updateCommandExtendedHandle, out updateCommandStatus);
                    if (timeoutWatch.Elapsed.Minutes > updateCommandTimeoutInMinutes)
                    {
                        timeout = true;
                    }
                } while (((updateCommandStatus & 0x00000001) != 0) && !timeout);

                // A timeout yields 1; otherwise the result stays 0.
                if (timeout)
                {
                    retVal = 1;
                }
            }
            if (retVal != 0)
            {
                pfcd.UpdateSequenceFailed = true;
                LogFileHelper.LogFileWrite(new InfoOutputToLog($"Update sequence stopped due to error during internal command execution."));
            }

            return retVal;
        }
    }

    /// <summary>
    /// Module numbers and name, imported unqualified into this file by the using static directive
    /// at its top.
    /// </summary>
    internal static class FwUpdateManagerConstants
    {
        internal const int COMMON_MODULE_NUMBER = 0;
        internal const int MAIN_MODULE_NUMBER = 6;
        internal const int SUB_MODULE_NUMBER = 1838;
        internal static string PLATFORM_MANAGEMENT_MODULE_NAME = "Platform Management";
        internal enum MessageFilterSetting
        {
            Platform = 0,
            Device = 1,
        }
    }
}
