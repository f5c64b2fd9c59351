/*
 * Starts, observes and post-processes firmware update command lists for one platform connection,
 * and keeps all per-connection state in the PlatformConnectionData looked up from Pfcds by
 * ProcessId. Each start overload validates the request and may rewrite the command modifier for
 * CLI runs. It then marks the first start of a sequence and launches FwUpdateManagerCmdExecute on
 * a worker thread kept in CmdListThread. The caller then polls FwUpdateManagerCmdListStatusGet,
 * which checks whether that thread is alive and relays element progress to the registered
 * listeners. FwUpdateManagerProgressReport writes that progress from the worker side, and the two
 * sides share FwUpdateElementProgressMutex.
 */
using torneTec.InterfaceDefinitions.PlatformManagement;
using System;
using System.Collections.Generic;
using torneTec.Common.ServiceProvider;
using torneTec.Common.MessageHandler.MessageWrapper;
using torneTec.PlatformManagement.FwUpdateManager.Messages;
using System.Threading;
using System.Windows.Forms;
using torneTec.Platform.Management.Foundation.Settings;
using torneTec.Common.ClibAccessWrapper;
using torneTec.Common.ServiceProviderInterfaces;
using static torneTec.Platform.Management.Foundation.Settings.DxSAppSettings;
using System.Runtime.InteropServices;

namespace torneTec.PlatformManagement.FwUpdateManager
{
    public partial class FwUpdateManager : IFwUpdateManager, IDisposable, IFwUpdateManagerCmdTool
    {
        #region interface implementation

