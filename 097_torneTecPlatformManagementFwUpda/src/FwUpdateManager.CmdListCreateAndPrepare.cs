/*
 * Manages the per-run command-list state that Pfcds keeps as PlatformConnectionData entries keyed
 * by ProcessId. FwUpdateManagerCmdListCreate reserves an entry and records whether old smart
 * archives can be loaded. FwUpdateManagerCmdListDelete and FwUpdateManagerCmdListDeleteAll release
 * entries. Before a run, the FwUpdateManagerCmdListStartPrepare overloads sort the chosen elements
 * by UpdateOrder, check archive consistency, ask the user about running applications and long
 * durations, and may start an update server; the FwUpdateManagerCmdListStart overloads then
 * forward to an overload that takes an index and an element. After a run,
 * FwUpdateManagerCmdListInventoryReload finalizes the list, waits for reboots, reloads the
 * inventory and rebuilds the command list, and flags such as UpdateSequenceFailed and
 * GUIUpdateCancelFlag carry state between these calls.
 */
#pragma warning disable CA1416 // This call site is reachable on all platforms
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;

using torneTec.Common.MessageHandler;
using torneTec.Common.MessageHandler.ComAdapter;
using torneTec.Common.MessageHandler.MessageWrapper;

using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces;
using torneTec.PlatformManagement.FwUpdateManager.Messages;

using torneTec.PlatformManagement.Foundation.Utils;


namespace torneTec.PlatformManagement.FwUpdateManager
{
    /// <summary>
    /// Implements the framework necessary to discover and interact with a particular type of firmware container 
    /// kind (Golden code archives) on remote platforms known to the Platform Management (GHS_Platform_Management.exe). 
    /// Offers the facility to
    /// 1.discover all available firmware containers
    /// 2.retrieve version information from firmware containers
    /// 3.retrieve detailed platform inventory information
    /// 4.query features of discovered firmware containers available for update 
    /// 5.install golden code files on a platform
    /// </summary>   
    public partial class FwUpdateManager: IFwUpdateManager
    {
        #region Public members (delegates)

