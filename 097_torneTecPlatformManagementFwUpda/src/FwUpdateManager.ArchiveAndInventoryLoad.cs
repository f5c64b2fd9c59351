/*
 * Loads a firmware archive and the connected platform's inventory for one process, and offers
 * helpers that find the newest installed archive set, reset the update command list and total the
 * expected update durations. The main load method works on the per-process record taken from Pfcds
 * by ProcessId. It clears that record's flags, fetches connection info, and picks an archive: the
 * one passed in, an installed archive matching the release, or the bundled default. It then
 * extracts the archive through FwArchiveHandler, stores the extracted parameters, reads the
 * inventory, builds the refresh command list and calls the reset helper. Failures are logged and
 * turned into archive or platform handling exceptions, some of them collapsed into
 * ArcHandlingCommonException.
 */
namespace torneTec.PlatformManagement.FwUpdateManager
{
    using System;
    using System.IO;

    using torneTec.Common.MessageHandler.MessageWrapper;
    using torneTec.Common.MessageHandler.ComAdapter;
    using torneTec.InterfaceDefinitions.PlatformManagement;
    using torneTec.PlatformManagement.FwUpdateManager.Messages;
    using System.Collections.Generic;
    using torneTec.Common.MessageHandler;


/// <summary>
///  Class implements firmware update manager dll (class FwUpdateManager).
///  All methods needed for the update process are implemented here (dll part -> library).
/// </summary>
    public partial class FwUpdateManager : IFwUpdateManager, IDisposable, IFwUpdateManagerCmdTool
    {
        #region dll methods (library methods)

        /// <summary>
        ///  This function returns absolute path to installed firmware archives (root path).
        /// </summary>
        public void FwUpdateManagerLatestInstalledFirmwareArchivesPathGet(out string FwArchivePath)
        {
            // Any exception while querying the session manager, including from Initialize or from
            // enumerating its sets, is swallowed by the catch below and reported as a null path.
            try
            {
                torneTec.SessionManager.Interfaces.ISessionManager sessionManager = torneTec.SessionManager.SessionManagerFactory.CreateInstance();
                // The best version so far starts at 0.0.0, and every comparison below is strict.
                // So a set whose version is exactly 0.0.0 is never chosen, and a later set with
                // the same version as the current best does not replace it.
                int tempMajorVersion = 0;
                int tempMinorVersion = 0;
                int tempMaintanenceVersion = 0;
                string actualArchiveMainDir = null;
                bool updateActualArchiveMainDir = false;
                bool fwArchiveFoundFlag = false;
                // Initialize is called before InstallationSets is read, and the loop below relies
                // on that order.
                sessionManager.Initialize();
                foreach (torneTec.SessionManager.Interfaces.IInstallationSet installationSet in sessionManager.InstallationSets)
                {
                    // Only installation sets of the FlashFirmwareArchive kind are considered;
                    // other kinds leave the stored best version untouched.
                    if (installationSet.Type == torneTec.SessionManager.Interfaces.Enums.InstallationSetKind.FlashFirmwareArchive)
                    {
                        // Both flags are cleared for every candidate set so that a decision made
                        // for an earlier set cannot carry over to this one.
                        updateActualArchiveMainDir = false;
                        fwArchiveFoundFlag = false;

                        foreach (torneTec.SessionManager.Interfaces.IProduct baseProduct in installationSet.Products)
                        {
                            // A set counts as an archive set when at least one product's unique
                            // name contains FwArchive anywhere, matched case-sensitively; the
                            // search stops at the first hit.
                            if (baseProduct.UniqueName.IndexOf("FwArchive") >= 0 )
                            {
                                fwArchiveFoundFlag = true;
                                break;
                            }
                        }

                        if (fwArchiveFoundFlag)
                        {
                            // Versions are compared field by field, major first, then minor, then
                            // maintenance. With a stored best of 2.1.0, a set 2.0.9 is rejected at
                            // the minor step, while 2.1.3 passes at the maintenance step and
                            // replaces it.
                            if (installationSet.MajorVersion > tempMajorVersion)
                            {
                                updateActualArchiveMainDir = true;
                            }
                            else if (installationSet.MajorVersion == tempMajorVersion)
                            {
                                if (installationSet.MinorVersion > tempMinorVersion)
                                {
                                    updateActualArchiveMainDir = true;
                                }
                                else if (installationSet.MinorVersion == tempMinorVersion)
                                {
                                    if (installationSet.MaintenanceVersion > tempMaintanenceVersion)
                                    {
                                       updateActualArchiveMainDir = true;
                                    }
                                }
                            }

                            if (updateActualArchiveMainDir)
                            {
                                // All three version parts and the root directory are stored
                                // together, so the next comparison is always against the set whose
                                // directory is currently held.
                                tempMajorVersion = installationSet.MajorVersion;
                                tempMinorVersion = installationSet.MinorVersion;
                                tempMaintanenceVersion = installationSet.MaintenanceVersion;
                                actualArchiveMainDir = installationSet.RootDirectory;
                            }
                        }
                    }
                }
                // If no set qualified, the path stays null; callers get null both for this case
                // and after an exception, and only the no-archive case writes a log entry.
                FwArchivePath = actualArchiveMainDir;
                if (FwArchivePath == null)
                {
                    LogFileHelper.LogFileWrite(new InfoOutputToLog("No installed archives found."));
                }
            }
            catch
            {
                // The out parameter must be assigned on this path too, since the exception can
                // occur before the assignment in the try block.
                FwArchivePath = null;
            }
        }

        /// <summary>
        ///  This function selects the current used archive used (file) and creates archive command list (library).
        /// </summary>
        public bool FwUpdateManagerCmdListArchiveAndInventoryLoad(UInt32 ProcessId, IPlatformObjectBase Platform, string FwArchiveFilename, out string SelectedArchiveFilename, string PlatformTypeName)
        {
            // Passes no parent platform and inventory mode 0, so the Smart API retry tied to mode
            // 3 never runs and the active-release check can still apply.
            return FwUpdateManagerCmdListArchiveAndInventoryLoad(ProcessId, null, Platform, FwArchiveFilename, 0, out SelectedArchiveFilename, PlatformTypeName);
        }

