/*
 * Prepares and runs platform firmware updates and waits for the platform to reboot, with all
 * per-connection state kept in the PlatformConnectionData looked up in Pfcds by process id.
 * PlatformRunningApplicationCheck decides whether applications must be stopped first. The SCALEXIO
 * start routine then runs archive extraction and progress reporting on background workers while it
 * starts and connects to an update server, reads the inventory and starts the selected update.
 * FwUpdateManagerSCALEXIORebootWait finalizes the update through
 * FwUpdateManagerCmdListSCALEXIORebootPrepare and polls a reboot-detection worker, showing GUI or
 * console dots until the worker ends or a timeout is reached. Failures on the start path clean up,
 * set GUIUpdateCancelFlag and throw a plain Exception.
 */
using torneTec.Common.ClibAccessWrapper;
using torneTec.Common.MessageHandler;
using torneTec.Common.MessageHandler.MessageWrapper;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.ClibAccess;
using torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces;
using torneTec.PlatformManagement.Foundation.Utils;
using torneTec.PlatformManagement.FwUpdateManager.Messages;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace torneTec.PlatformManagement.FwUpdateManager
{
    /// <summary>
    /// Class which provides the internal API implementation
    /// </summary>
    public partial class FwUpdateManager : IFwUpdateManager
    {
        /// <summary>
        /// Check if platform is processing controllable real-time application
        /// </summary>
        internal bool PlatformRunningApplicationCheck(uint processId, out List<IPlatformObjectBase> affectedPlatforms,
            bool detectFlashApplOnly)
        {
            // init list
            affectedPlatforms = new List<IPlatformObjectBase>();
            // Stays false when the platform object is null, so such a connection counts as idle
            // and no platform is added to affectedPlatforms.
            bool applRunning = false;
            PlatformConnectionData Pfcd = Pfcds[processId];
            IPlatformInformation mainPlatform = (IPlatformInformation)Pfcd.Platform;
            string PlatformTypeString = string.Empty;
            // The "PlatformType" entry picks the path: the five listed board types are checked
            // through processor state, and all other types are checked through the parent
            // platform's real-time applications.
            Pfcd.PlatformConnectionInfo.TryGetValue("PlatformType", out PlatformTypeString);
            if (mainPlatform != null)
            {
                if (PlatformTypeString.Equals("DS1103") || PlatformTypeString.Equals("DS1104") || PlatformTypeString.Equals("DS1005") ||
                    PlatformTypeString.Equals("DS1006") || PlatformTypeString.Equals("MABX"))
                {
                    // in case of a dual-processor platform we need to identify both processors (using the parent platform) and stop (RTP/Flash applications)
                    if (PlatformTypeString.Equals("DS1006") && mainPlatform.HasPlatformInformation(PlatformInformation.IOBoardProcessorState))
                    {
                        // A DS1006 that exposes IOBoardProcessorState is treated as multi-node, so
                        // the list is replaced by the nodes DS1006MCNodePlatformsGet returns.
                        // Every other listed board contributes only the main platform.
                        affectedPlatforms = DS1006MCNodePlatformsGet(Pfcd.Platform);
                    }
                    else
                    {
                        // single processor platforms
                        affectedPlatforms.Add(mainPlatform as IPlatformObjectBase);
                    }
                    // Any exception while reading state or stopping an application sets
                    // applRunning to true, so a platform that cannot be queried is reported as
                    // busy rather than idle.
                    try
                    {
                        for (int i = 0; i < affectedPlatforms.Count; i++)
                        {
                            // The as-cast yields null for a platform without IPlatformInformation,
                            // and the member call then throws NullReferenceException, which the
                            // catch below turns into true.
                            PfmProcessorState procState = (PfmProcessorState)(affectedPlatforms[i] as IPlatformInformation)
                                .GetPlatformInformation(PlatformInformation.ProcessorState);
                            // In flash-only mode every affected platform is counted as running and
                            // StopRtp is called on each, whatever its processor state. The loop
                            // does not break, so all nodes are stopped.
                            if (detectFlashApplOnly)
                            {
                                applRunning = true;
                                // assume flash application will be stopped
                                (affectedPlatforms[i] as INonControllableRTApplicationSupportingPlatform).StopRtp();
                            }
                            else
                            {
                                // only in these cases a subplatform needs to be stopped before update can start
                                if (procState == PfmProcessorState.Flash || procState == PfmProcessorState.Post)
                                {
                                    // Outside flash-only mode, only the Flash and Post processor
                                    // states count. The first platform found in either state ends
                                    // the scan.
                                    applRunning = true;
                                    break;
                                }
                            }
                        }
                    }
                    catch
                    {
                        applRunning = true;
                    }
                }
                else
                {
                    // Use InterfaceDefinition methods
                    applRunning = false;
                    try
                    {
                        // The parent platform is queried, not Pfcd.Platform. If it does not
                        // implement IRTApplicationSupportingPlatform, the as-cast gives null, the
                        // foreach throws, and the catch returns true.
                        foreach (IRealTimeApplication rtAppl in (Pfcd.ParentPlatform as IRTApplicationSupportingPlatform).RTApplications)
                        {
                            // Applications that are not controllable are skipped and never affect
                            // the result.
                            IControllableRealTimeApplication controllableApplication = rtAppl as IControllableRealTimeApplication;
                            if (controllableApplication != null)
                            {
                                // Running, Paused, Paused_TST and Loaded all count as running. The
                                // loop keeps going, so later applications can still set the flash
                                // flag below.
                                if (controllableApplication.State == PfmApplicationState.Running ||
                                    controllableApplication.State == PfmApplicationState.Paused ||
                                    controllableApplication.State == PfmApplicationState.Paused_TST ||
                                    controllableApplication.State == PfmApplicationState.Loaded)
                                {
                                    applRunning = true;
                                }
                                else if (controllableApplication.State == PfmApplicationState.Flash ||
                                         controllableApplication.State == PfmApplicationState.Post)
                                {
                                    // flash application running on SCALEXIO will be stopped by firmware updater API
                                    Pfcd.SmartIfPlatformFlashApplStopped = true;
                                    // A Flash or Post application also sets
                                    // SmartIfPlatformFlashApplStopped on the connection data, so
                                    // this call has a side effect beyond its return value.
                                    applRunning = true;
                                }
                            }
                        }
                    }
                    catch
                    {
                        applRunning = true;
                    }
                }
            }
            // True means at least one platform or application was found busy, a flash-only stop
            // was issued, or a query failed.
            return applRunning;
        }

        /// <summary>
        /// Helper function which waits for uplink update operation has successfully terminated
        /// </summary>
        private bool BackgroundWorkerWait(BackgroundWorker bw)
        {
            // Polls the worker every 250 ms. The do-while always sleeps at least once, even if the
            // worker is already idle.
            Stopwatch sw = new Stopwatch();
            sw.Start();
            bool wdf = false;
            do
            {
                System.Threading.Thread.Sleep(250);
                // Elapsed.Minutes is the minutes component of the TimeSpan, so this check first
                // passes once 11 full minutes have elapsed.
                if (sw.Elapsed.Minutes > 10)
                {
                    wdf = true;
                }
            } while (bw.IsBusy && (!wdf));
            // Returns true on timeout and false when the worker finished in time. Callers on the
            // failure paths ignore the result.
            return wdf;
        }

        /// <summary>
        /// Helper function which show error message
        /// </summary>
        private void ShowErrorMessage(BaseMessage msg)
        {
            if (CurrentInstance.MsgWrp != null)
            {
                // The dialog is shown only when a message wrapper exists. The context is disposed
                // right after Show returns, and the chosen button is not used further.
                IContext context = CurrentInstance.MsgWrp.CreateContext(msg);
                DialogResultCode res = ((torneTec.Common.MessageHandler.DialogResultCode?)context.Show() ?? torneTec.Common.MessageHandler.DialogResultCode.None);
                context.Dispose();
            }
            // Pumps the Windows message loop five times at 100 ms intervals, about half a second
            // in total, whether or not a dialog was shown.
            for (int i = 0; i < 5; i++)
            {
                System.Threading.Thread.Sleep(100);
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Helper function to start SCALEXIO update
        /// </summary>
        private void FwUpdateManagerStartSCALEXIOUpdateProcess(uint ProcessId, int FwIndex,
            IFwUpdateElement FwUpdateElement)
        {
            // Start final archive unzipping process to speed up things using a background worker
            BackgroundWorker backgroundFinalArchiveExtract = new BackgroundWorker();
            // One worker extracts the archives and the other sends periodic progress. Both are
            // local to this call, so only this method can wait for or stop them.
            BackgroundWorker backgroundProgressReporter = new BackgroundWorker();
            // Captured by the progress lambda; setting it to true is the only way that worker's
            // loop ends.
            bool cancelProgressReporter = false;
            PlatformConnectionData Pfcd = Pfcds[ProcessId];
            // ExecFirst makes the whole start sequence run once per connection data. It is set
            // before any step, so a later failure still leaves it true and a repeated call does
            // nothing.
            if (!Pfcd.ExecFirst)
            {
                Pfcd.ExecFirst = true;
                // Start unzipping firmware.zip
                backgroundFinalArchiveExtract.DoWork += new DoWorkEventHandler((object sender, DoWorkEventArgs e) =>
                {
                    // start unzip and call it asynchronous
                    FwArchiveHandler.ZipExtract(
                        ProcessId,
                        false,                       // backup archive
                        false,                       // UpdateType
                        false,                       // scdx
                        false,                       // onlyvalidate
                        Pfcd.ArchiveFilenameAbsolute,
                        Pfcd.FWDataDirectoryAbsolute,
                        null,
                        "FIRMWARE.zip",
                        out uint unzipped,
                        out bool deviceListChanged, // devicelistchanged
                        out bool cancelled,
                        // final extraction
                        "FW.zip"          // file
                        );
                    // SCALEXIO inner zip
                    FwArchiveHandler.ZipExtract(
                        ProcessId,
                        false,                       // backup archive
                        false,                       // UpdateType
                        false,                       // scdx
                        false,                       // onlyvalidate
                        Path.Combine(Pfcd.FWDataDirectoryAbsolute, "FW.zip"),
                        Pfcd.FWDataDirectoryAbsolute,
                        null,
                        null,
                        out unzipped,
                        out deviceListChanged,       // devicelistchanged
                        out cancelled,
                        // final extraction
                        null          // file
                        );
                });
                // The worker first takes FW.zip out of the archive into the data directory, then
                // extracts that FW.zip in the same directory. The out results are not checked.
                LogFileHelper.LogFileWrite(new InfoOutputToLog("Starting final archive extraction."));
                // Extraction runs while the server is started and the inventory is read. It is
                // awaited only just before fw_updater_cmd_update_selected, which needs the
                // extracted files.
                backgroundFinalArchiveExtract.RunWorkerAsync();

                // Progress reporting background worker
                backgroundProgressReporter.DoWork += new DoWorkEventHandler((object sender, DoWorkEventArgs e) =>
                {
                    // Counts reporter ticks at about one per 100 ms, starting at 1.
                    uint ct = 1;
                    do
                    {
                        // ct / 30 is integer division, so adding 0.5 and truncating changes
                        // nothing. For example, ct 45 gives 1 and ct 2500 gives 83, so the
                        // reported value rises by one about every 3 s.
                        FwUpdateManagerProgressReport(ProcessId, FwIndex, FwUpdateElement, (uint)((double)(ct / 30) + 0.5), false);
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(100);
                        // Capping ct at 2500 keeps the reported value at 83 or below, however long
                        // extraction and startup take.
                        if (ct < 2500)
                        {
                            ct++;
                        }
                    } while (!cancelProgressReporter);
                });
                // The reporter runs until cancelProgressReporter is set, either on a failure path
                // or after extraction has finished.
                backgroundProgressReporter.RunWorkerAsync();

                // Start platform-related update server process
                string PathToRunningInstance = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                // When the directory string carries the "file:\" prefix, only the text after it is
                // kept. For example, "file:\C:\bin" becomes "C:\bin".
                if (PathToRunningInstance.StartsWith(@"file:\"))
                {
                    PathToRunningInstance = PathToRunningInstance.Split(new string[] { @"file:\" }, StringSplitOptions.None)[1];
                }
                // Start update server process
                try
                {
                    // Any exception from starting the server process leads to the cleanup below,
                    // which ends in a thrown Exception.
                    fw_update_manager_update_server_process_start(ProcessId, Pfcd.FWDataDirectoryAbsolute);
                }
                catch
                {
                    // The cancel flag is set before anything else, then the reporter is stopped
                    // and extraction is awaited. Errors from the final zero progress report are
                    // swallowed so that the throw always happens.
                    Pfcd.GUIUpdateCancelFlag = true;
                    LogFileHelper.LogFileWrite(
                        new InfoOutputToLog("Could not start update server. Terminating update process."));
                    // Wait until final archive extraction has terminated
                    cancelProgressReporter = true;
                    BackgroundWorkerWait(backgroundFinalArchiveExtract);
                    try
                    {
                        BackgroundWorkerWait(backgroundProgressReporter);
                        FwUpdateManagerProgressReport(ProcessId, FwIndex, FwUpdateElement, 0, true);
                    }
                    catch
                    {
                    }
                    // A plain Exception carries no detail; the reason is only in the log line
                    // written above.
                    throw new Exception();
                }
                // Get client connection to update server
                LogFileHelper.LogFileWrite(new InfoOutputToLog("Connecting to update server."));
                // The port is passed as a decimal string. The server id comes back through out,
                // and 0xFFFFFFFF marks a failed connection.
                Pfcd.BaseFwUpdater.fw_updater_cmd_server_start(Pfcd.updateServerPort.ToString(), out uint id);
                // The id is stored before it is checked, so UpdateServerId holds 0xFFFFFFFF after
                // a failed connection.
                Pfcd.UpdateServerId = id;
                // Wait until update server is ready, otherwise show error message and terminate update process
                if (id == 0xFFFFFFFF)
                {
                    // Same cleanup as a failed server start, plus
                    // fw_update_manager_server_process_terminate, because the server process is
                    // already running at this point.
                    Pfcd.GUIUpdateCancelFlag = true;
                    LogFileHelper.LogFileWrite(
                        new InfoOutputToLog("Could not establish connection to update server. Terminating update process."));
                    // Wait until final archive extraction has terminated
                    cancelProgressReporter = true;
                    BackgroundWorkerWait(backgroundFinalArchiveExtract);
                    try
                    {
                        BackgroundWorkerWait(backgroundProgressReporter);
                        FwUpdateManagerProgressReport(ProcessId, FwIndex, FwUpdateElement, 0, true);
                        // Terminate dlproxymngr update server process (start via process)
                        fw_update_manager_server_process_terminate(ProcessId, true);
                    }
                    catch
                    {
                    }
                    throw new Exception();
                }
                LogFileHelper.LogFileWrite(new InfoOutputToLog("Initializing update server."));
                // Initializes the server with the firmware data directory and the folder of the
                // running assembly computed above.
                Pfcd.BaseFwUpdater.fw_updater_cmd_server_init(id, Pfcd.FWDataDirectoryAbsolute, PathToRunningInstance);

                // Perform SCALEXIO platform update
                // Get client name from platform object
                Pfcd.PlatformConnectionInfo.TryGetValue("NetClient", out string NetClientName);
                // inventory read
                uint dupdate = 0;
                uint total = 0;
                uint count = 0;
                // Read mode 0 is the normal inventory read, and mode 2 is used for golden code
                // archives.
                uint readmode = 0;
                if (Pfcd.goldenCodeArchiveFlag)
                {
                    // Get content of update archives for displaying (but not applying) golden code archive actions
                    readmode = 2;
                }
                LogFileHelper.LogFileWrite(new InfoOutputToLog("Getting platform inventory."));
                // The inventory count returned here sets how many selection flags are built next.
                // The same XML name and client name are reused for the update call.
                Pfcd.BaseFwUpdater.fw_updater_cmd_inventory_read(Pfcd.UpdateServerId, readmode, Pfcd.FWDataDirectoryAbsolute,
                    "TESTFILE_Update.xml", NetClientName, out dupdate, out total, out count);
                // set selected item flags
                string updateElementSelectionString = string.Empty;
                // Builds one character per inventory element, '1' when its index is in
                // PlannedCmdListIndexList. For example, count 4 with planned {0, 2} gives "1010".
                for (uint i = 0; i < count; i++)
                {
                    if (Pfcd.PlannedCmdListIndexList.Contains(i) == true)
                    {
                        updateElementSelectionString += "1";
                    }
                    else
                    {
                        updateElementSelectionString += "0";
                    }
                }
                // Add additional update command parameter
                if (Pfcd.SelectedUpdateCommandParameter != string.Empty)
                {
                    LogFileHelper.LogFileWrite(new InfoOutputToLog("Adding additional update process parameter: " +
                        Pfcd.SelectedUpdateCommandParameter));
                    // The extra parameter is appended directly after the flags with no separator,
                    // for example "1010" followed by the parameter text.
                    updateElementSelectionString += Pfcd.SelectedUpdateCommandParameter;
                }
                // Wait until final archive extraction has terminated
                Stopwatch sw = new Stopwatch();
                sw.Start();
                bool wdf = false;
                do
                {
                    System.Threading.Thread.Sleep(250);
                    if (sw.Elapsed.Minutes > 10)
                    {
                        wdf = true;
                    }
                } while (backgroundFinalArchiveExtract.IsBusy && (!wdf));
                // Terminate progress reporter
                cancelProgressReporter = true;
                if (wdf == true)
                {
                    // On an extraction timeout the update is cancelled, a final zero progress is
                    // reported, the server process is terminated and a plain Exception is thrown.
                    Pfcd.GUIUpdateCancelFlag = true;
                    LogFileHelper.LogFileWrite(new InfoOutputToLog("Timeout during final archive extraction."));
                    try
                    {
                        BackgroundWorkerWait(backgroundProgressReporter);
                        FwUpdateManagerProgressReport(ProcessId, FwIndex, FwUpdateElement, 0, true);
                        // Terminate dlproxymngr update server process (start via process)
                        fw_update_manager_server_process_terminate(ProcessId, true);
                    }
                    catch
                    {
                    }
                    throw new Exception();
                }
                // update
                uint mode = 0;
                // Golden code takes precedence over preserving custom firmware. When both flags
                // are set, mode is 1.
                if (Pfcd.goldenCodeArchiveFlag)
                {
                    mode = 1; // generate golden code action
                }
                else if (Pfcd.customFirmwarePreserve)
                {
                    mode = 2; // keep custom firmware binary action
                }
                else
                {
                    mode = 0; // full update
                }
                LogFileHelper.LogFileWrite(new InfoOutputToLog("Update process parameter: " +
                    updateElementSelectionString + ", " + mode.ToString()));
                LogFileHelper.LogFileWrite(new InfoOutputToLog("Update process data directory: " + Pfcd.FWDataDirectoryAbsolute));
                LogFileHelper.LogFileWrite(new InfoOutputToLog("Update process client name: " + NetClientName));
                LogFileHelper.LogFileWrite(new InfoOutputToLog("Starting update."));
                // The selection string indices follow the inventory order, because the same
                // directory, XML name and client name are passed as in the inventory read.
                Pfcd.BaseFwUpdater.fw_updater_cmd_update_selected(Pfcd.UpdateServerId, mode, Pfcd.FWDataDirectoryAbsolute,
                    "TESTFILE_Update.xml", NetClientName, updateElementSelectionString);
            }
        }

        /// <summary>
        /// Helper function to report busy progress to console
        /// </summary>
        private void FwUpdateManagerDOSBusyIndication(string OutputText, ref uint ProgressState)
        {
            // With interactive output, each call writes one frame and advances ProgressState.
            // Redirected output always gets the same fixed line and ProgressState is left
            // unchanged.
            if (!Console.IsOutputRedirected)
            {
                // States 0 to 11 form a cycle in which each dot count from 1 to 6 is shown for two
                // calls. At the 200 ms call rate, each pattern lasts about 400 ms.
                if (ProgressState == 0)
                {
                    // The leading carriage return rewrites the same console line, and the trailing
                    // spaces erase the extra dots from a longer earlier frame.
                    Console.Write("\r{0} .      ", OutputText);
                    ProgressState = 1;
                    return;
                }
                if (ProgressState == 1)
                {
                    Console.Write("\r{0} .      ", OutputText);
                    ProgressState = 2;
                    return;
                }
                if (ProgressState == 2)
                {
                    Console.Write("\r{0} ..     ", OutputText);
                    ProgressState = 3;
                    return;
                }
                if (ProgressState == 3)
                {
                    Console.Write("\r{0} ..     ", OutputText);
                    ProgressState = 4;
                    return;
                }
                if (ProgressState == 4)
                {
                    Console.Write("\r{0} ...    ", OutputText);
                    ProgressState = 5;
                    return;
                }
                if (ProgressState == 5)
                {
                    Console.Write("\r{0} ...    ", OutputText);
                    ProgressState = 6;
                    return;
                }
                if (ProgressState == 6)
                {
                    Console.Write("\r{0} ....   ", OutputText);
                    ProgressState = 7;
                    return;
                }
                if (ProgressState == 7)
                {
                    Console.Write("\r{0} ....   ", OutputText);
                    ProgressState = 8;
                    return;
                }
                if (ProgressState == 8)
                {
                    Console.Write("\r{0} .....  ", OutputText);
                    ProgressState = 9;
                    return;
                }
                if (ProgressState == 9)
                {
                    Console.Write("\r{0} .....  ", OutputText);
                    ProgressState = 10;
                    return;
                }
                if (ProgressState == 10)
                {
                    Console.Write("\r{0} ...... ", OutputText);
                    ProgressState = 11;
                    return;
                }
                if (ProgressState == 11)
                {
                    Console.Write("\r{0} ...... ", OutputText);
                    // State 11 wraps back to 0. Any value above 11 writes nothing and stays
                    // unchanged.
                    ProgressState = 0;
                }
            }
            else
            {
                // This branch neither animates nor changes ProgressState, so a redirected log gets
                // one identical entry per call.
                Console.Write("\r{0} ...    ", OutputText);
            }
        }

        /// <summary>
        /// Helper function to report busy progress to GUI
        /// </summary>
        internal void FwUpdateManagerGuiReootWaitBusyIndication(uint ProcessId, string OutputText, int CurrentState)
        {
            PlatformConnectionData Pfcd = Pfcds[ProcessId];
            // CurrentState values 0 to 4 send one to five dots to the message listener. Any other
            // value sends nothing.
            if (CurrentState == 0)
            {
                Pfcd.MessageListener(OutputText + " .");
            }
            if (CurrentState == 1)
            {
                Pfcd.MessageListener(OutputText + " ..");
            }
            if (CurrentState == 2)
            {
                Pfcd.MessageListener(OutputText + " ...");
            }
            if (CurrentState == 3)
            {
                Pfcd.MessageListener(OutputText + " ....");
            }
            if (CurrentState == 4)
            {
                Pfcd.MessageListener(OutputText + " .....");
            }
        }

        /// <summary>
        /// Helper function to detect SCALEXIO a reboot
        /// </summary>
        private void FwUpdateManagerSCALEXIORebootWaitHelper(uint ProcessId, string IPAddress, uint TimeoutInMinutes)
        {
            PlatformConnectionData Pfcd = Pfcds[ProcessId];
            // SCALEXIO platform firmware update with network connection
            // check connection status update
            uint connectionStatus = 0;
            // Polls every 250 ms until the status is nonzero. This loop has no timeout of its own,
            // and errorCode is not inspected.
            while (connectionStatus == 0)
            {
                uint errorCode;
                System.Threading.Thread.Sleep(250);
                Pfcd.BaseFwUpdater.fw_updater_cmd_host_connection_status_get(Pfcd.UpdateServerId, IPAddress, 0,
                    out connectionStatus, out errorCode);
            }
            // Only status 2 starts the reboot wait. Any other nonzero status returns at once
            // without setting the timeout flag.
            if (connectionStatus == 2) // Connection established, detection started
            {
                // A nonzero result from PlatformWaitForReboot is treated as a timeout. It sets
                // SCALEXIORebootWaitTimeoutOccurred, which the caller checks after its polling
                // loop.
                if (FwUpdateManagerCommandsInternal.PlatformWaitForReboot(ProcessId, TimeoutInMinutes) != 0)
                {
                    // Timeout detected
                    LogFileHelper.LogFileWrite(new InfoOutputToLog("Timeout occurred during wait for reboot."));
                    Pfcd.SCALEXIORebootWaitTimeoutOccurred = true;
                    // Restore IP address for comfortable reconnection
                    CommonUtils.FwManagerSCALEXIOIgnoreNewVersionCheck(Pfcd);
                }
            }
        }

        /// <summary>
        /// Helper function to wait for SCALEXIO reboot after update
        /// </summary>
        private void FwUpdateManagerSCALEXIORebootWait(uint ProcessId, string userInfo, bool UserAcknowledgeRequired)
        {
            string ClientName = string.Empty;
            BackgroundWorker backgroundProgressReporter = new BackgroundWorker();
            BackgroundWorker backgroundRebootDetect = new BackgroundWorker();
            bool cancelProgressReporter = false;
            PlatformConnectionData Pfcd = Pfcds[ProcessId];
            // In GUI mode the stored element progress is set to 100 while the listener is sent 99.
            // Progress and "OK." are each sent twice, with message pumping around a short sleep.
            if (this.globalExecutionMode == FwUpdateManagerExecutionMode.GUI)
            {
                Application.DoEvents();
                Pfcd.CurrentFwUpdateElementProgress = 100;
                Pfcd.CurrentFwUpdateElementMessage = "OK.";
                Pfcd.CmdGuidProgressListener(Pfcd.CurrentFwUpdateElement.Guid, 99);
                Pfcd.MessageListener("OK.");
                Pfcd.CmdGuidProgressListener(Pfcd.CurrentFwUpdateElement.Guid, 99);
                Pfcd.MessageListener("OK.");
                System.Threading.Thread.Sleep(117);
                Application.DoEvents();
            }

            // Locks needed because platform rebooted will stop all RTAs
            IEnumerable<string> lockTargets = CurrentInstance.AffectedPlatformNamesGet(ProcessId);
            // The write transaction over the affected platform names lasts for the whole reboot
            // wait, and the using block disposes the helper even if a step throws.
            using (TransactionHelper transHndl = new TransactionHelper(CurrentInstance.GlobalPmCoordinator.FeatureManager as ITransactionState,
                TransactionType.Write))
            {
                // StartTransaction possibly will be failed
                IEnumerable<ITransaction> activeConflictingTransactions =
                    transHndl.GetConflictingTransactions(lockTargets, null);
                bool transStarted = false;
                try
                {
                    // First() throws when the sequence is empty, so the catch runs only when there
                    // are no conflicting transactions. Only then is a transaction started and
                    // later finished.
                    activeConflictingTransactions.First();
                }
                catch
                {
                    transHndl.StartTransaction(lockTargets, null);
                    transStarted = true;
                }
                System.Threading.Thread.Sleep(250);
                // here we trigger a platform manager like operation to disconnect the platform because we do not use ...
                LogFileHelper.LogFileWrite(new InfoOutputToLog("Reboot preparation: Disconnecting platform ..."));
                // Without automatic reboot, the update is finalized now in mode 0. With automatic
                // reboot, finalization with mode 1 is deferred to the first pass of the wait loop.
                if (Pfcd.AvoidUserRebootMessage == false)
                {
                    FwUpdateManagerCmdListSCALEXIORebootPrepare(ProcessId, 0);
                    LogFileHelper.LogFileWrite(new InfoOutputToLog("... finished."));
                }
                else
                {
                    LogFileHelper.LogFileWrite(new InfoOutputToLog("... finished (automatic platform reboot will be used)."));
                }
                // Wait again (since we maybe have been closed session)
                for (int i = 0; i < 5; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(100);
                }

                // SCALEXIO reboot detection
                Pfcd.SCALEXIORebootWaitTimeoutDisable = true;
                Pfcd.SCALEXIORebootWaitTimeoutOccurred = false;
                if (this.globalExecutionMode == FwUpdateManagerExecutionMode.GUI)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    Pfcd.CmdGuidProgressListener(Pfcd.CurrentFwUpdateElement.Guid, 99);
                    CurrentInstance.FwUpdateManagerGuiReootWaitBusyIndication(ProcessId, "Waiting for reboot", 2);
                }
                // Cleared here and set to true only when this method's wait loop times out.
                Pfcd.SCALEXIORebootWaitTerminate = false;
                Pfcd.PlatformConnectionInfo.TryGetValue("NetClient", out ClientName);
                // The lambda captures ClientName itself, so the worker uses whatever value the
                // variable holds when it reaches the helper call. It waits up to
                // SCALEXIORebootWaitDuration minutes.
                backgroundRebootDetect.DoWork += new DoWorkEventHandler((object sender, DoWorkEventArgs e) =>
                {
                    // wait longer since in case of a changed SCALEXIO ip address, the device enumeration might take some time
                    FwUpdateManagerSCALEXIORebootWaitHelper(ProcessId, ClientName, Pfcd.SCALEXIORebootWaitDuration);
                    System.Threading.Thread.Sleep(250);
                });                
                // Detection runs on the worker while this thread pumps messages, updates the busy
                // display and watches for the timeout.
                backgroundRebootDetect.RunWorkerAsync();
                // don't use data evaluation here since we have a different reboot procedure than with our standard processes.
                if (Pfcd.AvoidUserRebootMessage == false)
                {
                    // start waiting sequence (background thread ensures further local IPC works properly and non-blocking (e.g. for message windows above))
                    if (this.globalExecutionMode == FwUpdateManagerExecutionMode.GUI)
                    {
                        // SCALEXIO platform firmware update: executed in GUI mode. Inform user about platform reboot requirement.
                        CurrentInstance.msgWrp.Submit(new PlatformRebootGui(CommonUtils.FwManagerPlatformTypeToStringConvert(Pfcd.PlatformConnectionInfo)));
                    }
                    else
                    {
                        // SCALEXIO platform firmware update: Executed in console mode. Inform user about platform reboot requirement. If needed abort process.
                        if (UserAcknowledgeRequired && (Pfcd.SCALEXIOUpdateSequenceFailed == false) && (Pfcd.SCALEXIORebootWaitDuration != 0) && (Pfcd.SCALEXIOIgnoreNewVersionCheck == false) && (Pfcd.RebootDialog != null) && (userInfo != null))
                        {
                            // The console reboot dialog runs only when acknowledgement is
                            // required, the sequence has not failed, the wait duration is nonzero,
                            // the version check is not ignored, and both the dialog and userInfo
                            // are set.
                            Pfcd.RebootDialog(userInfo);
                        }
                        // Show busy progress in console
                        backgroundProgressReporter.DoWork += new DoWorkEventHandler((object sender, DoWorkEventArgs e) =>
                        {
                            // Console dots are redrawn every 200 ms until cancelProgressReporter
                            // is set. That happens on timeout or at the end of this method, after
                            // which " done." is printed.
                            uint ProgressState = 0;
                            do
                            {
                                FwUpdateManagerDOSBusyIndication("Waiting for reboot", ref ProgressState);
                                System.Threading.Thread.Sleep(200);
                            } while (!cancelProgressReporter);
                            System.Console.Write("\r{0} ... done.         ", "Waiting for reboot");
                            Console.WriteLine();
                        });
                        backgroundProgressReporter.RunWorkerAsync();
                    }
                }
                // Extra wait time since execution of command parsing may cause issues
                for (int i = 0; i < 5; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(100);
                }
                // ClientName is read again here. It was first read before the detector worker started.
                Pfcd.PlatformConnectionInfo.TryGetValue("NetClient", out ClientName);
                LogFileHelper.LogFileWrite(new InfoOutputToLog("Waiting for reboot ..."));
                int seconds = 0;
                int idiv = 0;
                bool scalexioRebootwaitTimeoutDetected = false;
                bool rebootCommandSent = false;
                // Wait until reboot wait process has finished (or terminated by user)
                Stopwatch sw = new Stopwatch();
                sw.Start();
                // Leaves the loop when the detector worker finishes or when this loop's own
                // timeout fires. The worker may still be running after a timeout.
                while (backgroundRebootDetect.IsBusy && (scalexioRebootwaitTimeoutDetected == false))
                {
                    if (this.globalExecutionMode == FwUpdateManagerExecutionMode.GUI)
                    {
                        // Pump message loop -> necessary in GUI mode because DLL does not run in a message loop
                        idiv++;
                        // The dot count advances on every third iteration and wraps after 4.
                        // Iterations 1 and 2 show one dot, iteration 3 moves to two dots, and so
                        // on.
                        if (idiv == 3)
                        {
                            idiv = 0;
                            seconds++;
                            if (seconds == 5)
                            {
                                seconds = 0;
                            }
                        }
                        FwUpdateManagerGuiReootWaitBusyIndication(ProcessId, "Waiting for reboot", seconds);
                    }
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(233);
                    Application.DoEvents();
                    // Compares the minutes component of the elapsed time with the configured
                    // duration. A duration of 0 makes this true on the first iteration.
                    if (sw.Elapsed.Minutes >= Pfcd.SCALEXIORebootWaitDuration)
                    {
                        // Timeout detected
                        cancelProgressReporter = true;
                        scalexioRebootwaitTimeoutDetected = true;
                        // Setting the local flag ends the loop after this iteration. The Pfcd
                        // flags record the timeout for the checks that follow and for other code
                        // using this connection.
                        Pfcd.SCALEXIORebootWaitTerminate = true;
                        Pfcd.SCALEXIORebootWaitTimeoutOccurred = true;
                        // Restore IP address for comfortable reconnection
                        try
                        {
                            CommonUtils.FwManagerSCALEXIOIgnoreNewVersionCheck(Pfcd);
                        }
                        catch
                        {
                        }
                        if (this.globalExecutionMode == FwUpdateManagerExecutionMode.CMDLINE)
                        {
                            // Only command-line mode marks the overall result as failed on a
                            // timeout. GUI mode reports it through a message instead.
                            Pfcd.OverallResult = false;
                        }
                        // wait
                        System.Threading.Thread.Sleep(1500);
                    }
                    // The automatic reboot finalize is sent once, in the first loop iteration,
                    // after the timeout check. It runs synchronously on this thread while the
                    // detector worker is already polling.
                    if (Pfcd.AvoidUserRebootMessage && (rebootCommandSent == false))
                    {
                        rebootCommandSent = true;
                        LogFileHelper.LogFileWrite(new InfoOutputToLog("... executing automatic platform reboot ...."));
                        FwUpdateManagerCmdListSCALEXIORebootPrepare(ProcessId, 1);
                        LogFileHelper.LogFileWrite(new InfoOutputToLog("... finished."));
                    }
                }
                if (!scalexioRebootwaitTimeoutDetected)
                {
                    LogFileHelper.LogFileWrite(new InfoOutputToLog("... reboot detected."));
                }
                Pfcd.SCALEXIORebootWaitTimeoutDisable = false;
                // This flag covers both timeout sources: the loop above and the detector helper on
                // the worker thread.
                if (Pfcd.SCALEXIORebootWaitTimeoutOccurred)
                {
                    if (this.globalExecutionMode == FwUpdateManagerExecutionMode.GUI)
                    {
                        // Reboot detect failed -> inform user, additional instruction required
                        CurrentInstance.msgWrp.Submit(new PlatformRebootDetectError(
                            CommonUtils.FwManagerPlatformTypeToStringConvert(Pfcd.PlatformConnectionInfo)));
                    }
                    else
                    {
                        Console.WriteLine();
                        Console.WriteLine("Could not detect platform reboot. Firmware update might be incomplete.");
                    }
                }
                seconds = 0;
                idiv = 0;
                // Ten more pump-and-sleep rounds, about 2.3 s plus message processing, keep the
                // GUI dots moving after detection ends.
                for (int i = 0; i < 10; i++)
                {
                    if (this.globalExecutionMode == FwUpdateManagerExecutionMode.GUI)
                    {
                        // Pump message loop -> necessary in GUI mode because updater DLL does not run in a message loop
                        idiv++;
                        if (idiv == 3)
                        {
                            idiv = 0;
                            seconds++;
                            if (seconds == 5)
                            {
                                seconds = 0;
                            }
                        }
                        FwUpdateManagerGuiReootWaitBusyIndication(ProcessId, "Waiting for reboot", seconds);
                    }
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(233);
                    Application.DoEvents();
                }
                // Only a transaction this method started is finished. When a conflicting
                // transaction existed, nothing was locked here.
                if (transStarted)
                {
                    transHndl.FinishTransaction(lockTargets, null);
                }
                Pfcd.SCALEXIORebootWaitTimeoutDisable = false;
            }
            if (this.globalExecutionMode == FwUpdateManagerExecutionMode.GUI)
            {
                Cursor.Current = Cursors.Default;
            }
            // Stop progress reporter
            cancelProgressReporter = true;
        }

        #region DS1006/DS1005 post process action

        /// <summary>
        /// Helper function to wait until application has terminated
        /// </summary>
        private void FwUpdateManagerPlatformRebootWait(uint ProcessId)
        {
            // wait
            int i;
            PlatformConnectionData Pfcd = Pfcds[ProcessId];
            // Pumps messages for about 4 s, 20 rounds of 200 ms, before touching the C library.
            for (i = 0; i < 20; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(200);
            }
            // Stop application using C-Library and marvin application management
            try
            {
                // Access setup and the reboot wait share one try block. On any failure an error is
                // logged and access is still removed, so GlobalClibAccess ends up null either way.
                clibAccessInit(ProcessId);
                IPlatformInformation prmInf = Pfcd.Platform as IPlatformInformation;
                // Board number and connection type come from the platform's information and select
                // the C library platform entry used for the reboot wait.
                int boardNo = (int)prmInf.GetPlatformInformation(PlatformInformation.BoardNumber);
                ConnectionType connType = (ConnectionType)prmInf.GetPlatformInformation(PlatformInformation.ConnectionType);
                IClibPlatformInfo clibPlatformInfo = null;
                clibPlatformInfo = CurrentInstance.GlobalClibAccess.GetPlatformInfo(boardNo);
                // The platform access object is disposed as soon as
                // FwUpdateManagerCmdListRebootWait returns or throws.
                using (CurrentInstance.GlobalClibAccess.CreatePlatformAccess(clibPlatformInfo))
                {
                    FwUpdateManagerCmdListRebootWait(ProcessId, boardNo, connType);
                }
                clibAccessRemove();
            }
            catch
            {
                LogFileHelper.LogFileWrite(new ErrorOutputToLogView("Error during stop of DS1006 application."));
                clibAccessRemove();
            }
        }

        /// <summary>
        /// Helper function to init C Library access
        /// </summary>
        private void clibAccessInit(uint ProcessId)
        {
            PlatformConnectionData Pfcd = Pfcds[ProcessId];
            // Each call creates a new wrapper and stores it in the shared GlobalClibAccess,
            // replacing any earlier one.
            IClibAccessManagement sessionClibAccess = new DsCClibAccessWrapperFactory().Create();
            CurrentInstance.GlobalClibAccess = sessionClibAccess as DsCClibAccessManagementWrapper;
            // NetConnectionFlag selects a network or local connection for the C library session.
            if (Pfcd.NetConnectionFlag == true)
            {
                CurrentInstance.GlobalClibAccess.Initialize("FwMgrCmd", ConnectionType.Net);
            }
            else
            {
                CurrentInstance.GlobalClibAccess.Initialize("FwMgrCmd", ConnectionType.Local);
            }
        }

        /// <summary>
        /// Helper function to free C Library access
        /// </summary>
        private void clibAccessRemove()
        {
            // Disposes the wrapper when present and always resets the field to null, so a second
            // call only reassigns null.
            if (CurrentInstance.GlobalClibAccess != null)
            {
                CurrentInstance.GlobalClibAccess.Dispose();
            }        
            CurrentInstance.GlobalClibAccess = null;
        }

        /// <summary>
        /// Read version string from archive default file name
        /// </summary>
        private string versionFromArchiveFileNameGet(string platformTypeString,
            string archiveTypeString, string archiveFileName)
        {
            // translate DS1003 to the expected platform string
            if (platformTypeString.Equals(PfmPlatformType.DS1003.ToString()))
            {
                // DS1003 and DS1202 archives are named after DS1403 and DS1203, so the prefix is
                // swapped before the file name is searched.
                platformTypeString = "DS1403";
            }
            if (platformTypeString.Equals(PfmPlatformType.DS1202.ToString()))
            {
                platformTypeString = "DS1203";
            }
            // since date not contained in archive (default configuration), extract from archive file name string
            string version;
            try
            {
                version = Path.GetFileName(archiveFileName);
                // Keeps the text after the first occurrence of platform type plus archive type.
                // For example, "DS1203ABC1.2.arc" with types "DS1202" and "ABC" gives "1.2.arc",
                // and the next line trims ".arc" to give "1.2".
                version = version.Split(new string[] { platformTypeString + archiveTypeString }, StringSplitOptions.None)[1];
                version = version.Split(new string[] { ".arc" }, StringSplitOptions.None)[0];
            }
            catch
            {
                // When the prefix is missing, Split yields a single element and index 1 throws.
                // The catch then returns an empty version string.
                version = "";
            }
            return version;
        }

        #endregion DS1006/DS1005 post process action

        #region firmware update manager cmd helper functions

        /// <summary>
        /// Get timeout value
        /// </summary>
        private void FwUpdateManagerCmdTimeoutValueGet(uint ProcessId, ref uint TimeoutValue)
        {
            // Queries the base updater with BaseFwProcessId, not the SCALEXIO UpdateServerId.
            // Passing the ref argument as out lets the callee write straight into the caller's
            // variable, and any exception is swallowed.
            try
            {
                PlatformConnectionData Pfcd = Pfcds[ProcessId];
                IBaseFwUpdaterWrapper BaseFwUpdater = Pfcd.BaseFwUpdater;
                uint BaseFwProcessId = Pfcd.BaseFwProcessId;
                BaseFwUpdater.fw_updater_cmd_timeoutvalue_get(BaseFwProcessId, out TimeoutValue);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Get common value
        /// </summary>
        private void FwUpdateManagerCmdCommonValueGet(uint ProcessId, ref uint CommonValue)
        {
            // Same pattern as the timeout query: the value goes straight into the caller's
            // variable, and failures are not reported.
            try
            {
                PlatformConnectionData Pfcd = Pfcds[ProcessId];
                IBaseFwUpdaterWrapper BaseFwUpdater = Pfcd.BaseFwUpdater;
                uint BaseFwProcessId = Pfcd.BaseFwProcessId;
                BaseFwUpdater.fw_updater_cmd_commonvalue_get(BaseFwProcessId, out CommonValue);
            }
            catch
            {
            }
        }

        /// <summary>
        /// prepare SCALEXIO for reboot
        /// </summary>
        private void FwUpdateManagerCmdListSCALEXIORebootPrepare(uint ProcessId, uint AutomaticRebootMode)
        {
            // wait for background command queue to finish
            PlatformConnectionData Pfcd = Pfcds[ProcessId];
            // The background command queue is awaited before finalizing, so finalize never runs
            // ahead of queued update commands.
            FwUpdateManagerCmdListSCALEXIOUpdateFinishWait(ProcessId);
            // full update only if update sequence during execution and ArchiveSupportsAutomaticReboot
            uint updatemode = 0;
            // Mode 1 needs all three conditions: automatic mode requested by the caller, an
            // archive that supports automatic reboot, and AvoidUserRebootMessage set. The pre-wait
            // call passes 0 and so always finalizes in mode 0.
            if ((AutomaticRebootMode != 0) && (Pfcd.ArchiveSupportsAutomaticReboot == true) &&
                (Pfcd.AvoidUserRebootMessage == true))
            {
                updatemode = 1;
            }
            else
            {
                updatemode = 0;
            }
            // A fixed 2 s sleep follows finalize, so every caller is blocked for at least that
            // long.
            Pfcd.BaseFwUpdater.fw_updater_cmd_update_finalize(Pfcd.UpdateServerId, updatemode);
            // wait for action to finish
            System.Threading.Thread.Sleep(2000);
        }

        #endregion firmware update manager cmd helper functions

    }
}