        #region IFwUpdateManagerCmdTool impementation
        /// <summary>
        /// Starts one command list entry for a single update element. CmdListIndex is the caller's
        /// index and is translated through CmdListIndexList before execution. Returns once the
        /// worker thread is started; most rule violations are thrown after the two sequence flags
        /// are cleared, so the next call runs the first-start checks again.
        /// </summary>
        public void FwUpdateManagerCmdListStart(UInt32 ProcessId, FWCommand Command, FWCommandModifier CommandModifier, UInt32 CmdListIndex, IFwUpdateElement FwUpdateElement)
        {
            bool status = true;
            bool replaceSilentOnlyByPreserveImplicitly = false;
            PlatformConnectionData Pfcd = Pfcds[ProcessId];
            // When the GUI has cancelled, only the element bookkeeping is reset and no worker is
            // started, so CmdListThread still refers to the previous thread.
            if (Pfcd.GUIUpdateCancelFlag)
            {
                Pfcd.CurrentFwUpdateElement = FwUpdateElement;
                Pfcd.CurrentFwUpdateElementProgress = 0;
                // 9999 lies outside the 0–100 progress range, so the next status poll takes its
                // first-report branch and sends 0 for this element.
                Pfcd.CurrentFwUpdateElementProgressOld = 9999;
                Pfcd.FwUpdateElementProgressMutex = new System.Threading.Mutex();
                return;
            }
            // In CLI mode a recorded HWC-ID error blocks every command except Repair. The stored
            // message is printed if there is one; otherwise a message is built from the element
            // name.
            if ((globalExecutionMode == FwUpdateManagerExecutionMode.CLI) && ((Pfcd.SCALEXIOHwcIdErrorElementName != null)) && (Command != FWCommand.Repair))
            {
                Console.WriteLine();
                if (Pfcd.SCALEXIOHwcIdErrorElementMsg != null)
                {
                    Console.WriteLine(LogFileHelper.MessageStringGet(new InfoOutputToLog(Pfcd.SCALEXIOHwcIdErrorElementMsg)));
                }
                else
                {
                    Console.WriteLine(LogFileHelper.MessageStringGet(new SCALEXIOInvalidHWCID(Pfcd.SCALEXIOHwcIdErrorElementName)));
                }
                Console.WriteLine();
                // This is thrown before the try block, so the flag-resetting catch handlers below
                // do not run for it.
                throw new CommonFwManagerCmdExitWithoutAnyChangesException();
            }
            try
            {
                // The state is set to in-progress before any check. StatusGet reads it once the
                // worker thread is no longer alive.
                Pfcd.CmdListExecuteState = (uint)CmdListExecState.CMDDLIST_EXEC_IN_PROGRESS;
                // With no index list nothing further happens, and the method returns without
                // starting a thread.
                if (Pfcd.CmdListIndexList != null)
                {
                    if (Pfcd.PlatformAccessAllowed)
                    {
                        // The other-instance check runs only on the first start of a sequence.
                        // Later starts in the same sequence skip it and proceed with status true.
                        if ((Pfcd.GuiToolUpdateSequenceStarted1stTime == false))
                        {
                            {
                                // FwManagerInstanceCheck returning true makes status false, which
                                // takes the else branch below and clears the access and sequence
                                // flags.
                                status = !FwManagerInstanceCheck(false, MsgWrp);
                            }
                            Pfcd.SCALEXIOUpdateSequenceFailed = false;
                            Pfcd.SCALEXIORebootWaitTimeoutDisable = false;
                            Pfcd.SCALEXIOUpdateSequenceFailed = false;
                            Pfcd.SCALEXIORebootWaitTimeoutOccurred = false;
                        }
                        else
                        {
                            status = true;
                        }
                        if (status)
                        {
                            Pfcd.VersionInfoOnHwChanged = true;
                            // Maps the caller's index to the execution index. For example, if
                            // CmdListIndexList[2] holds 5, entry 5 is executed; ProgressReport
                            // maps it back through ReverseCmdListIndexList.
                            Pfcd.CmdListExecuteIndex = (int)Pfcd.CmdListIndexList[(int)CmdListIndex];
                            Pfcd.Command = Command;
                            // In CLI mode, abort-immediately is turned into a silent run with no
                            // modifier, and continue is turned into PreserveCustom. Both set the flag
                            // that triggers the ignore-new-version and archive checks below.
                            if ((CommandModifier & FWCommandModifier.Silent) != FWCommandModifier.Default)
                            {
                                // Both rewrites happen only in CLI mode. In GUI mode the modifier
                                // passes through unchanged and the flag stays false.
                                if (this.globalExecutionMode == FwUpdateManagerExecutionMode.CLI)
                                {
                                    replaceSilentOnlyByPreserveImplicitly = true;
                                    Pfcd.DosToolSilentMode = true;
                                    CommandModifier = FWCommandModifier.Default;
                                }
                            }
                            else if ((CommandModifier & FWCommandModifier.AllowPartial) != FWCommandModifier.Default)
                            {
                                if (this.globalExecutionMode == FwUpdateManagerExecutionMode.CLI)
                                {
                                    replaceSilentOnlyByPreserveImplicitly = true;
                                    CommandModifier = FWCommandModifier.PreserveCustom;
                                }
                            }
                            else
                            {
                                replaceSilentOnlyByPreserveImplicitly = false;
                            }
                            // The possibly rewritten modifier is stored here, and the same local
                            // is captured by the worker delegate below.
                            Pfcd.CommandModifier = CommandModifier;

                            // Non-SmartAPI platforms always log the versions. SmartAPI platforms
                            // log them only for a first start on a SITEMANAGERMICROAUTOBOX
                            // platform; other SmartAPI cases log nothing here.
                            if (!CommonUtils.SmartAPIUpdatePlatformCheck(Pfcd))
                                LogFileHelper.LogFileVersionsForUpdateWrite(ProcessId, 0);
                            else if (CommonUtils.FwManagerPlatformTypeCheck(Pfcd, PfmPlatformType.SITEMANAGERMICROAUTOBOX.ToString()) && (Pfcd.GuiToolUpdateSequenceStarted1stTime == false))
                            {
                                if (this.globalExecutionMode == FwUpdateManagerExecutionMode.GUI)
                                {
                                    // The custom-firmware preserve check runs here only in GUI
                                    // mode. The other overload runs it for CLI mode before
                                    // anything else.
                                    FwUpdateManagerCmdListCustomFirmwarePreserveCheck(ProcessId, Command, CommandModifier);
                                }
                                LogFileHelper.LogFileVersionsForUpdateWrite(ProcessId, 0);
                            }

                            // The archive checks also run when SCALEXIORebootWaitDuration is 0,
                            // even if the modifier was not rewritten.
                            if (replaceSilentOnlyByPreserveImplicitly || Pfcd.SCALEXIORebootWaitDuration == 0)
                            {
                                CommonUtils.FwManagerDS1006FPGAIgnoreNewVersionCheck(Pfcd);
                                CommonUtils.FwManagerSCALEXIOIgnoreNewVersionCheck(Pfcd);

                                // These exceptions are caught by their own handlers below, which
                                // clear the sequence flags and rethrow.
                                if (Pfcd.goldenCodeArchiveFlag)
                                {
                                    throw new ArcHandlingGoldenCodeAndSilentModeException();
                                }
                                if (Pfcd.BootFirmwareCorrupt)
                                {
                                    throw new ArcHandlingCorruptBootFirmwareAndSilentModeException();
                                }
                            }
                        }

                        if (status)
                        {
                            // This initialisation runs once per sequence: the failure flags are
                            // cleared, the start is logged, and the output message memory gets a
                            // fresh dictionary.
                            if ((Pfcd.GuiToolUpdateSequenceStarted1stTime == false))
                            {
                                Pfcd.GuiToolUpdateSequenceStarted1stTime = true;
                                Pfcd.UpdateSequenceFailed = false;
                                Pfcd.ErrorOccurredDuringSilentUpdate = false;
                                Pfcd.SCALEXIORebootWaitTimeoutDisable = false;
                                Pfcd.SCALEXIOUpdateSequenceFailed = false;
                                Pfcd.SCALEXIORebootWaitTimeoutOccurred = false;
                                LogFileHelper.LogFileWrite(new InfoOutputToLog("Starting platform update ..."));
                                Pfcd.OutputMessagesMemory = new Dictionary<string, string>();
                            }
                            // updateSequenceStarted guards the one-time sequence start, so only
                            // the first command of a sequence sends it to DS1007 or DS1202
                            // platforms.
                            if ((Pfcd.updateSequenceStarted == false))
                            {
                                Pfcd.updateSequenceStarted = true;
                                Pfcd.lastSingleCmdIdx = 9999;
                                if (CommonUtils.FwManagerPlatformTypeCheck(Pfcd, "DS1007") || CommonUtils.FwManagerPlatformTypeCheck(Pfcd, "DS1202"))
                                    Pfcd.BaseFwUpdater.fw_updater_cmd_sequence_start(ProcessId);
                            }
                            // Element, progress and mutex are set before the thread starts, so the
                            // first status poll already sees this element at 0.
                            Pfcd.CurrentFwUpdateElement = FwUpdateElement;
                            Pfcd.CurrentFwUpdateElementProgress = 0;
                            // A new mutex is created for every start. ProgressReport and StatusGet
                            // lock it around reading and writing the current element and its
                            // progress.
                            Pfcd.FwUpdateElementProgressMutex = new Mutex();
                            // The delegate reads CommandModifier and Pfcd.CmdListExecuteIndex when
                            // the thread runs, not when it is created.
                            Thread workThread = new Thread(new ThreadStart(delegate
                                {
                                    FwUpdateManagerCmdExecute(ProcessId, Command, CommandModifier, (uint)Pfcd.CmdListExecuteIndex, FwUpdateElement);
                                }));

                            // StatusGet polls this thread's IsAlive to decide between PROCESSING
                            // and a final state.
                            Pfcd.CmdListThread = workThread;
                            workThread.Start();
                        }
                        else
                        {
                            // Another instance was found, so access is withdrawn and the sequence
                            // flags are cleared; no thread is started and no exception is raised.
                            Pfcd.PlatformAccessAllowed = false;
                            Pfcd.GuiToolUpdateSequenceStarted1stTime = false;
                            Pfcd.updateSequenceStarted = false;
                        }
                    }
                }
            }
            catch (CommonControlDeskNGInstanceRunningException)
            {
                // Each typed handler clears the first-start and sequence flags and rethrows, so
                // the caller sees the exception and a later start is treated as a new sequence.
                Pfcd.GuiToolUpdateSequenceStarted1stTime = false;
                Pfcd.updateSequenceStarted = false;
                throw;
            }
            catch (CommonFwManagerGuiInstanceRunningException)
            {
                Pfcd.GuiToolUpdateSequenceStarted1stTime = false;
                Pfcd.updateSequenceStarted = false;
                throw;
            }
            catch (CommonFwManagerCmdInstanceRunningException)
            {
                Pfcd.GuiToolUpdateSequenceStarted1stTime = false;
                Pfcd.updateSequenceStarted = false;
                throw;
            }
            catch (CommonFwManagerCmdExitWithoutAnyChangesException)
            {
                Pfcd.GuiToolUpdateSequenceStarted1stTime = false;
                Pfcd.updateSequenceStarted = false;
                throw;
            }
            catch (ArcHandlingGoldenCodeAndSilentModeException)
            {
                Pfcd.GuiToolUpdateSequenceStarted1stTime = false;
                Pfcd.updateSequenceStarted = false;
                throw;
            }
            catch (ArcHandlingCorruptBootFirmwareAndSilentModeException)
            {
                Pfcd.GuiToolUpdateSequenceStarted1stTime = false;
                Pfcd.updateSequenceStarted = false;
                throw;
            }
            catch (CommonFwManagerRepairCommandInSecuredModeException)
            {
                Pfcd.GuiToolUpdateSequenceStarted1stTime = false;
                Pfcd.updateSequenceStarted = false;
                throw;
            }
            catch (CommonFwManagerRepairCommandAndCorruptBootFirmwareException)
            {
                Pfcd.GuiToolUpdateSequenceStarted1stTime = false;
                Pfcd.updateSequenceStarted = false;
                throw;
            }
            catch (CommonFwManagerProgramCommandAndCorruptBootFirmwareException)
            {
                Pfcd.GuiToolUpdateSequenceStarted1stTime = false;
                Pfcd.updateSequenceStarted = false;
                throw;
            }
            catch
            {
                // Any other exception is logged and not rethrown, so the caller returns normally
                // and no thread is started.
                LogFileHelper.LogFileWrite(new ErrorOutputToLogView("Error occurred during start of firmware update."));
                Pfcd.GuiToolUpdateSequenceStarted1stTime = false;
                Pfcd.updateSequenceStarted = false;
            }
        }