        /// <summary>
        ///  This function selects the current used archive used (file) and creates archive command list (library).
        /// </summary>
        public bool FwUpdateManagerCmdListArchiveAndInventoryLoad(UInt32 ProcessId, IPlatformObject ParentPlatform, IPlatformObjectBase Platform, string FwArchiveFilename, UInt32 InventoryMode, out string SelectedArchiveFilename, string PlatformTypeName)
        {
            // Path of the FW data must be provided relative to the executable path and the platform connection data.

            PlatformConnectionData pfPriData;

            List<Dictionary<string, object>> FWParaDArray = null;
            String actualArchiveDir = "";
            String ImDataDirRelative = null;
            String ImDataDirAbsolute = null;
            Dictionary<string, string> s_ConnectInfo = null;
            IBaseFwUpdaterWrapper BaseFwUpdater;
            // Holds an exception chosen by the outer catch clauses so it is thrown after the try
            // block; exceptions matched by no specific clause are thrown directly instead.
            Exception throwException = null;
            // Becomes the return value; it turns true only when the DS1103 application stop check
            // fails, and then the inventory is not loaded.
            bool failure = false;

            // Set first so the out parameter has a value on every return path, including the
            // branch where another instance is running.
            SelectedArchiveFilename = string.Empty;


            // Per-process connection record; every flag and result below is written into this
            // shared object, which later calls for the same ProcessId read.
            pfPriData = Pfcds[ProcessId];
            

            // Only a call with no platform objects and no archive name resets the global mode to
            // GUI_MODE; other calls keep the earlier mode, which later decides between DOS message
            // output and GUI exceptions.
            if ((ParentPlatform == null) && (Platform == null))
            {
                if ((FwArchiveFilename == null) || (FwArchiveFilename == string.Empty))
                {
                    //Reset the Global execution mode variable.
                    globalExecutionMode = FwUpdateManagerExecutionMode.GUI_MODE;
                }
            }

            // The archive handler is reset before the instance check, so it is cleared even when
            // another instance is found and the load is skipped.
            FwArchiveHandler.Reset();

            LogFileHelper.LogFileWrite(new InfoOutputToLog("Reading firmware archive and getting platform inventory information start ..."));

            // When FwManagerInstanceCheck returns false the load proceeds; when it returns true,
            // the else branch only re-enables platform access and marks the archive handler
            // uninitialized, and the method returns false without reading an archive.
            if (FwManagerInstanceCheck(false, MsgWrp) == false)
            {
                try
                {
                    // Every per-process state flag is reset here so that results from a previous
                    // archive or update run for this ProcessId do not leak into the new load.
                    pfPriData.ParentPlatform = ParentPlatform;

                    pfPriData.PlatformAccessAllowed = true;

                    //A flag which represents whether to prompt for platform reboot or not.
                    pfPriData.GuiToolUpdateSequenceStarted1stTime = false;

                    /*A static variable to store that the update sequence for the current process is started. This is done because, the update process may triggered only once during the inventory refresh*/
                    pfPriData.updateSequenceStarted = false;

                    pfPriData.UpdateSequenceFailed = false;

                    //A flag representing whether any error has occurred during the update in the silent mode.
                    pfPriData.ErrorOccurredDuringSilentUpdate = false;

                    /*A flag which represents whether update is  started in silent mode(through command line) or not.*/
                    pfPriData.DosToolSilentMode = false;

                    pfPriData.InventoryIncomplete = false;

                    //Flag to indicate the golden code/default archive is used to update the firmware and base firmware of the platform
                    pfPriData.goldenCodeArchiveFlag = false;

                    //Flag to indicate the default archive is used to update the firmware and base firmware of the platform
                    pfPriData.defaultArchiveFlag = false;
                    pfPriData.SmartIfPlatformDisablePlatformReboot = false;
                    pfPriData.SmartIfPlatformScriptRebootTriggered = false;

                    // Golden code, custom firmware and boot firmware markers all start cleared for
                    // this load.
                    pfPriData.mabxIOModuleInGoldenCodeDueToPLDErrorFlag = false;
                    pfPriData.customFirmwarePresent = false;
                    pfPriData.customFirmwarePreserve = false;
                    pfPriData.mabxIOModuleInGoldenCodeFlag = false;
                    pfPriData.mabxBaseBoardInGoldenCodeFlag = false;
                    pfPriData.BootFirmwareCorrupt = false;

                    //initialize (preset) privateData
                    pfPriData.SCALEXIORebootWaitDuration = 10;
                    // The reboot wait duration preset here may be replaced by a value from the
                    // archive once it is extracted.
                    pfPriData.SCALEXIORebootWaitTerminate = false;
                    pfPriData.SCALEXIOIgnoreNewVersionCheck = false;


                    pfPriData.SCALEXIOHwcIdErrorElementName = null;
                    pfPriData.SCALEXIOHwcIdErrorElementMsg = null;


                    pfPriData.ReservedPlatformArchivePartlySupported = false;         // = global
                    pfPriData.ReservedPlatformArchivePartlySupportedFlag = false;     // die 1. Nachricht wurde noch nicht gemeldet

                    pfPriData.SCALEXIORebootWaitTimeoutDisable = false;
                    pfPriData.SCALEXIOUpdateSequenceFailed = false;
                    pfPriData.SCALEXIOUpdateSequenceSkippedCompletely = false;
                    pfPriData.SCALEXIOUpdateTransferAdditionalFirmwareFilesSkipped = false;
                    pfPriData.SCALEXIORebootWaitTimeoutOccurred = false;
                    // CRC starts at 0 and EscapeCharaterImDataAvailable starts true; for Smart API
                    // platforms the latter is recomputed after extraction from whether the archive
                    // carries UPDATE_CMD_REBOOT_WAIT_DURATION.
                    pfPriData.CurrentArchiveCRC = 0;
                    pfPriData.EscapeCharaterImDataAvailable = true;
                    pfPriData.DS1007DS1202RPCArchiveAvailable = false;
                    pfPriData.RPCServerDLLFileName = String.Empty;

                    



                    pfPriData.CurrentFwUpdateElementProgressOld = 9999;
                    pfPriData.CurrentFwUpdateElement = null;
                    pfPriData.SelectedUpdateCommandParameter = string.Empty;
                    pfPriData.FirstStatusGetCall = 0;
                    pfPriData.FirstUpdateServerStartCall = 0;

                    //Initialize inventory consistency error flag to false
                    pfPriData.InventoryConsistencyError = false;

                    pfPriData.archiveSupportsUserInfo = false;

                    pfPriData.internalBaseFwUpdaterMode = false;

                    pfPriData.Platform = Platform;

                    pfPriData.archiveSupports32Bit = false;
                    pfPriData.archiveSupports64Bit = false;

                    pfPriData.GUIUpdateCancelFlag = false;

                    pfPriData.ArchiveAndInstalledOsMismatch = false;
                    pfPriData.InstalledOsIsLinux = false;
                    pfPriData.ArchiveOsIsLinux = false;

                    pfPriData.AvoidUserRebootMessage = false; // default
                    pfPriData.ArchiveSupportsAutomaticReboot = false;


                    // New collections are allocated so that progress states and
                    // unsupported-hardware messages from a previous load are dropped rather than
                    // appended to.
                    pfPriData.CurrentProgressStates = new Dictionary<int, UInt32>();
                    pfPriData.notSupportedHardwareUserInfoMessages = new List<string>();


                    // The process bitness picks which update server executable name is stored;
                    // that name is used later when logging a failed server communication.
                    if (Environment.Is64BitProcess)
                    {
                        pfPriData.fwManagerIs64BitProcess = true;

                        pfPriData.updateServerName = "FwManager64Ctrl1.exe";
                        LogFileHelper.LogFileWrite(new InfoOutputToLog("Firmware Manager is executed as 64bit process."));
                    }
                    else
                    {
                        pfPriData.fwManagerIs64BitProcess = false;

                        pfPriData.updateServerName = "FwManagerCtrl1.exe";
                        LogFileHelper.LogFileWrite(new InfoOutputToLog("Firmware Manager is executed as 32bit process."));
                    }

                    // Any exception from the connection lookup is replaced by
                    // PfHandlingPfAccessException, which the outer catch logs as a platform access
                    // error and passes on.
                    try
                    {
                        // With a platform object, the connection info comes from that object.
                        // Without one, the platform type name alone is used and also becomes the
                        // archive directory name. With neither, PlatformConnectionInfo keeps
                        // whatever the record already held.
                        if (Platform != null)
                        {
                            FwUpdateManagerConnectionInfoGet(ParentPlatform, Platform, out s_ConnectInfo);
                            pfPriData.PlatformConnectionInfo = s_ConnectInfo;
                        }
                        else
                        {
                            if(PlatformTypeName != null)
                            {
                                FwUpdateManagerConnectionInfoGet(ParentPlatform, null, out s_ConnectInfo, PlatformTypeName);
                                pfPriData.PlatformConnectionInfo = s_ConnectInfo;
                                actualArchiveDir = PlatformTypeName;   
                            }
                        }  
                    }
                    catch
                    {
                        throw new PfHandlingPfAccessException();
                    }



                    // The installed or default archive search runs only when no archive name was
                    // passed (null, not empty) and connection info exists; an empty string goes to
                    // the selected-archive branch below.
                    if ((FwArchiveFilename == null) && (pfPriData.PlatformConnectionInfo != null))
                    {
                        #region select default archive file name
                        SortedDictionary<string, SortedDictionary<string, Dictionary<string, string>>> sortedMatrixDictionary = new SortedDictionary<string, SortedDictionary<string, Dictionary<string, string>>>();

                        Dictionary<string, string> selectedArchiveInfo = new Dictionary<string, string>();
                        bool activeReleaseTagInArchivesFound = false;

                        string activeReleaseTag = String.Empty;

                        //If the version is not yet specified as parameter, read it from ControlDesk platform archives.

                        if (pfPriData.PlatformConnectionInfo.TryGetValue("PlatformType", out actualArchiveDir))
                        {
                            // Looks up installed archives for the platform type from the
                            // connection info; actualArchiveDir is overwritten with that type
                            // string and reused below for the Smart API check and the default
                            // archive lookup.
                            FwUpdateManagerInstalledArchivesInfoGet(CommonUtils.FwManagerPlatformTypeStringToPlatformTypeConvert(actualArchiveDir), out sortedMatrixDictionary, out selectedArchiveInfo, out activeReleaseTagInArchivesFound, out activeReleaseTag);
                            // For Smart API platforms in inventory mode 3, a failed first lookup
                            // is retried through the overload taking an extra true argument; other
                            // modes keep the null selection.
                            if ((selectedArchiveInfo == null) && (CommonUtils.SmartAPIUpdatePlatformCheck(pfPriData) == true) && (InventoryMode == 3)) // if normal method is unsuccessful try to read it without special environment
                            {
                                FwUpdateManagerInstalledArchivesInfoGet(CommonUtils.FwManagerPlatformTypeStringToPlatformTypeConvert(actualArchiveDir), true, out sortedMatrixDictionary, out selectedArchiveInfo, out activeReleaseTagInArchivesFound, out activeReleaseTag);
                            }

                            string rootDirTemp;
                            string nameTemp;
                            if (selectedArchiveInfo != null)
                            {
                                // A path is built only when both ROOT_DIRECTORY and FILENAME are
                                // present; otherwise FwArchiveFilename stays null and the default
                                // archive is loaded below.
                                if (selectedArchiveInfo.TryGetValue("ROOT_DIRECTORY", out rootDirTemp) && selectedArchiveInfo.TryGetValue("FILENAME", out nameTemp))
                                {
                                    FwArchiveFilename = Path.Combine(rootDirTemp, nameTemp);
                                }
                            }
                            
                        }

                        // The release tag is only logged here; it matters again in the Smart API
                        // check that follows.
                        if (activeReleaseTag != String.Empty)
                        {
                            LogFileHelper.LogFileWrite(new InfoOutputToLog("Active torneTec release: " + activeReleaseTag));
                        }
                        else
                        {
                            LogFileHelper.LogFileWrite(new InfoOutputToLog("Active release not defined."));
                        }

                        // For Smart API platform types in GUI mode, finding no release archive is
                        // an error instead of a fallback; mode 3 and non-GUI modes fall through to
                        // the default archive. A tag found in installed archives means an
                        // unsupported release, an empty tag means none is set, otherwise the
                        // release's archive is missing.
                        if ((CommonUtils.SmartAPIUpdatePlatformCheck(actualArchiveDir) == true) && (FwArchiveFilename == null) && (globalExecutionMode == FwUpdateManagerExecutionMode.GUI_MODE) && (InventoryMode != 3))
                        {
                            if (activeReleaseTagInArchivesFound)
                            {
                                LogFileHelper.LogFileWrite(new InfoOutputToLog("Current active release is not supported by Firmware Manager."));
                                throw new ArcHandlingActiveReleaseNotSupportedException();
                            }

                            if (activeReleaseTag == String.Empty)
                            {
                                throw new ArcHandlingActiveReleaseNotSpecifiedException();
                            }

                            LogFileHelper.LogFileWrite(new InfoOutputToLog("Could not find archive belonging to the active release (" + activeReleaseTag + ")"));
                            throw new ArcHandlingActiveReleaseArchiveNotFoundException();
                        }
                        #endregion select default archive file name


                        // next to an active version above the default version archive will be taken
                        // FwArchiveFilename == null> there is no active archive -> load default archive
                        if (FwArchiveFilename == null)
                        {
                            LogFileHelper.LogFileWrite(new InfoOutputToLog("Loading default archive."));
                            try
                            {
                                // In the default case the caller receives the text Not available
                                // instead of a file name.
                                SelectedArchiveFilename = "Not available";

                                string tempActualArchiveDir = actualArchiveDir;

                                // For the SCALEXIO and ES5XXHW platform types, the default archive
                                // is looked up under the SCALEXIOHPHW directory name instead of
                                // the platform's own.
                                if (CommonUtils.FwManagerPlatformTypeCheck(pfPriData, PfmPlatformType.SCALEXIO.ToString()) || CommonUtils.FwManagerPlatformTypeCheck(pfPriData, PfmPlatformType.ES5XXHW.ToString()))
                                {
                                    tempActualArchiveDir = PfmPlatformType.SCALEXIOHPHW.ToString();
                                }

                                // The default archive is searched relative to the folder of the
                                // running executable, using the FwArchiveDefault argument.
                                FwUpdateManagerFwArchiveFileNameGet(tempActualArchiveDir, Path.GetDirectoryName(
                                                              System.Windows.Forms.Application.ExecutablePath), "FwArchiveDefault", out FwArchiveFilename);

                                // A null or empty result, or any exception from the lookup, ends
                                // as ArcHandlingDefaultArcNotFoundException; the outer catch logs
                                // it and the caller receives ArcHandlingCommonException.
                                if ((FwArchiveFilename == null) || (FwArchiveFilename == string.Empty))
                                {
                                    throw new ArcHandlingDefaultArcNotFoundException();
                                }
                                else
                                {
                                    // With this flag set, the default archive also serves as the
                                    // second archive passed to the extraction step.
                                    pfPriData.defaultArchiveFlag = true;                         // default archive selected
                                }
                            }
                            catch
                            {
                                throw new ArcHandlingDefaultArcNotFoundException();
                            }




                        }
                        else
                        {
                            try
                            {
                                // The caller gets only the file name without its directory, while
                                // the full path stays in FwArchiveFilename and is stored as
                                // ArchiveFilenameAbsolute at the end.
                                SelectedArchiveFilename = Path.GetFileName(FwArchiveFilename);
                            }
                            catch
                            {
                                throw new ArcHandlingArcNotFoundException();
                            }
                        }
                    }
                    else // selected archive
                    {
                        try
                        {
                            // A relative name is resolved against the current working directory,
                            // not the executable folder. A null name, meaning no archive was
                            // passed and no connection info exists, makes GetFullPath throw, which
                            // ends as ArcHandlingArcNotFoundException.
                            if (!Path.IsPathRooted(FwArchiveFilename))
                            {
                                FwArchiveFilename = Path.GetFullPath(FwArchiveFilename);
                            }

                            // Unlike the installed-archive case, the caller gets the full absolute
                            // path back here.
                            SelectedArchiveFilename = FwArchiveFilename;

                            try
                            {
                                // A file name starting with ds1007fwarchivedefault in any letter
                                // case, such as DS1007FwArchiveDefault.zip, marks the chosen
                                // archive as the default one; errors in this check are ignored and
                                // leave the flag false.
                                if (Path.GetFileName(SelectedArchiveFilename).ToLower().StartsWith("ds1007fwarchivedefault"))
                                {
                                    pfPriData.defaultArchiveFlag = true;                                 // default archive selected
                                }
                            }
                            catch
                            {

                            }
                        }
                        catch
                        {
                            throw new ArcHandlingArcNotFoundException();
                        }
                    }







                    // Name of the default archive that is passed to the extraction step alongside
                    // the selected one.
                    string FWDefaultArchiveFileName = String.Empty;

                    // function same procedure like for selected archive  (#1)

                    if (pfPriData.defaultArchiveFlag == true)         // default archive load
                    {
                        // When the selected archive is itself the default, both extraction inputs
                        // name the same file.
                        FWDefaultArchiveFileName = FwArchiveFilename;   // default map specified bzw. selected archive is default
                    }
                    else                                              // selected archive ... default archive map for goldencode recovery in case of PLD or boto error
                    {

                        // For a non-default archive, the default archive of the connected platform
                        // type is looked up from the executable folder; unlike the default-load
                        // path, no SCALEXIOHPHW substitution is made here.
                        string tempActualFwVersionArchiveDir = string.Empty;


                        // versucht hier wieder die Platform zu verwenden

                        pfPriData.PlatformConnectionInfo.TryGetValue("PlatformType", out tempActualFwVersionArchiveDir);


                        // following line selects default archive according the connection info - used for golden code with PLD or boto error

                        FwUpdateManagerFwArchiveFileNameGet(tempActualFwVersionArchiveDir, Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath), "FwArchiveDefault", out    FWDefaultArchiveFileName);


                        if ((FwArchiveFilename == null) || (FwArchiveFilename == string.Empty))
                        {
                            throw new ArcHandlingDefaultArcNotFoundException();
                        }
                    }

                    // The handler is initialized with the temporary path only now, after being
                    // reset at the start of this method.
                    FwArchiveHandler.Init(TempPath);



                    bool hPCArchiveFlag = false;

                    // Extraction returns the archive parameter list, the base updater wrapper, the
                    // relative and absolute data directories and the HPC archive flag; its
                    // exceptions go to the outer catch clauses, which map them to logged errors.
                    FwArchiveHandler.ArchiveExtract(ProcessId, pfPriData.PlatformConnectionInfo, FwArchiveFilename, FWDefaultArchiveFileName, out FWParaDArray, out BaseFwUpdater, out ImDataDirRelative, out ImDataDirAbsolute, out hPCArchiveFlag, PfmPlatformType.PLATFORM);


                    // For SCALEXIO the archive kind must match the installed OS: a Linux install
                    // needs the HPC archive, and a non-Linux install must not get one. A mismatch
                    // is only flagged, not thrown. InstalledOsIsLinux was reset to false above, so
                    // it holds whatever the calls in between stored.
                    if (CommonUtils.FwManagerPlatformTypeCheck(pfPriData, PfmPlatformType.SCALEXIO.ToString()))
                    {
                        if (pfPriData.InstalledOsIsLinux == true)
                        {
                            if (hPCArchiveFlag == false)
                            {
                                pfPriData.ArchiveAndInstalledOsMismatch = true;
                            }
                        }
                        else
                        {
                            if (hPCArchiveFlag == true)
                            {
                                pfPriData.ArchiveAndInstalledOsMismatch = true;
                            }
                        }
                    }

                    // The HPC flag is recorded as the archive's OS for every platform type.
                    if (hPCArchiveFlag == true)
                    {
                        pfPriData.ArchiveOsIsLinux = true;
                    }
                    else
                    {
                        pfPriData.ArchiveOsIsLinux = false;
                    }



                    // ds1007 +  ds1202 archive only
                    try
                    {
                        // Cleared again so that a platform outside the three kinds below, or a
                        // read error, leaves no dll name.
                        pfPriData.RPCServerDLLFileName = string.Empty;

                        // Only Smart API, DS1007 and DS1202 platforms take an RPC server dll name
                        // from the first parameter entry; any error here, such as an empty
                        // parameter list, is swallowed.
                        if ((CommonUtils.SmartAPIUpdatePlatformCheck(pfPriData) == true) || (CommonUtils.FwManagerPlatformTypeCheck(pfPriData, torneTec.InterfaceDefinitions.PlatformManagement.PfmPlatformType.DS1007.ToString()) == true) || (CommonUtils.FwManagerPlatformTypeCheck(pfPriData, torneTec.InterfaceDefinitions.PlatformManagement.PfmPlatformType.DS1202.ToString()) == true))
                        {
                            string tempRPCServer;
                            if (CommonUtils.CheckDictVal(FWParaDArray[0], "RPC_SERVER_DLL_FILENAME", out tempRPCServer) == true)
                            {
                                LogFileHelper.LogFileWrite(new InfoOutputToLog("Using RPC server dll: " + tempRPCServer));
                                pfPriData.RPCServerDLLFileName = tempRPCServer;
                            }
                        }
                    }
                    catch
                    {
                    }


                    // Extraction results are stored on the record before the update server is
                    // started, because the start call below takes FWDataDirectoryAbsolute from it.
                    pfPriData.FWParamDArray = FWParaDArray;
                    pfPriData.BaseFwUpdater = BaseFwUpdater;
                    pfPriData.FWDataDirectoryRelative = ImDataDirRelative;
                    pfPriData.FWDataDirectoryAbsolute =  ImDataDirAbsolute;

                    if (CommonUtils.SmartAPIUpdatePlatformCheck(pfPriData) == true)
                    {
                        // The FWManagerCtrl1.exe (local smart server) need this ("ImDataDirAbsolute") information first.

                        LogFileHelper.LogFileWrite(new InfoOutputToLog("Starting server process to read inventory data."));
                        // For Smart API platforms the local server process starts here, before the
                        // archive properties are parsed and before the inventory load that talks
                        // to it.
                        fw_update_manager_update_server_process_start(ProcessId, pfPriData.FWDataDirectoryAbsolute);
                    }





                    try
                    {
                        // A new property dictionary is built for each load; each ARCHIVE_PROPERTY
                        // value becomes a key mapped to TRUE, so lookups only test for presence.
                        pfPriData.CommonArcProperties = new Dictionary<string, string>();

                        UInt32 temp_archive_property_count;
                        // With a count of 3, the keys built by CountKeyStringGet for indices 0, 1
                        // and 2 are read, and missing keys are skipped. A repeated property value
                        // makes Add throw, and that, like a null or empty parameter list, ends as
                        // ArcHandlingArcFormatException.
                        if (CommonUtils.CheckDictVal(FWParaDArray[0], "ARCHIVE_PROPERTY_COUNT", out temp_archive_property_count))
                        {
                            if (temp_archive_property_count > 0)
                            {
                                String arc_property_string;
                                String arc_property_count_keyname;

                                for (int i = 0; i < temp_archive_property_count; i++)
                                {
                                    arc_property_count_keyname = CommonUtils.CountKeyStringGet("ARCHIVE_PROPERTY", i);
                                    if (CommonUtils.CheckDictVal(FWParaDArray[0], arc_property_count_keyname, out arc_property_string))
                                    {
                                        pfPriData.CommonArcProperties.Add(arc_property_string, "TRUE");
                                    }
                                }
                            }
                        }

                        //Set default value for SCALEXIORebootWaitDuration property
                        pfPriData.SCALEXIORebootWaitDuration = 10;

                        // this scalexio connics10 specific feature is used for all Smart API capable platforms
                        try
                        {
                            // The duration stays 10 unless a Smart API archive provides
                            // UPDATE_CMD_REBOOT_WAIT_DURATION. The presence of that same key also
                            // decides EscapeCharaterImDataAvailable. Read errors keep the current
                            // values.
                            UInt32 temp_reboot_wait_duration = 10;

                            if (CommonUtils.SmartAPIUpdatePlatformCheck(pfPriData) == true)
                            {
                                if (CommonUtils.CheckDictVal(FWParaDArray[0], "UPDATE_CMD_REBOOT_WAIT_DURATION", out temp_reboot_wait_duration))
                                {
                                    pfPriData.SCALEXIORebootWaitDuration = temp_reboot_wait_duration;

                                    pfPriData.EscapeCharaterImDataAvailable = true;
                                }
                                else
                                {
                                    pfPriData.EscapeCharaterImDataAvailable = false;
                                }
                            }
                        }
                        catch
                        {

                        }
                    }
                    catch (Exception)
                    {
                        // Any failure in property parsing is reported as an archive format error,
                        // whatever its original type.
                        throw new ArcHandlingArcFormatException();
                    }



                    string tempPlatformType;

                    // if (DS1103 && FwUpdateManagerApp) -> only then application status is checked
                    if ((s_ConnectInfo != null) && (CommonUtils.FwManagerFunctionalModeCheck(pfPriData) == true) && (pfPriData.RestoreBfwMode == false))
                    {
                        s_ConnectInfo.TryGetValue("PlatformType", out tempPlatformType);

                        if (tempPlatformType.Equals(torneTec.InterfaceDefinitions.PlatformManagement.PfmPlatformType.DS1103.ToString()) == true)
                        {
                            failure = (FwUpdateManagerCmdListApplStopCheck(ProcessId, new InventoryDS1103ApplRunning(), new InventoryDS1103ApplRunningDos()) == false);
                        }
                    }

                    // If the platform is DS1103 and firmware update manager is being run from within application, the application status is checked.
                    // Only if the application is NOT running, the "FwManagerCmdChkApplStatus" is not executed - CMD_LIST_APPL_STOP_CHECK
                    // Not supported in Linux
                    if (!failure)
                    {
                        try
                        {

                            bool tempInIncompleteFlag;
                            // The inventory is read in GetCurrentInventoy mode with the caller's
                            // InventoryMode; only Smart API platforms react to a non-OK status in
                            // this block.
                            if (fw_update_manager_cmd_list_inventory_load(ProcessId, InventoryUpdateMode.GetCurrentInventoy, InventoryMode, out tempInIncompleteFlag) != (UInt32)FwUpdateServerCmdStatus.OK)
                            {
                                if (CommonUtils.SmartAPIUpdatePlatformCheck(pfPriData) == true)
                                {
                                    /*
                                     * In case of communication error, call the Cmd_List_Inventory_Load 
                                     * one more time and check whether the FwManagerCtrl1.exe is executing or not
                                    */
                                    LogFileHelper.LogFileWrite(new InfoOutputToLog("Communication to update server failed."));

                                    bool setPlatformStateMessage = false;

                                    // An Undefined plug state on the platform object is checked
                                    // first and takes precedence over every other reported cause;
                                    // errors while reading it are ignored.
                                    if (Platform != null)
                                    {
                                        try
                                        {
                                            IPlatformInformation platform = (IPlatformInformation)Platform;

                                            if ((platform.HasPlatformInformation(PlatformInformation.PlugState) == true) && ((PfmPlugState)platform.GetPlatformInformation(PlatformInformation.PlugState) == PfmPlugState.Undefined))
                                            {
                                                LogFileHelper.LogFileWrite(new InfoOutputToLog("SCALEXIO platform is in an undefined state. Update not possible. Power- cycle platform and refresh the interface connection."));
                                                setPlatformStateMessage = true;
                                            }
                                        }
                                        catch
                                        {
                                        }
                                    }

                                    // Logs the expected path of the update server executable in
                                    // the executable folder; errors while building or logging it
                                    // are ignored.
                                    try
                                    {
                                      
                                        string temp = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
                                        string temp1 = Path.Combine(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath), pfPriData.updateServerName);
                                        LogFileHelper.LogFileWrite(new InfoOutputToLog("Execution of " + temp1 + " failed."));

                                    }
                                    catch
                                    {
                                     
                                    }

                                    if (setPlatformStateMessage == true)
                                    {
                                        throw new ArcHandlingPlatformStateUndefinedException();
                                    }

                                    // When both the Smart archive load error and old-archive flags
                                    // are set, the cause is reported as missing redistributables.
                                    // DOS mode submits four user messages and then continues with
                                    // the load; GUI mode throws. Any other cause becomes a
                                    // communication exception.
                                    if ((pfPriData.SmartArchiveLoadErrorOccurred == true) && (pfPriData.OldSmartArchiveLoadNotPossible == true))
                                    {
                                        if (globalExecutionMode == FwUpdateManagerExecutionMode.DOS_MODE)
                                        {
                                            // The context created here spans all four submissions,
                                            // which are sent in order, and is disposed after the
                                            // last one.
                                            using (IContext msgContextScope = CurrentInstance.MsgWrp.CreateLazyContext(new IDS_FW_MANAGER_USER_MESSAGE_CONTEXT()))
                                            {
                                                IComParameterList msgParameters = new ComParameterList();
                                                msgParameters.AddParameter("Selected archive requires VS2010 redistributables.");
                                                CurrentInstance.MsgWrp.SubmitAndForget(202, 2, 1, msgParameters, 5, 0, "FwUpdateManager");

                                                msgParameters = new ComParameterList();
                                                msgParameters.AddParameter("Either use newer archive (Firmware Archives Setup 24.2 or later),");
                                                CurrentInstance.MsgWrp.SubmitAndForget(202, 2, 1, msgParameters, 5, 0, "FwUpdateManager");

                                                msgParameters = new ComParameterList();
                                                msgParameters.AddParameter("or install VS2010 redistributables using following url:");
                                                CurrentInstance.MsgWrp.SubmitAndForget(202, 2, 1, msgParameters, 5, 0, "FwUpdateManager");

                                                msgParameters = new ComParameterList();
                                                msgParameters.AddParameter("https://www.redist.example/go/FWMRedist");
                                                CurrentInstance.MsgWrp.SubmitAndForget(202, 2, 1, msgParameters, 5, 0, "FwUpdateManager");
                                            }
                                        }
                                        else
                                        {
                                            throw new ArcHandlingUpdateServerNo2010RedistException();
                                        }
                                    }
                                    else
                                    {
                                        throw new ArcHandlingUpdateServerCommunicationException();
                                    }
                                }
                            }                            

                            // The incomplete flags from the inventory load and from the refresh
                            // step are combined into InventoryIncomplete; either one marks the
                            // inventory incomplete, which is logged to the user as secured mode.
                            if (tempInIncompleteFlag == true)
                            {
                                pfPriData.InventoryIncomplete = true;
                            }

                            // Create refresh list
                            fw_update_manager_cmd_list_refresh(ProcessId, CmdListRefreshMode.CreateNewCmdList, out tempInIncompleteFlag);
                            if (tempInIncompleteFlag == true)
                            {
                                pfPriData.InventoryIncomplete = true;
                            }

                            if (pfPriData.InventoryIncomplete == true)
                            {
                                LogFileHelper.LogFileWrite(new InfoOutputToLogView("Platform is in secured mode"));
                            }

                            // Resetting after the refresh marks every update command PENDING and
                            // copies inventory versions, so the new command list starts from a
                            // clean state.
                            FwUpdateManagerCmdListReset(ProcessId);
                            
                            // ArchiveFilename holds the caller-facing name (file name, full path
                            // or Not available), while ArchiveFilenameAbsolute holds the path that
                            // was actually extracted.
                            pfPriData.ArchiveFilename = SelectedArchiveFilename;
                            
                            pfPriData.ArchiveFilenameAbsolute = FwArchiveFilename;
                        }
                        catch (Exception e)
                        {
                            // BaseFwUpdaterDLLException becomes a platform access error. The
                            // listed archive and server exceptions are rethrown as new instances
                            // of their own type, built without the caught object. Anything else
                            // becomes PfHandlingPfInventoryFormatException.
                            if (e is BaseFwUpdaterDLLException)
                            {
                                throw new PfHandlingPfAccessException();
                            }
                            if (e is ArcHandlingArcFormatException)
                            {
                                throw new ArcHandlingArcFormatException();
                            }
                            if (e is ArcHandlingUpdateServerCommunicationException)
                            {
                                throw new ArcHandlingUpdateServerCommunicationException();
                            }
                            if (e is ArcHandlingPlatformStateUndefinedException)
                            {
                                throw new ArcHandlingPlatformStateUndefinedException();
                            }
                            if (e is ArcHandlingUpdateServerNo2010RedistException)
                            {
                                throw new ArcHandlingUpdateServerNo2010RedistException();
                            }
                            throw new PfHandlingPfInventoryFormatException();
                        }
                    }
                }
                catch (ArcHandlingTempDirException)
                {
                    // Each known type is logged with its own message. Temp directory, extract
                    // tool, default archive and base updater errors are then replaced by
                    // ArcHandlingCommonException, while the others keep their original object. The
                    // exception is only stored here and thrown after the try block.
                    LogFileHelper.LogFileWrite(new ArchiveExtractDirectoryError());
                    throwException = new ArcHandlingCommonException();
                }
                catch (ArcHandlingExtractToolTimeoutException)
                {
                    LogFileHelper.LogFileWrite(new ArchiveExtractToolTimeout());
                    throwException = new ArcHandlingCommonException();
                }
                catch (ArcHandlingExtractToolNotFoundException)
                {
                    LogFileHelper.LogFileWrite(new ArchiveExtractToolError());
                    throwException = new ArcHandlingCommonException();
                }
                catch (ArcHandlingArcFormatException e)
                {
                    LogFileHelper.LogFileWrite(new ArchiveFormatError());
                    throwException = e;
                }
                catch (ArcHandlingUpdateServerCommunicationException e)
                {
                    LogFileHelper.LogFileWrite(new PlatformInventoryFormatError());
                    throwException = e;
                }
                catch (ArcHandlingPlatformStateUndefinedException e)
                {
                    LogFileHelper.LogFileWrite(new PlatformInventoryFormatError());
                    throwException = e;
                }
                catch (ArcHandlingDefaultArcNotFoundException)
                {
                    LogFileHelper.LogFileWrite(new DefaultArchiveNotFoundError());
                    throwException = new ArcHandlingCommonException();
                }
                catch (ArcHandlingArcNotFoundException e)
                {
                    LogFileHelper.LogFileWrite(new ArchiveNotFoundError());
                    throwException = e;
                }
                catch (ArcHandlingPlatformMismatchException e)
                {
                    LogFileHelper.LogFileWrite(new ArchivePlatformMismatchError());
                    throwException = e;
                }
                catch (BaseFwUpdaterVersionMismatchException)
                {
                    LogFileHelper.LogFileWrite(new BaseFwUpdaterVersionMismatchError());
                    throwException = new ArcHandlingCommonException();
                }
                catch (BaseFwUpdaterLoadErrorException)
                {
                    LogFileHelper.LogFileWrite(new BaseFwUpdaterLoadError());
                    throwException = new ArcHandlingCommonException();
                }
                catch (PfHandlingPfAccessException e)
                {
                    LogFileHelper.LogFileWrite(new PlatformAccessError());
                    throwException = e;
                }
                catch (PfHandlingPfInventoryFormatException e)
                {
                    LogFileHelper.LogFileWrite(new PlatformInventoryFormatError());
                    throwException = e;
                }
                catch (ArcHandlingUpdateServerNo2010RedistException e)
                {
                    // This type is passed on without a log entry here.
                    throwException = e;
                }
                catch (PfHandlingPfInUpdateModeException e)
                {
                    LogFileHelper.LogFileWrite(new PlatformInUpdateMode());
                    throwException = e;
                }
                catch (PfHandlingInventoryInconsistentAfterUpdateException e)
                {
                    LogFileHelper.LogFileWrite(new InventoryInconsistentError());
                    throwException = e;
                }
                catch (CommonControlDeskNGInstanceRunningException e)
                {
                    LogFileHelper.LogFileWrite(new ControlDeskNGInstanceFound());
                    throwException = e;
                }
                catch (CommonFwManagerGuiInstanceRunningException e)
                {
                    LogFileHelper.LogFileWrite(new FwManagerGuiFound());
                    throwException = e;
                }
                catch (CommonFwManagerCmdInstanceRunningException e)
                {
                    LogFileHelper.LogFileWrite(new FwManagerCmdFound());
                    throwException = e;
                }
                catch (ArcHandlingInconsistentArchiveException e)
                {
                    LogFileHelper.LogFileWrite(new ArchiveFormatError());
                    throwException = e; 
                }
                catch (ArcHandlingArchiveFormatOutdatedException e)
                {
                    LogFileHelper.LogFileWrite(new ArchiveFormatOutdated());
                    throwException = e;
                }
                catch (ArcHandlingArchiveDoesNotSupport64BitException e)
                {
                    LogFileHelper.LogFileWrite(new ArchiveDoesNotSupport64Bit());
                    throwException = e;
                }
                catch (ArcHandlingArchiveDoesNotSupport32BitException e)
                {
                    LogFileHelper.LogFileWrite(new ArchiveDoesNotSupport32Bit());
                    throwException = e;
                }
                catch (ArcHandlingUnsupportedArchiveFormatException e)
                {
                    LogFileHelper.LogFileWrite(new ArchiveFormatError());
                    throwException = e;
                }
                catch (ArcHandlingActiveReleaseNotSupportedException e)
                {
                    // All three active-release errors are logged with the same archive-not-found
                    // message but reach the caller as their distinct types.
                    LogFileHelper.LogFileWrite(new ArchiveNotFoundError());
                    throwException = e;
                }
                catch (ArcHandlingActiveReleaseNotSpecifiedException e)
                {
                    LogFileHelper.LogFileWrite(new ArchiveNotFoundError());
                    throwException = e;
                }
                catch (ArcHandlingActiveReleaseArchiveNotFoundException e)
                {
                    LogFileHelper.LogFileWrite(new ArchiveNotFoundError());
                    throwException = e;
                }
                catch (Exception)
                {
                    // Unlisted exceptions are thrown at once as ArcHandlingCommonException, and
                    // the finishing log line is not written.
                    LogFileHelper.LogFileWrite(new CommonArchiveError());
                    throw new ArcHandlingCommonException();
                }