        /// <summary>
        /// This function is called to gain access to relevant platform connection data, list and refresh the installed firmware containers from a platform inventory,
        /// </summary> 
        /// <param name="ProcessId">The process identifier</param>
        public void FwUpdateManagerCmdListInventoryReload(UInt32 ProcessId)
        {
            
            PlatformConnectionData PlFCD;
            bool FwCoverNewArchivesWereInstalled;
			// Starts true and is cleared only when the previous sequence failed and the platform
			// no longer reports as plugged in; when cleared, the method skips straight to the
			// final log line.
			bool reloadInventory = true;

            Exception e = null;

            // ProcessId must be one reserved by FwUpdateManagerCmdListCreate, because every later
            // step reads and writes this same entry.
            PlFCD = Pfcds[ProcessId];
			// Resets the stored previous progress value and the first-status-call counter before
			// the reload, so progress handling for the next run does not reuse values from this
			// one.
			PlFCD.CurrentFwUpdateElementProgressOld = 9999;
			PlFCD.FirstStatusGetCall = 0;
            // After a failed sequence, waits about 1.5 s (6 × 250 ms) while pumping Windows Forms
            // messages so the GUI stays responsive, then asks for the platform plug state before
            // deciding whether to reload.
            if (PlFCD.UpdateSequenceFailed)
            {
                for (Int32 i = 0; i < 6; i++)
                {
                    Thread.Sleep(250);
                    System.Windows.Forms.Application.DoEvents();
                }
                if(!CommonUtils.FwManagerPlatformPlugState(PlFCD.Platform as IPlatformInformation))
                {
                    reloadInventory = false;                    
                }
            }
			if (reloadInventory)
			{
				// On a GUI cancel with a progress listener attached, pumps messages for about 0.5
				// s, sends three blank messages 100 ms apart and returns at once; finalizing, the
				// inventory reload and the closing log line are all skipped in that case.
				if (PlFCD.GUIUpdateCancelFlag && PlFCD.CmdGuidProgressListener != null)
				{
					for (Int32 i = 0; i < 5; i++)
					{
						System.Windows.Forms.Application.DoEvents();
						Thread.Sleep(100);
					}
					for (Int32 i = 0; i < 3; i++)
					{
						System.Windows.Forms.Application.DoEvents();
						Thread.Sleep(100);
						PlFCD.MessageListener(" ");
					}
					return;
				}
				else if (PlFCD.CmdGuidProgressListener != null)
				{
					for (Int32 i = 0; i < 3; i++)      // For a better GUI visibility for TMPXIO.
					{
						System.Windows.Forms.Application.DoEvents();
						Thread.Sleep(100);
						PlFCD.MessageListener(" ");
					}
				}
				try
				{
					// Finalizes the command list first; the failed and started flags are cleared
					// only after FwUpdateManagerCmdFinalize returns, so an exception from it
					// leaves them set and goes to the catch blocks below.
					PlFCD = Pfcds[ProcessId];
					FwUpdateManagerCmdFinalize(ProcessId);

					PlFCD.UpdateSequenceFailed = false;
					PlFCD.updateSequenceStarted = false;
					LogFileHelper.LogFileWrite(new InfoOutputToLog("... Platform update finished."));
					LogFileHelper.LogFileWrite(new InfoOutputToLog("Refreshing platform inventory information ..."));
					bool restartNeeded;
					string rebootNeededMsgPF;
					// The refresh preparation supplies the reboot message, whether a restart is
					// needed and whether new archives were installed; these three outputs choose
					// between the reboot dialog and the reboot waits that follow.
					FwUpdateManagerCmdListInventoryRefreshPrepare(ProcessId, out rebootNeededMsgPF, out restartNeeded, out FwCoverNewArchivesWereInstalled);

                    // For this platform and execution mode the first transaction must exist and the current test transaction is maybe not the first.
                    //   =>  Try to start a new transaction.       
                    bool localTransaction = false;
                    // Declared outside the inner try so the same helper and the same platform name
                    // set are used to finish the transaction after the dialog.
                    TransactionHelper th = null;
                    IEnumerable<string> platformObjectNameArray = null;

                    // The reboot dialog is used only for platforms outside the smart API check,
                    // with a nonzero reboot wait and no ignore-new-version flag, and then only
                    // when a restart is needed, a dialog delegate exists and a message was
                    // produced.
                    if (!CommonUtils.SmartAPIUpdatePlatformCheck(PlFCD) && PlFCD.SCALEXIORebootWaitDuration != 0 && !PlFCD.SCALEXIOIgnoreNewVersionCheck)
                    {
                            if (restartNeeded && PlFCD.RebootDialog != null && rebootNeededMsgPF != null)
                            {
                                // For the "DS1006" type in Test mode, a test transaction is opened
                                // around the reboot dialog, but only when no conflicting
                                // transaction exists and the platform is not flagged as a
                                // multiprocessor system.
                                if (CommonUtils.FwManagerPlatformTypeCheck(PlFCD, "DS1006") && globalExecutionMode == FwUpdateManagerExecutionMode.Test)
                                {
                                    try
                                    {
                                        platformObjectNameArray = CurrentInstance.AffectedPlatformNamesGet(ProcessId);
                                        th = new TransactionHelper(CurrentInstance.GlobalPmCoordinator.FeatureManager as ITransactionState, TransactionType.Test);
                                        if (!PlFCD.MPSystemFlag)
                                        {
                                            IEnumerable<ITransaction> presenceTransactions = th.GetConflictingTransactions(platformObjectNameArray, null);
                                            localTransaction = false;
                                            try
                                            {
                                                // First throws when the sequence is empty, and that
                                                // exception is the signal that no conflicting
                                                // transaction exists, so the catch starts a new
                                                // transaction and marks it as local; any other
                                                // failure in this block is swallowed so the dialog
                                                // still appears.
                                                ITransaction t = presenceTransactions.First<ITransaction>();
                                            }
                                            catch
                                            {
                                                // Seems to be the first transaction.
                                                th.StartTransaction(platformObjectNameArray, null);
                                                localTransaction = true;
                                            }
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }

                                // Invokes the reboot dialog delegate with the message from the
                                // refresh preparation.
                                PlFCD.RebootDialog(rebootNeededMsgPF);

                                if (CommonUtils.FwManagerPlatformTypeCheck(PlFCD, "DS1006") && globalExecutionMode == FwUpdateManagerExecutionMode.Test)
                                {
                                    // Only a transaction started above is finished, so a
                                    // transaction that already existed is left open; failures
                                    // while finishing are ignored.
                                    if (localTransaction && th != null)
                                    {
                                        try
                                        {
                                            th.FinishTransaction(platformObjectNameArray, null);
                                        }
                                        catch
                                        {
                                        }
                                    }
                                }
                            }
                    }


                    string instrumentationType;
                    // Reboot waiting happens only when new archives were installed and the
                    // connection info holds a "PlatformType" entry, which decides between the
                    // smart API handling and the generic reboot wait.
                    if (FwCoverNewArchivesWereInstalled && PlFCD.PlatformConnectionInfo.TryGetValue("PlatformType", out instrumentationType))
                    {
                        if (CommonUtils.SmartAPIUpdatePlatformCheck(instrumentationType))
                        {
                            // On the normal path, with no failure, a nonzero wait and no skip or
                            // ignore flag, waits for the platform to come back; the else branch
                            // handles a failed sequence where waiting was disabled, ignored or
                            // skipped.
                            if ((!PlFCD.SCALEXIOUpdateSequenceFailed && PlFCD.SCALEXIORebootWaitDuration != 0 && !PlFCD.SCALEXIOIgnoreNewVersionCheck) && !PlFCD.SCALEXIOUpdateSequenceSkippedCompletely)
                            {
                                FwUpdateManagerSCALEXIORebootWait(ProcessId, rebootNeededMsgPF, restartNeeded);
                            }
                            else if ((PlFCD.SCALEXIORebootWaitDuration == 0 || PlFCD.SCALEXIOIgnoreNewVersionCheck || PlFCD.SCALEXIOUpdateSequenceSkippedCompletely) && PlFCD.SCALEXIOUpdateSequenceFailed)
                            {
                                // Each command entry whose result is "OK" is downgraded to
                                // "PENDING_OK" by removing the key and adding it again; for
                                // example, entries with results OK, FAILED and OK become
                                // PENDING_OK, FAILED and PENDING_OK, and entries without the key
                                // are left alone.
                                for (int i = 0; i < PlFCD.CMDDArray.Count; i++)
                                {
                                    object tmp;
                                    if (PlFCD.CMDDArray[i].TryGetValue("CMD_EXECUTION_RESULT", out tmp) && tmp.Equals("OK"))
                                    {
                                        PlFCD.CMDDArray[i].Remove("CMD_EXECUTION_RESULT");
                                        PlFCD.CMDDArray[i].Add("CMD_EXECUTION_RESULT", "PENDING_OK");
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Platforms outside the smart API check that installed new archives
                            // use the generic reboot wait instead.
                            FwUpdateManagerPlatformRebootWait(ProcessId);
                        }
                    }
                    // For the "SCALEXIO" type with a parent multiprocessor platform of more than
                    // two units, waits about 15 s (30 × 500 ms), pushes 100 % once and pauses 400
                    // ms, then waits another 5 s (10 × 500 ms); any exception here is ignored.
                    if (CommonUtils.FwManagerPlatformTypeCheck(PlFCD, "SCALEXIO"))
                    {
                        try
                        {
                            IMultiprocessorPlatform multiprocessorPlatform = PlFCD.ParentPlatform as IMultiprocessorPlatform;
                            if ((multiprocessorPlatform != null) && multiprocessorPlatform.Platforms.Count > 2)
                            {
                                // Pause to let the whole platform recover from a processing unit warm restart ...
                                for (Int32 i = 0; i < 30; i++)
                                {
                                    Thread.Sleep(500);
                                    System.Windows.Forms.Application.DoEvents();
                                }

                                // and to hold the red progress bar on 100% for some time further
                                if (PlFCD.CmdGuidProgressListener != null)
                                {
                                    try
                                    {
                                        PlFCD.MessageListener(" ");
                                        // Progress is reported against the Guid of the current
                                        // update element, so an exception from this call, for
                                        // example when no current element is set, ends only this
                                        // block.
                                        PlFCD.CmdGuidProgressListener(PlFCD.CurrentFwUpdateElement.Guid, 100);
                                        Thread.Sleep(400);
                                    }
                                    catch
                                    {
                                    }
                                }
                                for (Int32 i = 0; i < 10; i++)
                                {
                                    Thread.Sleep(500);
                                    System.Windows.Forms.Application.DoEvents();
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
					// CKU check
					fw_update_manager_cmd_list_inventory_load(ProcessId, InventoryUpdateMode.GetNewInventory, 0, out bool ckuFound);
					
					// Create base command list                
                    bool IsNewGoldenCodeArchiveFound;
                    // When a CKU is found in Test mode, the command list is rebuilt from scratch
                    // and reset; otherwise only new version info is added to the existing list,
                    // and the refresh reports whether a new golden code archive was found.
                    if (ckuFound && globalExecutionMode == FwUpdateManagerExecutionMode.Test)
                    {
                        fw_update_manager_cmd_list_refresh(ProcessId, CmdListRefreshMode.CreateNewCmdList, out IsNewGoldenCodeArchiveFound);
                        FwUpdateManagerCmdListReset(ProcessId);
                    }
                    else
                    {
                        fw_update_manager_cmd_list_refresh(ProcessId, CmdListRefreshMode.AddNewVersionInfo, out IsNewGoldenCodeArchiveFound);
                    }

                    
                    
                    // In Test mode, a newly found golden code archive triggers a second full
                    // rebuild and reset so the list includes that archive.
                    if (globalExecutionMode == FwUpdateManagerExecutionMode.Test)
                    {                        
                        if (IsNewGoldenCodeArchiveFound)
                        {                            
                            bool IsNewGoldenCodeArchiveFound1 = false;
                            fw_update_manager_cmd_list_refresh(ProcessId, CmdListRefreshMode.CreateNewCmdList, out IsNewGoldenCodeArchiveFound1);                            
                            FwUpdateManagerCmdListReset(ProcessId);                            
                        }
                    }
                    
                    // In Test mode, InventoryIncomplete is cleared here before the type checks
                    // below, which may set it again; for example, a "MABX" platform with a CKU
                    // found ends up flagged and logged as secured.
                    if (globalExecutionMode == FwUpdateManagerExecutionMode.Test)
                    {
                        PlFCD.InventoryIncomplete = false;
                    }

                    // Reset on every reload.
                    PlFCD.SmartIfPlatformFlashApplStopped = false;

                    // The "DS1007" and "DS1202" types are marked incomplete only when a CKU was
                    // found, while "MABX" is also marked when a new golden code archive was found.
                    if (CommonUtils.FwManagerPlatformTypeCheck(PlFCD, "DS1007") || CommonUtils.FwManagerPlatformTypeCheck(PlFCD, "DS1202"))
                    {
                        if (ckuFound)
                        {
                            PlFCD.InventoryIncomplete = true;                            
                        }
                    }

                    if (CommonUtils.FwManagerPlatformTypeCheck(PlFCD, "MABX"))
                    {
                        // The non-short-circuit | gives the same result as || here, because both
                        // operands are plain booleans that have already been computed.
                        if (ckuFound | IsNewGoldenCodeArchiveFound)
                        {
                            PlFCD.InventoryIncomplete = true;
                        }
                    }


                    if (PlFCD.InventoryIncomplete)
                    {                        
                        LogFileHelper.LogFileWrite(new InfoOutputToLogView("Platform is in secured mode"));                        
                    }
                    
                    // The flag is cleared first, and the old version info is then written once for
                    // this process.
                    if (PlFCD.VersionInfoOnHwChanged)
                    {
                        PlFCD.VersionInfoOnHwChanged = false;
                        LogFileHelper.LogFileVersionsForUpdateWrite(ProcessId, (UInt32)LogFileHelper.logFileVersionInfoType.Old);
                    }
                }
                catch (BaseFwUpdaterDLLException ex)
                {
                    // Both catch paths remove clib access and log an error; a
                    // BaseFwUpdaterDLLException is kept as it is, and any other exception is
                    // replaced by PfHandlingPfInventoryFormatException.
                    clibAccessRemove();
                    LogFileHelper.LogFileWrite(new PlatformAccessError());
                    e = ex;
                }

                catch (Exception)
                {
                    clibAccessRemove();
                    LogFileHelper.LogFileWrite(new PlatformInventoryFormatError());
                    e = new PfHandlingPfInventoryFormatException();
                    

                }

                // The exception is thrown after the try, so the final GUI progress pulses and the
                // closing log line are skipped whenever the reload fails.
                if (e != null)
                {
                    throw e;
                }

                // Sends a blank message, pushes 100 % ten times and then 0 % ten times, clears the
                // current element and pauses 400 ms; any exception ends this sequence and is
                // ignored.
                if (PlFCD.CmdGuidProgressListener != null)
                {
                    try
                    {
                        PlFCD.MessageListener(" ");
                        for (Int32 i = 0; i < 10; i++)      // For a better GUI visibility for SCALEXIO (end).
                            PlFCD.CmdGuidProgressListener(PlFCD.CurrentFwUpdateElement.Guid, 100);
                        for (Int32 i = 0; i < 10; i++)      // For a better GUI visibility for SCALEXIO (end).
                            PlFCD.CmdGuidProgressListener(PlFCD.CurrentFwUpdateElement.Guid, 0);
                        // Cleared only after the pulses, because each progress call above reads
                        // the Guid of this element.
                        PlFCD.CurrentFwUpdateElement = null;
						Thread.Sleep(400);
					}
                    catch
                    {
                    }
                }
                
			}

			// Written when the reload was skipped because the platform was unplugged and after a
			// successful reload, but not after a GUI cancel return or a thrown exception.
			LogFileHelper.LogFileWrite(new InfoOutputToLog("... Refreshing platform inventory information finished."));
        }

        /// <summary>
        /// This function is called to create a new command-list instance (incl. ProcessId), needed for any update (incl. list refresh) of a distinct platform connection.
        /// </summary>       
        /// <returns>Reserved ProcessId</returns>
        public void FwUpdateManagerCmdListCreate(out UInt32 ProcessId)
        {
            // A fresh entry is added to the table, and the key returned by add becomes the
            // ProcessId; if add throws, ProcessId is set to 0 and the following lines work on
            // Pfcds[0].
            PlatformConnectionData PlFCD = new PlatformConnectionData();
            try
            {
                ProcessId = (UInt32)Pfcds.add(PlFCD);
            }
            catch
            {
                ProcessId = 0;
            }
            // Starts false and becomes true when either redistributable string comes back
            // non-empty; for example, an A string found and an empty B string give true with one
            // log line.
            Pfcds[ProcessId].VS2010RedistributableInstalled = false;
            string redistAStr = string.Empty;
            string redistBStr = string.Empty;
            // When the presence check returns false, the flag stays false and only the "not
            // installed" line is logged.
            if (CommonUtils.CheckVS2010edistributablePresence(ref redistAStr, ref redistBStr))
            {
                if (!redistAStr.Equals(string.Empty))
                {
                    LogFileHelper.LogFileWrite(new InfoOutputToLog("Redistributables (A) intalled: " + redistAStr));
                    Pfcds[ProcessId].VS2010RedistributableInstalled = true;
                }
                if (!redistBStr.Equals(string.Empty))
                {
                    LogFileHelper.LogFileWrite(new InfoOutputToLog("Redistributables (B) installed: " + redistBStr));
                    Pfcds[ProcessId].VS2010RedistributableInstalled = true;
                }
            }
            else
            {
                LogFileHelper.LogFileWrite(new InfoOutputToLog("Redistributables not installed."));
            }
            // Set as the inverse of VS2010RedistributableInstalled, so without a detected
            // redistributable old smart archives are marked as not loadable for this entry.
            Pfcds[ProcessId].OldSmartArchiveLoadNotPossible = false;
            if (!Pfcds[ProcessId].VS2010RedistributableInstalled)
            {
                Pfcds[ProcessId].OldSmartArchiveLoadNotPossible = true;
                LogFileHelper.LogFileWrite(new InfoOutputToLog("Old smart archives can not be loaded."));
            }
            else
            {
                LogFileHelper.LogFileWrite(new InfoOutputToLog("Old smart archives can be loaded."));
            }
        }

        /// <summary>
        /// This function is called to delete a particular command-list instance (incl. ProceeId), needed for any update (incl. list refresh) of a distinct platform connection.
        /// </summary>       
        /// <param name="ProcessId">Reserved ProcessId, as returned by FwUpdateManagerCmdListCreate function</param>
        public void FwUpdateManagerCmdListDelete(UInt32 ProcessId)
        {
            try
            {
                // Writes the new version info before the entry is removed; any exception from
                // either call is swallowed, so a logging failure leaves the entry in place and an
                // unknown ProcessId causes no error.
                LogFileHelper.LogFileVersionsForUpdateWrite(ProcessId, (UInt32)LogFileHelper.logFileVersionInfoType.New);
                Pfcds.remove(ProcessId);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Removes every entry without writing version info for any of them, and ignores all
        /// exceptions.
        /// </summary>
        public void FwUpdateManagerCmdListDeleteAll()
        {
            try
            {
                Pfcds.removeAll();
            }
            catch
            {}
        }
        /// <summary>
        /// Picks the message pair for the stop prompt: the "DS1007" and "DS1202" types and smart
        /// API platforms get the application-loaded messages, and all others get the
        /// application-running messages.
        /// </summary>
        public bool FwUpdateManagerCmdListApplStopCheck(UInt32 ProcessId)
        {
            PlatformConnectionData PlFCD = Pfcds[ProcessId];

            if (CommonUtils.FwManagerPlatformTypeCheck(PlFCD, "DS1007") || CommonUtils.FwManagerPlatformTypeCheck(PlFCD, "DS1202") || CommonUtils.SmartAPIUpdatePlatformCheck(PlFCD))   // For SCALEXI and MABR
            {    // The Release 8.5 and later platform module LUs for SCALEXIO, MABX and DS1007/DS1202 contain an explicit APPLSTOP command.
                return FwUpdateManagerCmdListApplStopCheck(ProcessId, new ApplLoaded(), new ApplLoadedDos());
            }
            else   // For DS1006 and VCI
            {    // Old behaviour corresponded to that one of DS1007 and DS1202
               return FwUpdateManagerCmdListApplStopCheck(ProcessId, new ApplRunning(), new ApplRunningDos());
            }
        }

        /// <summary>
        /// Returns true when no application is running, or when the user agrees and the stop
        /// succeeds; returns false on a cancel, a refusal, a failed stop or a recheck that still
        /// finds a running application.
        /// </summary>
        public bool FwUpdateManagerCmdListApplStopCheck(UInt32 ProcessId, BaseMessage userMessage, BaseMessage userMessageDos)
        {
            List<IPlatformObjectBase> PfListBak;

            bool ok = true;
            try
            {
                PlatformConnectionData PlFCD = Pfcds[ProcessId];
                IPlatformInformation pIinfo = PlFCD.Platform as IPlatformInformation;

                // PfListBak receives the platform objects found running, and the same list is
                // later passed to the stop and to the recheck.
                bool PlAppIsRunning = PlatformRunningApplicationCheck(ProcessId, out PfListBak, false);
                Thread.Sleep(150);
                if (PlAppIsRunning)
                {
                    // With a message wrapper, shows userMessage with Cancel as the default button;
                    // a null result counts as None, so only an explicit Cancel refuses.
                    if (MsgWrp != null)
                    {
                        using (IContext ctx = MsgWrp.CreateContext(userMessage))
                        {
                            try { ctx.ContextMessage.DefaultButton = DialogResultCode.Cancel; }  catch  {}
                            if (((torneTec.Common.MessageHandler.DialogResultCode?)ctx.Show() ?? torneTec.Common.MessageHandler.DialogResultCode.None) == DialogResultCode.Cancel)
                              ok = false;
                        }
                    }
                    else
                    {
                      // Without a wrapper, the text of the DOS message goes to YesNoDialog; if
                      // that delegate is null, no prompt appears and the stop goes ahead.
                      string ErrMsg = LogFileHelper.MessageStringGet(userMessageDos);
                      if (PlFCD.YesNoDialog != null && !PlFCD.YesNoDialog(ErrMsg))
                        ok = false;
                    }

                    if (ok)
                    {
                        try
                        {
                            PlatformApplicationStop(ProcessId, PfListBak);
                            // A failed stop or a recheck that still finds a running application
                            // sets ok to false.
                            if (PlatformRunningApplicationReCheck(PfListBak))
                            {
                                throw new Exception();
                            }
                        }
                        catch
                        {
                            ok = false;
                        }
                    }
                }
            }
            catch
            {
                // Any failure outside the inner stop block reaches the caller as a plain Exception
                // with no inner exception.
                throw new Exception();
            }
            return (ok);
        }

        /// <summary>
        /// Copies the elements, sorts them by UpdateOrder and uses those values as command-list
        /// indices; for example, UpdateOrder values 5, 2 and 7 give indices [2, 5, 7] and an
        /// UpdateElementCount of 3, and the counter restarts at 0.
        /// </summary>
        public bool FwUpdateManagerCmdListStartPrepare(UInt32 ProcessId, IEnumerable<IFwUpdateElement> UpdateElements)
        {
            PlatformConnectionData PlFCD;
            List<IFwUpdateElement> tmpUpdateElements = new List<IFwUpdateElement>();
            List<uint> tmpCmdListIndicesList = new List<uint>();

            PlFCD = Pfcds[ProcessId];
            // After a GUI cancel, the stored output messages are replaced with an empty dictionary
            // so messages from the cancelled run are not carried over.
            if (PlFCD.GUIUpdateCancelFlag)
            {
                PlFCD.OutputMessagesMemory = new Dictionary<string, string>();
            }

            foreach (IFwUpdateElement tmpFwUpdateElement in UpdateElements)
            {
                tmpUpdateElements.Add(tmpFwUpdateElement);
            }

            tmpUpdateElements = tmpUpdateElements.OrderBy(x => x.UpdateOrder).ToList();     // Temp. lists needed for order safety / by UpdateOrder.

            for (int i = 0; i < tmpUpdateElements.Count; i++)
            {
                tmpCmdListIndicesList.Add((uint)tmpUpdateElements[i].UpdateOrder);
            }
            PlFCD.UpdateElementCount = (uint)tmpUpdateElements.Count;
            PlFCD.UpdateElementCounter = 0;

            bool retSub = FwUpdateManagerCmdListStartPrepare(ProcessId, tmpCmdListIndicesList);
            
            return retSub;
        }

        /// <summary>
        /// Returns true when the update may start and false on a user refusal or a blocking
        /// condition, and throws when the inventory is inconsistent or when the platform is in
        /// update mode with no message wrapper.
        /// </summary>
        public bool FwUpdateManagerCmdListStartPrepare(UInt32 ProcessId, List<uint> CmdListIndexList)
        {
            PlatformConnectionData PlFCD;
            uint tmpUpdateSequenceDuration;
            bool yesNo;
            bool retVal = true;

            PlFCD = Pfcds[ProcessId];
            // With a wrapper, an inconsistent inventory shows a dialog and then always throws
            // ArcHandlingArcFormatException, whatever the user chooses; without a wrapper this
            // check is skipped.
            if (PlFCD.InventoryConsistencyError && CurrentInstance.MsgWrp != null)         // Not for undefined platform type ("RTI") ...
            {
                using (IContext archiveInvalidContext = CurrentInstance.MsgWrp.CreateContext(new InventoryInconsistentError())) // To avoid message interruption.
                {
                    DialogResultCode dlgRes1 = (DialogResultCode) archiveInvalidContext.Show();
                }
                throw new ArcHandlingArcFormatException();
            }
            // A smart API platform whose sequence failed while the new-version check was ignored
            // is treated as in update mode: a dialog and false with a wrapper, an exception
            // without one.
            if (CommonUtils.SmartAPIUpdatePlatformCheck(PlFCD) && PlFCD.SCALEXIOUpdateSequenceFailed && PlFCD.SCALEXIOIgnoreNewVersionCheck)
            {
                if (CurrentInstance.MsgWrp != null)
                {
                    using (IContext modIllContext = CurrentInstance.MsgWrp.CreateContext(new PlatformInUpdateMode()))
                    {
                        DialogResultCode dlgRes1 = (DialogResultCode) modIllContext.Show();
                    }
                    retVal = false;
                }
                else
                {
                    throw new PfHandlingPfInUpdateModeException();
                }
            }
            if (retVal)
            {
                // Each selected index is removed from a copy of the unequal-version map, and the
                // unsupported-hardware messages are posted only if no key remains; for example,
                // keys {3, 4} with selected [3, 4, 6] post them, while selected [3] leaves {4} and
                // posts nothing.
                if (PlFCD.notSupportedHardwareUserInfoMessages != null && PlFCD.notSupportedHardwareUserInfoMessages.Count != 0 && PlFCD.UnequalFwVersionUpdOrderValues != null)
                {
                    Dictionary<int, string> tmpDict = new Dictionary<int, string>(PlFCD.UnequalFwVersionUpdOrderValues);
                    foreach (uint j in CmdListIndexList)
                    {
                        string tmpStr = string.Empty;
                        if (tmpDict.TryGetValue(Convert.ToInt32(j), out tmpStr))
                        {
                            tmpDict.Remove(Convert.ToInt32(j));
                        }
                    }
                    // This branch needs a message wrapper.
                    if (tmpDict.Count == 0 && CurrentInstance.MsgWrp != null)
                    {
                        // A lazy context is held open while each unsupported-hardware text is
                        // submitted as its own info message with an OK result.
                        using (var cxtCtx = CurrentInstance.MsgWrp.CreateLazyContext(new IDS_FW_MANAGER_USER_MESSAGE_CONTEXT()))
                        {
                            foreach (string i in PlFCD.notSupportedHardwareUserInfoMessages)
                            {
                                IComParameterList sp = new ComParameterList();
                                sp.AddParameter(i);
                                CurrentInstance.MsgWrp.SubmitAndForget((ushort)MessageHandlerTargetComTypeCode.Context,
                                    (ushort)MessageCodes.IDS_MHRCODE_CODE_CONTEXT_INFOMSG, (byte)DialogResultCode.OK,
                                    sp, (ushort)LogEntryMessageTypeCodes.MSG_INFO, 0, "FwUpdateManager");
                            }
                        }
                    }
                }

                // Both reset before the checks so that a new server start and the first-time GUI
                // state apply to this run.
                PlFCD.FirstUpdateServerStartCall = 0;
                PlFCD.GuiToolUpdateSequenceStarted1stTime = false;
                
                // A failed golden code archive check only sets false and does not return, so the
                // HWC ID messages below can still appear.
                if(!FwUpdateManagerCmdListGoldenCodeArchiveCheck(ProcessId))
                    retVal = false;

                // An HWC ID error is handled only when a wrapper exists: with no stored text it
                // shows the invalid HWC ID dialog with Cancel as default, and otherwise it submits
                // the stored text as an info message; either way the start is refused.
                if (PlFCD.SCALEXIOHwcIdErrorElementName != null && MsgWrp != null)
                {
                    if (PlFCD.SCALEXIOHwcIdErrorElementMsg == null)
                    {
                        using (IContext ctx = MsgWrp.CreateContext(new SCALEXIOInvalidHWCID(PlFCD.SCALEXIOHwcIdErrorElementName)))
                        {
                            try
                            {
                                ctx.ContextMessage.DefaultButton = DialogResultCode.Cancel;
                            }
                            catch
                            { }
                            DialogResultCode res = (DialogResultCode) ctx.Show();
                        }
                    }
                    else
                    {
                        using (var archiveInstErrorContext =
                            CurrentInstance.MsgWrp.CreateLazyContext(new IDS_FW_MANAGER_USER_MESSAGE_CONTEXT()))
                        {
                            IComParameterList sp = new ComParameterList();
                            sp.AddParameter(PlFCD.SCALEXIOHwcIdErrorElementMsg);
                            CurrentInstance.MsgWrp.SubmitAndForget((ushort) MessageHandlerTargetComTypeCode.Context,
                                (ushort) MessageCodes.IDS_MHRCODE_CODE_CONTEXT_INFOMSG, (byte) DialogResultCode.OK, sp,
                                (ushort) LogEntryMessageTypeCodes.MSG_INFO, 0, "FwUpdateManager");
                        }
                    }
                    retVal = false;
                }
                // The cancel flag is cleared whatever the outcome, so a later inventory reload
                // does not take the cancel path.
                PlFCD.GUIUpdateCancelFlag = false;
                // Copies a set partly-supported state into its flag; nothing here clears that flag
                // when the state is false.
                if (PlFCD.ReservedPlatformArchivePartlySupported)
                {
                    PlFCD.ReservedPlatformArchivePartlySupportedFlag = true;
                }
                // The running-application prompt and stop happen only in Test mode, and only when
                // no earlier check has already refused.
                if (globalExecutionMode == FwUpdateManagerExecutionMode.Test)
                {
                    if (retVal)
                    {
                        retVal = FwUpdateManagerCmdListApplStopCheck(ProcessId);
                    }
                }
                if (retVal)
                {
                    // For the "DS1007" and "DS1202" types, starts the update server process,
                    // connects on the configured port and initializes it with the data directory
                    // and this assembly's directory.
                    if ((CommonUtils.FwManagerPlatformTypeCheck(PlFCD, "DS1007")) || (CommonUtils.FwManagerPlatformTypeCheck(PlFCD, "DS1202")))
                    {
                        try
                        {
                            uint updSrvStartRetVal = fw_update_manager_update_server_process_start(ProcessId,
                                PlFCD.FWDataDirectoryAbsolute);
                        }
                        catch
                        {
                            ShowErrorMessage(new CommonRootInvLdError());
                            throw new Exception();
                        }

                        // Strips a leading "file:\" prefix by taking the part after the first
                        // occurrence; for example, "file:\dir\sub" splits into "" and "dir\sub",
                        // and the second part is kept.
                        string fwMgrInstancePath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                        if (fwMgrInstancePath.StartsWith(@"file:\"))
                        {
                            fwMgrInstancePath = fwMgrInstancePath.Split(new string[] {@"file:\"}, StringSplitOptions.None)[1];
                        }

                        UInt32 updSrv_Id;
                        LogFileHelper.LogFileWrite(new InfoOutputToLog("Connecting to update server."));
                        PlFCD.BaseFwUpdater.fw_updater_cmd_server_start(PlFCD.updateServerPort.ToString(), out updSrv_Id);
                        PlFCD.UpdateServerId = updSrv_Id;
                        // A server id of UInt32.MaxValue means the connection failed, so the
                        // server process is terminated, an error is shown and an exception is
                        // thrown.
                        if (updSrv_Id == UInt32.MaxValue)
                        {
                            fw_update_manager_server_process_terminate(ProcessId, true);
                            LogFileHelper.LogFileWrite(new InfoOutputToLog(
                                "Could not establish connection to update server. Terminating update process."));
                            ShowErrorMessage(new CommonRootInvLdError());
                            throw new Exception();
                        }

                        LogFileHelper.LogFileWrite(new InfoOutputToLog("Initializing update server."));
                        PlFCD.BaseFwUpdater.fw_updater_cmd_server_init(updSrv_Id, PlFCD.FWDataDirectoryAbsolute, fwMgrInstancePath);

                    }

                    // Only smart API platforms keep a planned index list, and a null argument
                    // falls back to the entry's own CmdListIndexList; all other platforms have it
                    // cleared.
                    if (CommonUtils.SmartAPIUpdatePlatformCheck(PlFCD))
                    {
                        if(CmdListIndexList == null)
                            PlFCD.PlannedCmdListIndexList = PlFCD.CmdListIndexList;
                        else
                            PlFCD.PlannedCmdListIndexList = CmdListIndexList;
                    }
                    else
                        PlFCD.PlannedCmdListIndexList = null;


                    // With only the default archive available the start is refused; the
                    // message is shown only when a message wrapper exists.
                    if (PlFCD.defaultArchiveFlag)
                    {
                        // Without a wrapper, the start is still refused but no message is shown.
                        if (MsgWrp != null)
                        {
                            using (IContext noArchAvlbWarn = MsgWrp.CreateContext(new NoArchiveAvailableError()))
                            {
                                DialogResultCode tmpDialogResult = (DialogResultCode) noArchAvlbWarn.Show();
                            }
                        }
                        retVal = false;
                    }
                    else if (!CommonUtils.SmartAPIUpdatePlatformCheck(PlFCD))
                    {
                        // Only platforms outside the smart API check query the expected duration,
                        // and yesNo says whether the user must confirm; with a wrapper the dialog
                        // defaults to Cancel, and with neither a wrapper nor YesNoDialog the
                        // update proceeds.
                        FwUpdateManagerCmdUpdateDurationGet(ProcessId, CmdListIndexList, out tmpUpdateSequenceDuration, out yesNo);
                        if (yesNo)
                        {
                            if (MsgWrp != null)
                            {
                                using (IContext longUpdDurCtx = MsgWrp.CreateContext(new LongUpdateDuration((int) tmpUpdateSequenceDuration)))
                                {
                                    try
                                    {
                                        longUpdDurCtx.ContextMessage.DefaultButton = DialogResultCode.Cancel;
                                    }
                                    catch
                                    {
                                    }
                                    if (((torneTec.Common.MessageHandler.DialogResultCode?)longUpdDurCtx.Show() ?? torneTec.Common.MessageHandler.DialogResultCode.None) == DialogResultCode.Cancel)
                                        retVal = false;
                                }
                            }
                            else
                            {
                                if (PlFCD.YesNoDialog != null)
                                {
                                    string errMsg = LogFileHelper.MessageStringGet(
                                        new LongUpdateDurationDos((int) tmpUpdateSequenceDuration));
                                    if (!PlFCD.YesNoDialog(errMsg))
                                    {
                                        retVal = false;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// The parameter reaches the forwarded call only through SelectedUpdateCommandParameter on
        /// the entry, because the forwarded overload receives a null element.
        /// </summary>
        public void FwUpdateManagerCmdListStart(uint ProcessId, FWCommand Command, FWCommandModifier CommandModifier, uint CmdListIndex, string CommandParameter)
        {
            PlatformConnectionData PlFCD = Pfcds[ProcessId];
            PlFCD.SelectedUpdateCommandParameter = CommandParameter;
            FwUpdateManagerCmdListStart(ProcessId, Command, CommandModifier, CmdListIndex, (IFwUpdateElement)null);
        }

        /// <summary>
        /// Forwards with a null element and leaves SelectedUpdateCommandParameter at whatever value
        /// it already had.
        /// </summary>
        public void FwUpdateManagerCmdListStart(uint ProcessId, FWCommand Command, FWCommandModifier CommandModifier, uint CmdListIndex)
        {
            FwUpdateManagerCmdListStart(ProcessId, Command, CommandModifier, CmdListIndex, (IFwUpdateElement)null);
        }

        /// <summary>
        /// The command-list index is taken from the element's UpdateOrder, so an element with
        /// UpdateOrder 4 runs index 4; FwUpdateElement must not be null.
        /// </summary>
        public void FwUpdateManagerCmdListStart(UInt32 ProcessId, FWCommand Command, FWCommandModifier CommandModifier, IFwUpdateElement FwUpdateElement)
        {
            FwUpdateManagerCmdListStart(ProcessId, Command, CommandModifier, (uint)FwUpdateElement.UpdateOrder, FwUpdateElement);
        }        
#endregion
    }
} // END of namespace torneTec.PlatformManagement.FwUpdateManager