        /// <summary>
        /// Starts the whole command list in one run. The execution index is FIRMWAREIDX_ALL and the
        /// worker gets 9999, the value that FwUpdateManagerCmdSCALEXIOErrorSet treats as the
        /// all-entries case.
        /// </summary>
        public void FwUpdateManagerCmdListStart(UInt32 ProcessId, FWCommand Command, FWCommandModifier CommandModifier)
        {
            PlatformConnectionData Pfcd;
            bool status = true;
            bool replaceSilentOnlyByPreserveImplicitly = false;
            Pfcd = Pfcds[ProcessId];

            // For SITEMANAGERMICROAUTOBOX platforms in CLI mode, the custom-firmware preserve
            // check runs before the HWC-ID check and before any state changes.
            if (CommonUtils.FwManagerPlatformTypeCheck(Pfcd, PfmPlatformType.SITEMANAGERMICROAUTOBOX.ToString()) && (this.globalExecutionMode == FwUpdateManagerExecutionMode.CLI))
            {
                FwUpdateManagerCmdListCustomFirmwarePreserveCheck(ProcessId, Command, CommandModifier);
            }

            // Unlike the single-element overload, this block has no Repair exception: any recorded
            // HWC-ID error in CLI mode ends the run.
            if ((this.globalExecutionMode == FwUpdateManagerExecutionMode.CLI) && (Pfcd.SCALEXIOHwcIdErrorElementName != null))
            {
                Console.WriteLine();
                if (Pfcd.SCALEXIOHwcIdErrorElementMsg != null)
                {
                    Console.WriteLine(LogFileHelper.MessageStringGet(new InfoOutputToLog(Pfcd.SCALEXIOHwcIdErrorElementMsg)));
                }
                else
                {
                    Console.WriteLine(LogFileHelper.MessageStringGet(new SCALEXIOInvalidHWCID(Pfcd.SCALEXIOHwcIdErrorElementName)));
                }
                Console.WriteLine();
                throw new CommonFwManagerCmdExitWithoutAnyChangesException();
            }

            try
            {
                Pfcd.VersionInfoOnHwChanged = true;
                Pfcd.CmdListExecuteState = (uint)CmdListExecState.CMDDLIST_EXEC_IN_PROGRESS;
                // Command, modifier and index are stored before the access check. They stay set
                // even when PlatformAccessAllowed is false and nothing is started.
                Pfcd.CmdListExecuteIndex = (int)FWFirmwareIdx.FIRMWAREIDX_ALL;
                Pfcd.Command = Command;
                Pfcd.CommandModifier = CommandModifier;
                Pfcd.CmdListExecuteState = (uint)CmdListExecState.CMDDLIST_EXEC_IN_PROGRESS;
                if (Pfcd.PlatformAccessAllowed)
                {
                    if ((Pfcd.GuiToolUpdateSequenceStarted1stTime == false))
                    {
                        // Here the SCALEXIO flags are cleared before the instance check; the
                        // single-element overload clears them after it.
                        Pfcd.SCALEXIORebootWaitTimeoutDisable = false;
                        Pfcd.SCALEXIOUpdateSequenceFailed = false;
                        Pfcd.SCALEXIORebootWaitTimeoutOccurred = false;
                        status = !FwManagerInstanceCheck(false, MsgWrp);
                    }
                    else
                    {
                        status = true;
                    }

                    if (status)
                    {
                        if ((CommandModifier & FWCommandModifier.Silent) != FWCommandModifier.Default)
                        {
                            if (this.globalExecutionMode == FwUpdateManagerExecutionMode.CLI)
                            {
                                replaceSilentOnlyByPreserveImplicitly = true;
                                Pfcd.DosToolSilentMode = true;
                                CommandModifier = FWCommandModifier.Default;
                            }
                        }
                        else if ((CommandModifier & FWCommandModifier.AllowPartial) != FWCommandModifier.Default)
                        {
                            if (this.globalExecutionMode == FwUpdateManagerExecutionMode.CLI)
                            {
                                replaceSilentOnlyByPreserveImplicitly = true;
                                CommandModifier = FWCommandModifier.PreserveCustom;
                            }
                        }
                        else
                        {
                            replaceSilentOnlyByPreserveImplicitly = false;
                        }
                        Pfcd.CommandModifier = CommandModifier;

                        // The versions are logged for every platform type, with no SmartAPI
                        // distinction.
                        LogFileHelper.LogFileVersionsForUpdateWrite(ProcessId, 0);

                        if (replaceSilentOnlyByPreserveImplicitly || Pfcd.SCALEXIORebootWaitDuration == 0)
                        {
                            CommonUtils.FwManagerDS1006FPGAIgnoreNewVersionCheck(Pfcd);
                            CommonUtils.FwManagerSCALEXIOIgnoreNewVersionCheck(Pfcd);

                            if (Pfcd.goldenCodeArchiveFlag)
                            {
                                throw new ArcHandlingGoldenCodeAndSilentModeException();
                            }
                            if (Pfcd.BootFirmwareCorrupt)
                            {
                                throw new ArcHandlingCorruptBootFirmwareAndSilentModeException();
                            }
                        }

                    }

                    if (status)
                    {
                        if ((Pfcd.GuiToolUpdateSequenceStarted1stTime == false))
                        {
                            Pfcd.GuiToolUpdateSequenceStarted1stTime = true;
                            Pfcd.UpdateSequenceFailed = false;
                            Pfcd.ErrorOccurredDuringSilentUpdate = false;
                            Pfcd.SCALEXIORebootWaitTimeoutDisable = false;
                            Pfcd.SCALEXIOUpdateSequenceFailed = false;
                            Pfcd.SCALEXIORebootWaitTimeoutOccurred = false;
                            LogFileHelper.LogFileWrite(new InfoOutputToLog("Starting platform update ..."));
                            Pfcd.OutputMessagesMemory = new Dictionary<string, string>();
                        }
                        if ((Pfcd.updateSequenceStarted == false))
                        {
                            Pfcd.updateSequenceStarted = true;
                            Pfcd.lastSingleCmdIdx = 9999;
                            if (CommonUtils.FwManagerPlatformTypeCheck(Pfcd, "DS1007") || CommonUtils.FwManagerPlatformTypeCheck(Pfcd, "DS1202"))
                                Pfcd.BaseFwUpdater.fw_updater_cmd_sequence_start(ProcessId);
                        }
                        // The delegate captures CommandModifier, so the worker sees any CLI
                        // rewrite applied above.
                        Thread workThread = new Thread(new ThreadStart(delegate
                           {
                               FwUpdateManagerCmdExecute(ProcessId, Command, CommandModifier, 9999); // All  
                           }));

                        Pfcd.CmdListThread = workThread;
                        workThread.Start();
                    }
                    else
                    {
                        // Another instance was found: access is withdrawn and the flags are
                        // cleared without an exception.
                        Pfcd.PlatformAccessAllowed = false;
                        Pfcd.GuiToolUpdateSequenceStarted1stTime = false;
                        Pfcd.updateSequenceStarted = false;
                    }
                }
            }
            catch (CommonControlDeskNGInstanceRunningException)
            {
                // Same handling as the single-element overload: clear the flags and rethrow.
                Pfcd.GuiToolUpdateSequenceStarted1stTime = false;
                Pfcd.updateSequenceStarted = false;
                throw;
            }
            catch (CommonFwManagerGuiInstanceRunningException)
            {
                Pfcd.GuiToolUpdateSequenceStarted1stTime = false;
                Pfcd.updateSequenceStarted = false;
                throw;
            }
            catch (CommonFwManagerCmdInstanceRunningException)
            {
                Pfcd.GuiToolUpdateSequenceStarted1stTime = false;
                Pfcd.updateSequenceStarted = false;
                throw;
            }
            catch (CommonFwManagerCmdExitWithoutAnyChangesException)
            {
                Pfcd.GuiToolUpdateSequenceStarted1stTime = false;
                Pfcd.updateSequenceStarted = false;
                throw;
            }
            catch (ArcHandlingGoldenCodeAndSilentModeException)
            {
                Pfcd.GuiToolUpdateSequenceStarted1stTime = false;
                Pfcd.updateSequenceStarted = false;
                throw;
            }
            catch (ArcHandlingCorruptBootFirmwareAndSilentModeException)
            {
                Pfcd.GuiToolUpdateSequenceStarted1stTime = false;
                Pfcd.updateSequenceStarted = false;
                throw;
            }
            catch (CommonFwManagerRepairCommandInSecuredModeException)
            {
                Pfcd.GuiToolUpdateSequenceStarted1stTime = false;
                Pfcd.updateSequenceStarted = false;
                throw;
            }
            catch (CommonFwManagerRepairCommandAndCorruptBootFirmwareException)
            {
                Pfcd.GuiToolUpdateSequenceStarted1stTime = false;
                Pfcd.updateSequenceStarted = false;
                throw;
            }
            catch (CommonFwManagerProgramCommandAndCorruptBootFirmwareException)
            {
                Pfcd.GuiToolUpdateSequenceStarted1stTime = false;
                Pfcd.updateSequenceStarted = false;
                throw;
            }
            catch
            {
                // Unlisted exceptions are logged and swallowed, so the caller cannot tell this
                // failure from a normal start.
                LogFileHelper.LogFileWrite(new ErrorOutputToLogView("Error occurred during start of firmware update."));
                Pfcd.GuiToolUpdateSequenceStarted1stTime = false;
                Pfcd.updateSequenceStarted = false;
            }
        }
        #endregion