                // A stored exception is thrown only after the catch clauses have run; as with the
                // direct throw above, the finishing log line is then skipped.
                if (throwException != null)
                {
                    throw throwException;
                }

            }
            else
            {
                // When another instance is found, the record only gets platform access re-enabled
                // and the archive handler marked uninitialized; none of its flags are reset.
                pfPriData = Pfcds[ProcessId];
                pfPriData.PlatformAccessAllowed = true;

                FwArchiveHandler.FwArchiveHandlerInitialized = 0;
            }

            LogFileHelper.LogFileWrite(new InfoOutputToLog("... Reading firmware archive and getting platform inventory information finished."));
            // false means the load completed or was skipped by the instance check; true only comes
            // from a failed DS1103 application stop check.
            return failure;
        }


        /// <summary>
        ///  This function resets the update command list.
        /// </summary>
        public void FwUpdateManagerCmdListReset(UInt32 ProcessId)
        {
            String InventoryVersion;

            // The command list is read from the per-process record; each entry is a dictionary of
            // command fields.
            List<Dictionary<string, object>> CMD_DArray = Pfcds[ProcessId].CMDDArray;
            try
            {
                // Any exception in the loop, such as a null list, is swallowed and leaves the
                // remaining entries unchanged.
                for (int i = 0; i < CMD_DArray.Count; i++)
                {
                    // Entries that CheckDictVal reports as carrying UPDATE_CMD get their result
                    // forced to PENDING and their refreshed version cleared; Remove on a missing
                    // key returns false without throwing.
                    if (CommonUtils.CheckDictVal(CMD_DArray[i], "UPDATE_CMD"))
                    {
                        try
                        {
                            CMD_DArray[i].Remove("CMD_EXECUTION_RESULT");
                            CMD_DArray[i].Remove("REFRESHED_INVENTORY_VERSION");
                        }
                        catch
                        {
                        }

                        // Add cannot hit an existing key here because the key was removed just
                        // before.
                        CMD_DArray[i].Add("CMD_EXECUTION_RESULT", "PENDING");
                    }
                    // Any entry whose INVENTORY_VERSION is found gets it copied into
                    // REFRESHED_INVENTORY_VERSION through the indexer; entries without it keep
                    // their old refreshed value unless they are update commands, which lost it
                    // above.
                    if (CommonUtils.CheckDictVal(CMD_DArray[i], "INVENTORY_VERSION", out InventoryVersion))
                    {
                        CMD_DArray[i]["REFRESHED_INVENTORY_VERSION"] = InventoryVersion;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        ///  This function gets the expected elements update duration (time).
        /// </summary>
        public void FwUpdateManagerCmdUpdateDurationGet(UInt32 ProcessId, List<UInt32> CmdListIndexList, out UInt32 UpdateDuration, out bool limitExceeded)
        {
            PlatformConnectionData pfPriData = Pfcds[ProcessId];
            UInt32 tempUpdateDuration = 0;

            // With an index list, only the listed elements are summed: an empty list gives 0 and a
            // repeated index counts each time. A null list returns the record's overall
            // ExpectedUpdateDuration instead.
            if (CmdListIndexList != null)
            {
                foreach (UInt32 CmdListIndex in CmdListIndexList)
                {
                    tempUpdateDuration = tempUpdateDuration + pfPriData.ElementExpectedUpdateDuration[(int)CmdListIndex];
                }
            }
            else
            {
                tempUpdateDuration = pfPriData.ExpectedUpdateDuration;
            }
            UpdateDuration = tempUpdateDuration;

            // The limit flag is set at 40 or more: element durations 15 and 25 give 40 and set it,
            // while 15 and 20 give 35 and leave it false.
            if (tempUpdateDuration >= 40)
            {
                limitExceeded = true;
            }
            else
            {
                limitExceeded = false;
            }
        }    

        #endregion (end of: dll methods (library methods))

    }
}