        #region IFwUpdateManager implementation

        /// <summary>
        /// Sets the index-based progress listener, which ProgressReport calls outside GUI mode. Any
        /// exception from the lookup or assignment is swallowed.
        /// </summary>
        public void FwUpdateManagerCmdListCmdProgressListenerSet(UInt32 ProcessId, ProgressListenerDelegate CmdProgressListener)
        {
            try
            {
                Pfcds[ProcessId].CmdProgressListener = CmdProgressListener;
            }
            catch { }
        }
        /// <summary>
        /// Sets the element-GUID progress listener that StatusGet calls with the current element's
        /// Guid and a percentage.
        /// </summary>
        public void FwUpdateManagerCmdListCmdProgressListenerSet(UInt32 ProcessId, GuidProgressListenerDelegate CmdGuidProgressListener)
        {
            try
            {
                Pfcds[ProcessId].CmdGuidProgressListener = CmdGuidProgressListener;
            }
            catch { }
        }

        /// <summary>
        /// Registers the status listener; any failure is ignored.
        /// </summary>
        public void FwUpdateManagerCmdListStatusListenerSet(UInt32 ProcessId, StatusListenerDelegate CmdStatusListener)
        {
            try
            {
                Pfcds[ProcessId].StatusListener = CmdStatusListener;
            }
            catch { }
        }

        /// <summary>
        /// Sets the listener that StatusGet sends element messages and the "OK."/"FAILED." results
        /// to.
        /// </summary>
        public void FwUpdateManagerCmdListMessageListenerSet(UInt32 ProcessId, MessageListenerDelegate CmdMessageListener)
        {
            try
            {
                Pfcds[ProcessId].MessageListener = CmdMessageListener;
            }
            catch { }

        }
        /// <summary>
        /// Stores the reboot dialog delegate on the connection; any failure is ignored.
        /// </summary>
        public void FwUpdateManagerCmdListUserRebootDialogSet(UInt32 ProcessId, UserRebootDialogDelegate RebootDialog)
        {
            try
            {
                Pfcds[ProcessId].RebootDialog = RebootDialog;
            }
            catch { }

        }

        /// <summary>
        /// Poll step for the caller. It returns PROCESSING while the worker is alive; afterwards it
        /// returns FINISHED or ERROR based on CmdListExecuteState, and it pushes element progress
        /// and messages to the listeners in between.
        /// </summary>
        public void FwUpdateManagerCmdListStatusGet(UInt32 ProcessId, ref FWCommandState ListStatus)
        {
            PlatformConnectionData Pfcd = Pfcds[ProcessId];
            // The first call returns PROCESSING at once, without waiting or checking the thread.
            if (Pfcd.FirstStatusGetCall == 0)
            {
                ListStatus = FWCommandState.PROCESSING;
                // In GUI mode the first-call latch is set only once a current element exists.
                // Until then every call repeats this branch and reports nothing.
                if (this.globalExecutionMode == FwUpdateManagerExecutionMode.GUI)
                {
                    if (Pfcd.CurrentFwUpdateElement != null)
                    {
                        Pfcd.CmdGuidProgressListener(Pfcd.CurrentFwUpdateElement.Guid, 0);
                        Pfcd.FirstStatusGetCall = 1;
                    }
                }
                else
                {
                    Pfcd.FirstStatusGetCall = 1;
                }
            }
            else
            {
                try
                {
                    // Messages are pumped and the call sleeps 150 ms here and again in finally, so
                    // each later poll takes about 300 ms.
                    System.Windows.Forms.Application.DoEvents();
                    Thread.Sleep(150);
                    System.Windows.Forms.Application.DoEvents();
                    if (Pfcd.CmdListThread.IsAlive)
                    {
                        ListStatus = FWCommandState.PROCESSING;

                        if (Pfcd.CmdGuidProgressListener != null)
                        {
                            // The mutex keeps the element and progress consistent with concurrent
                            // writes from ProgressReport.
                            Pfcd.FwUpdateElementProgressMutex.WaitOne();
                            if (Pfcd.CurrentFwUpdateElement != null)
                            {
                                // An old value of 9999 means nothing has been reported for this
                                // element yet, so 0 is sent and the old value becomes 0.
                                if (Pfcd.CurrentFwUpdateElementProgressOld == 9999)
                                {

                                    Pfcd.CmdGuidProgressListener(Pfcd.CurrentFwUpdateElement.Guid, 0);
                                    Pfcd.CurrentFwUpdateElementProgressOld = 0;
                                    Pfcd.MessageListener(Pfcd.CurrentFwUpdateElementMessage);

                                }
                                else if (Pfcd.CurrentFwUpdateElementProgress < 100 || Pfcd.UpdateElementCounter != Pfcd.UpdateElementCount)
                                {

                                    // The listener is called only when progress changed since the
                                    // last poll. For example, 40 then 40 sends once, and 40 then
                                    // 55 sends 55.
                                    if (Pfcd.CurrentFwUpdateElementProgress != Pfcd.CurrentFwUpdateElementProgressOld)
                                    {
                                        Pfcd.CmdGuidProgressListener(Pfcd.CurrentFwUpdateElement.Guid, Pfcd.CurrentFwUpdateElementProgress);
                                        Pfcd.CurrentFwUpdateElementProgressOld = Pfcd.CurrentFwUpdateElementProgress;
                                        Pfcd.MessageListener(Pfcd.CurrentFwUpdateElementMessage);
                                    }
                                }
                                else
                                {
                                    // When progress has reached 100 and UpdateElementCounter
                                    // equals UpdateElementCount while the thread still runs, 99 is
                                    // reported and 100 is held back.
                                    Pfcd.CmdGuidProgressListener(Pfcd.CurrentFwUpdateElement.Guid, 99);
                                    Pfcd.CurrentFwUpdateElementProgressOld = 99;
                                    Pfcd.MessageListener(Pfcd.CurrentFwUpdateElementMessage);
                                }
                            }
                            Pfcd.FwUpdateElementProgressMutex.ReleaseMutex();
                        }
                    }
                    else
                    {
                        // After the thread ends, the result depends only on CmdListExecuteState;
                        // anything other than success gives ERROR.
                        if (Pfcd.CmdListExecuteState == (uint)CmdListExecState.CMDDLIST_EXEC_SUCCESS)
                        {
                            ListStatus = FWCommandState.FINISHED;

                            if (Pfcd.CmdGuidProgressListener != null)
                            {
                                Pfcd.FwUpdateElementProgressMutex.WaitOne();
                                if (Pfcd.CurrentFwUpdateElement != null)
                                {
                                    // A failed sequence is turned into ERROR with "FAILED." only
                                    // on non-SmartAPI platforms. On SmartAPI platforms the result
                                    // stays FINISHED and nothing is sent.
                                    if (Pfcd.UpdateSequenceFailed)
                                    {
                                        if (!CommonUtils.SmartAPIUpdatePlatformCheck(Pfcd))
                                        {
                                            Pfcd.MessageListener("FAILED.");
                                            ListStatus = FWCommandState.ERROR;
                                        }
                                    }
                                    else if (Pfcd.UpdateElementCounter != Pfcd.UpdateElementCount)
                                    {
                                        // If the counter has not reached the count, the element is
                                        // shown at 100 with "OK.". If it has, 99 with "OK." is
                                        // sent instead.
                                        Pfcd.CmdGuidProgressListener(Pfcd.CurrentFwUpdateElement.Guid, 100);
                                        Pfcd.CurrentFwUpdateElementProgressOld = 100;
                                        Pfcd.MessageListener("OK.");
                                    }
                                    else
                                    {
                                        Pfcd.CmdGuidProgressListener(Pfcd.CurrentFwUpdateElement.Guid, 99);
                                        Pfcd.CurrentFwUpdateElementProgressOld = 99;
                                        Pfcd.MessageListener("OK.");
                                    }
                                }
                                Pfcd.FwUpdateElementProgressMutex.ReleaseMutex();
                            }
                        }
                        else
                        {
                            // Unsuccessful end: ERROR is returned and, if there is a current
                            // element, "FAILED." is sent with 100 or 99 by the same counter test
                            // as on success.
                            ListStatus = FWCommandState.ERROR;
                            Pfcd.FwUpdateElementProgressMutex.WaitOne();
                            if (Pfcd.CurrentFwUpdateElement != null)
                            {
                                // 100 is sent when the counter differs from the count or the
                                // platform is not SmartAPI; only a SmartAPI platform with counter
                                // equal to count gets 99.
                                if (Pfcd.UpdateElementCounter != Pfcd.UpdateElementCount || !CommonUtils.SmartAPIUpdatePlatformCheck(Pfcd))
                                {
                                    Pfcd.CmdGuidProgressListener(Pfcd.CurrentFwUpdateElement.Guid, 100);
                                    Pfcd.CurrentFwUpdateElementProgressOld = 100;
                                    Pfcd.MessageListener("FAILED.");
                                }
                                else
                                {
                                    Pfcd.CmdGuidProgressListener(Pfcd.CurrentFwUpdateElement.Guid, 99);
                                    Pfcd.CurrentFwUpdateElementProgressOld = 99;
                                    Pfcd.MessageListener("FAILED.");
                                }
                            }
                            Pfcd.FwUpdateElementProgressMutex.ReleaseMutex();
                        }
                    }
                }
                catch
                {
                    // Any exception while polling, including from a listener call, makes this poll
                    // return ERROR.
                    ListStatus = FWCommandState.ERROR;
                }
                finally
                {
                    // Pumping messages again keeps the GUI responsive between polls.
                    System.Windows.Forms.Application.DoEvents();
                    Thread.Sleep(150);
                    System.Windows.Forms.Application.DoEvents();
                }
            }
        }

        /// <summary>
        /// Called from the worker side to record progress for execution index Index. The per-index
        /// value only grows unless InitReport is set.
        /// </summary>
        void FwUpdateManagerProgressReport(UInt32 ProcessId, int Index, IFwUpdateElement FwUpdateElement, UInt32 Progress, bool InitReport)
        {
            PlatformConnectionData Pfcd = Pfcds[ProcessId];
            try
            {
                uint oldProgress;
                // Old 40 and new 30 without InitReport store 40. With InitReport set, 30 is
                // stored, which lets a restart lower the value.
                if (Pfcd.CurrentProgressStates.TryGetValue(Index, out oldProgress))
                {
                    if (oldProgress > Progress && !InitReport)
                        Progress = oldProgress;
                }
            }
            catch
            {
            }
            try
            {
                // Remove and then Add replace the entry, with each step's exceptions swallowed, so
                // a missing key does not stop the update.
                Pfcd.CurrentProgressStates.Remove(Index);
            }
            catch
            {
            }
            try
            {
                Pfcd.CurrentProgressStates.Add(Index, Progress);
            }
            catch
            {
            }
            if (this.globalExecutionMode == FwUpdateManagerExecutionMode.GUI)
            {
                // In GUI mode only the shared element and progress are updated under the mutex;
                // StatusGet later reads them and notifies the GUID listener.
                Pfcd.FwUpdateElementProgressMutex.WaitOne();
                Pfcd.CurrentFwUpdateElement = FwUpdateElement;
                Pfcd.CurrentFwUpdateElementProgress = Progress;
                Pfcd.FwUpdateElementProgressMutex.ReleaseMutex();
            }
            else
            {
                // Outside GUI mode the listener gets the caller's index, mapped back from the
                // execution index through ReverseCmdListIndexList.
                if (Pfcd.CmdProgressListener != null)
                    Pfcd.CmdProgressListener(Pfcd.ReverseCmdListIndexList[Index], Progress);
            }
        }
        /// <summary>
        /// Runs a command without an update element by passing null to the five-argument overload.
        /// </summary>
        public void FwUpdateManagerCmdExecute(UInt32 ProcessId, FWCommand Command, FWCommandModifier CommandModifier, UInt32 CmdListIndex)
        {
            FwUpdateManagerCmdExecute(ProcessId, Command, CommandModifier, CmdListIndex, null);
        }

        /// <summary>
        /// Marks command list entries as failed in CMDDArray for SmartAPI platforms. With ErrorType
        /// 0 each entry's result is read from the update server; any other ErrorType forces a
        /// failing result of 3.
        /// </summary>
        public void FwUpdateManagerCmdSCALEXIOErrorSet(uint ProcessId, uint CmdListIndex, uint ErrorType)
        {
            uint iUpdateResult = 0, iReason = 0;
            List<Dictionary<string, object>> CMDDArray;
            PlatformConnectionData Pfcd = Pfcds[ProcessId];
            CMDDArray = Pfcd.CMDDArray;
            // On non-SmartAPI platforms the method does nothing.
            if (CommonUtils.SmartAPIUpdatePlatformCheck(Pfcd))
            {
                if (CmdListIndex != 9999)
                {
                    // With ErrorType 0 the result comes from the updater for this index. With any
                    // other ErrorType, 3 is used without asking.
                    if (ErrorType == 0)
                        Pfcd.BaseFwUpdater.fw_updater_cmd_update_status_get((uint)Pfcd.UpdateServerId, CmdListIndex, out iUpdateResult, out iReason);
                    else
                    {
                        iUpdateResult = 3;
                    }
                    // Results above 1 count as failure. For example, 3 marks the entry, while 0 or
                    // 1 leaves it unchanged.
                    if (iUpdateResult > 1)
                    {
                        // The old result is removed first so that Add does not throw for an
                        // existing key; a missing key is ignored.
                        try { CMDDArray[(int)CmdListIndex].Remove("CMD_EXECUTION_RESULT"); }
                        catch { }
                        CMDDArray[(int)CmdListIndex].Add("CMD_EXECUTION_RESULT", "FAILED");
                    }
                }
                else
                {
                    // FIRMWAREIDX_ALL
                    Pfcd.CurrentFwUpdateElementProgressOld = 9999;
                    // For the all-elements case every entry is checked with its own index.
                    for (int i = 0; i < CMDDArray.Count; i++)
                    {
                        // Same decision as the single-index branch, applied to entry i, so a
                        // non-zero ErrorType marks every entry FAILED.
                        if (ErrorType == 0)
                            Pfcd.BaseFwUpdater.fw_updater_cmd_update_status_get((uint)Pfcd.UpdateServerId, (uint)i, out iUpdateResult, out iReason);
                        else
                        {
                            iUpdateResult = 3;
                        }
                        if (iUpdateResult > 1)
                        {
                            try { CMDDArray[i].Remove("CMD_EXECUTION_RESULT"); }
                            catch { }
                            CMDDArray[i].Add("CMD_EXECUTION_RESULT", "FAILED");
                        }
                    }
                }
            }
        }
        #endregion

        #endregion
    }
}
