/*
 * Manages the firmware update workflow: it sets up and tears down shared resources, reports which
 * firmware archives are installed, and checks for conflicting running processes before firmware
 * work starts. The init overloads forward to a three-argument overload in GUI execution mode.
 * Cleanup disposes the message handler accessor and the Clib wrapper, drops the coordinator and
 * resets the archive handler. The support-info query builds an XML string from installation sets
 * and default archives, then parses it back into a node. The custom-firmware check reads
 * per-process data from Pfcds and the execution mode to set that process's preserve flag, asking
 * the user only when no rule already decides.
 */
using torneTec.Common.ClibAccessWrapper;
using System;
using torneTec.Common.ServiceProvider;
using System.Xml;
using System.Collections.Generic;
using System.Linq;
using torneTec.InterfaceDefinitions.PlatformManagement;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using torneTec.SessionManager;
using torneTec.SessionManager.Interfaces;
using torneTec.Common.MessageHandler;
using System.Reflection;
using torneTec.Common.MessageHandler.MessageWrapper;
namespace torneTec.PlatformManagement.FwUpdateManager
{
    #region FwUpdateManager class
    // FirmwareUpdateManager is the implementation class of the FirmwareUpdateManager interface

    public partial class FwUpdateManager : IFwUpdateManager, IDisposable, IFwUpdateManagerCmdTool
    {
        /// <summary>
        /// Starts in external mode, but both public init overloads pass GUI mode. The
        /// custom-firmware check honours the command modifiers only while this is external.
        /// </summary>
        public FwUpdateManagerExecutionMode globalExecutionMode = FwUpdateManagerExecutionMode.FWMANAGER_EXTERNAL_EXECUTION;
        internal bool SCALEXIO32BitArchiveMode = false;
        /// <summary>
        /// Disposed by FwUpdateManagerCleanup when non-null; the reference itself is not cleared
        /// there.
        /// </summary>
        internal MessageHandlerAccessor globalMessageHandlerAccessor = null;
        /// <summary>
        /// Set to null by cleanup and exposed read-only through GlobalPmCoordinator, so callers can
        /// see null after cleanup.
        /// </summary>
        private IPlatformManagementCoordinator globalPmCoordinator = null;
        /// <summary>
        /// Used as an initialization flag; cleanup resets it to 0.
        /// </summary>
        private uint fwUpdateManagerInitialized = 0;
        /// <summary>
        /// Cleanup disposes and nulls this wrapper through CurrentInstance rather than through
        /// this, so it acts on whichever instance CurrentInstance refers to.
        /// </summary>
        private DsCClibAccessManagementWrapper globalClibAccess = null;
        internal DsCClibAccessManagementWrapper GlobalClibAccess 
        { 
            get { return globalClibAccess; }
            set { globalClibAccess = value; }
        }

        /// <summary>
        /// Indexed by process id to give the PlatformConnectionData whose customFirmwarePresent,
        /// customFirmwarePreserve and YesNoDialog members the preserve check uses.
        /// </summary>
        private PlatformDataStorage pfcds = null;
        internal PlatformDataStorage Pfcds 
        { 
            get { return pfcds; }
            set { pfcds = value; }
        }

        /// <summary>
        /// When non-null, the preserve check shows its question through this wrapper. When null, it
        /// falls back to the per-process YesNoDialog callback with a localized text.
        /// </summary>
        private IMessageWrapper msgWrp = null;
        internal IMessageWrapper MsgWrp 
        { 
            get { return msgWrp; }
            set { msgWrp = value; }
        }
        private bool disposed = false;
        private string tempPath = string.Empty;
        internal string TempPath 
        { 
            get { return tempPath; }
            set { tempPath = value; } 
        }
        internal IPlatformManagementCoordinator GlobalPmCoordinator 
        { 
            get { return globalPmCoordinator;} 
        }

        /// <summary>
        /// Static, so cleanup's Clib step depends on it. If it is null, the resulting exception is
        /// swallowed by cleanup's catch and the coordinator, archive handler and flag are not
        /// reset.
        /// </summary>
        internal static FwUpdateManager CurrentInstance { get; set; }
       
        #region constructor&destructor region

        /// <summary>
        /// The disposed flag makes repeated calls do nothing, so the command list is cleared and
        /// cleanup runs at most once through this path.
        /// </summary>
        public void Dispose()
        {
            if (!disposed)
            {
                this.Dispose(true);
                // Instruct the garbage collector that the object has already been cleaned up
                // and that finalization is therefore not necessary
                GC.SuppressFinalize(this);
                disposed = true;
            }

            return;
        }

        /// <summary>
        /// Only the disposing path deletes all queued commands and then runs cleanup, in that
        /// order. The finalizer path does nothing, because the managed objects it would touch may
        /// already be finalized.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.FwUpdateManagerCmdListDeleteAll();
                this.FwUpdateManagerCleanup();
            }
        }

        /// <summary>
        /// Passes false, so finalization releases nothing; resources are freed only by an explicit
        /// Dispose.
        /// </summary>
        ~FwUpdateManager()
        {
            Dispose(false);
        }
        #endregion

        #region IFwUpdateManagerCmdTool interface implementation

        /// <summary>
        /// Ignores the key and always returns an empty string.
        /// </summary>
        public void FwUpdateManagerPropertiesGet(string PropertyKey, out string PropertyString)
        {
            PropertyString = string.Empty;
        }
        #endregion
        #region IFwUpdateManager Members
        /// <summary>
        /// Always selects GUI execution mode; the passed wrapper is handed on unchanged.
        /// </summary>
        public void FwUpdateManagerInit(IPlatformManagementCoordinator PmCoordinator, IMessageWrapper MsgWrapper)
        {
            this.FwUpdateManagerInit(PmCoordinator, FwUpdateManagerExecutionMode.FWMANAGER_GUI_EXECUTION, MsgWrapper);
        }
        /// <summary>
        /// Same as the other overload, but with a null message wrapper.
        /// </summary>
        public void FwUpdateManagerInit(IPlatformManagementCoordinator PmCoordinator)
        {
            IMessageWrapper MsgWrapper = null;
            this.FwUpdateManagerInit(PmCoordinator, FwUpdateManagerExecutionMode.FWMANAGER_GUI_EXECUTION, MsgWrapper);
        }
        /// <summary>
        /// This function cleans the firmware update manager object.
        /// </summary>
        public void FwUpdateManagerCleanup()
        {
            // All steps share one try with an empty catch, so the first exception silently skips
            // the rest. The order is: message handler, Clib wrapper, coordinator, archive handler,
            // then the flag.
            try
            {
                if (this.globalMessageHandlerAccessor != null) this.globalMessageHandlerAccessor.Dispose();
                if (CurrentInstance.GlobalClibAccess != null) CurrentInstance.GlobalClibAccess.Dispose();
                CurrentInstance.GlobalClibAccess = null;
                this.globalPmCoordinator = null;
                FwArchiveHandler.Cleanup();
                this.fwUpdateManagerInitialized = 0;
            }
            catch { }
        }

        /// <summary>
        /// Returns the root element of a FirmwareManagerSupportInfo document. It holds the calling
        /// and executing assembly file versions, every qualifying firmware installation set with
        /// its archive files, and the default archives next to the executable. On any exception it
        /// returns an empty root element instead of throwing.
        /// </summary>
        public XmlNode FwUpdateManagerSupportInfoGet()
        {
            XmlNode Qry2 = null;
            try
            {
                // The session manager must be initialized before its InstallationSets are
                // enumerated.
                ISessionManager srmgr = SessionManagerFactory.CreateInstance();

                string FwManagerSupportInfoString = "<FirmwareManagerSupportInfo>";
                string[] fileList;
                string currentDir, fileSpec;
                srmgr.Initialize();

                FwManagerSupportInfoString += "<FirmwareManagerVersion>";
                // The calling assembly gives the first version and the executing assembly, this
                // one, gives the second. The two can differ when another assembly calls in.
                FileVersionInfo FvInfo = FileVersionInfo.GetVersionInfo(Assembly.GetCallingAssembly().Location);
                FwManagerSupportInfoString += FvInfo.FileVersion;
                FwManagerSupportInfoString += "</FirmwareManagerVersion>";

                FwManagerSupportInfoString += "<FwUpdateManagerVersion>";
                FvInfo = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
                FwManagerSupportInfoString += FvInfo.FileVersion;
                FwManagerSupportInfoString += "</FwUpdateManagerVersion>";

                FwManagerSupportInfoString += "<FirmwareInstallationSets>";

                bool ArchiveProperty;
                // A set is listed only if it is of firmware kind and has at least one product
                // whose unique name contains "FwArchive" (a case-sensitive ordinal search).
                foreach (IInstallationSet insSet in srmgr.InstallationSets)
                {

                    if (insSet.Type == torneTec.SessionManager.Interfaces.Enums.InstallationSetKind.SetKindFirmware)
                    {

                        IEnumerable<torneTec.SessionManager.Interfaces.IProduct> Prod = insSet.Products;

                        ArchiveProperty = false;

                        foreach (torneTec.SessionManager.Interfaces.IProduct fr in (Prod))
                        {
                            // The first matching product is enough, so the loop breaks at once.
                            if (fr.UniqueName.IndexOf("FwArchive") >= 0)
                            {
                                ArchiveProperty = true;
                                break;
                            }
                        }

                        if (ArchiveProperty == true)
                        {
                            // Values are concatenated without XML escaping. A display name or path
                            // containing '<' or '&' makes LoadXml throw, and the whole result
                            // collapses to the empty fallback element.
                            FwManagerSupportInfoString += "<InstallationSet>";
                            FwManagerSupportInfoString += "<DisplayName>" + insSet.DisplayName + "</DisplayName>";
                            FwManagerSupportInfoString += "<Version>" + insSet.Version + "</Version>";
                            FwManagerSupportInfoString += "<MajorVersion>" + insSet.MajorVersion.ToString() + "</MajorVersion>";
                            FwManagerSupportInfoString += "<MinorVersion>" + insSet.MinorVersion.ToString() + "</MinorVersion>";
                            FwManagerSupportInfoString += "<MaintenanceVersion>" + insSet.MaintenanceVersion.ToString() + "</MaintenanceVersion>";
                            FwManagerSupportInfoString += "<OperatingSystem>" + insSet.PlatformType + "</OperatingSystem>";
                            FwManagerSupportInfoString += "<Release>" + insSet.Release + "</Release>";
                            FwManagerSupportInfoString += "<RootDirectory>" + insSet.RootDirectory + "</RootDirectory>";

                            currentDir = insSet.RootDirectory;
                            fileSpec = "*FwArchive*.*.*.arc";
                            // Searches only the set's root directory, not subdirectories, and
                            // records file names without their paths. A missing directory throws
                            // and triggers the fallback.
                            fileList = Directory.GetFiles(currentDir, fileSpec, SearchOption.TopDirectoryOnly);
                            for (int j = 0; j < fileList.Length; j++)
                            {
                                FwManagerSupportInfoString += "<FirmwareArchive>" + Path.GetFileName(fileList[j]) + "</FirmwareArchive>";
                            }
                            FwManagerSupportInfoString += "</InstallationSet>";
                        }
                    }
                }
                FwManagerSupportInfoString += "</FirmwareInstallationSets>";

                //get default archives
                currentDir = Path.GetDirectoryName(Application.ExecutablePath);
                fileSpec = "*FwArchiveDefault*.*.*.arc";
                fileList = Directory.GetFiles(currentDir, fileSpec, SearchOption.TopDirectoryOnly);
                FwManagerSupportInfoString += "<DefaultArchives>";

                for (int i = 0; i < fileList.Length; i++)
                {
                    FwManagerSupportInfoString += "<FirmwareArchive>" + Path.GetFileName(fileList[i]) + "</FirmwareArchive>";
                }
                FwManagerSupportInfoString += "</DefaultArchives>";
                FwManagerSupportInfoString += "</FirmwareManagerSupportInfo>";
                
                // The string is parsed and written to an indented writer. The node returned comes
                // from a second document parsed from the same string.
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(FwManagerSupportInfoString);
                XmlTextWriter xtw = new XmlTextWriter(new StringWriter());
                xtw.Formatting = Formatting.Indented;
                doc.WriteTo(xtw);
                XmlDocument doc2 = new XmlDocument();
                doc2.LoadXml(FwManagerSupportInfoString);
                Qry2 = doc2.DocumentElement;
            }
            catch
            {
                // Fallback: a root element with no children, so callers always receive a non-null
                // node.
                XmlDocument doc = new XmlDocument();
                string emptyString = "<FirmwareManagerSupportInfo></FirmwareManagerSupportInfo>";
                doc.LoadXml(emptyString);
                Qry2 = doc.DocumentElement;
            }
            return Qry2;
        }

        /// <summary>
        /// Returns the last path segment after trimming trailing separators. For example,
        /// "C:\Sets\RelA\" is trimmed to "C:\Sets\RelA" and split on '\', giving "RelA". The split
        /// uses only the primary separator, so a path written only with '/' comes back whole.
        /// </summary>
        private string ReleaseFromRootDirectoryGet(string RootDirectory)
        {
            return RootDirectory.TrimEnd(new char[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar }).Split(Path.DirectorySeparatorChar).Last<string>();

        }

        /// <summary>
        /// Creates a fresh dictionary and adds every pair of Source to it. Later additions or
        /// removals on Destination leave Source untouched.
        /// </summary>
        private void ArchiveInfoCopy(Dictionary<string, string> Source, out Dictionary<string, string> Destination)
        {
            Destination = new Dictionary<string,string>();
            foreach (KeyValuePair<string,string> pair in Source)
            {
                string valStr = null;
                if (Source.TryGetValue(pair.Key, out valStr))
                {
                    Destination.Add(pair.Key, valStr);
                }
            }
        }

        /// <summary>
        /// Builds an archive description keyed by fixed upper-case names. Null arguments are stored
        /// as null values. The two booleans become string values: "TRUE" for true, and the literals
        /// shown in the else branches for false. A reader should therefore treat only "TRUE" as
        /// true.
        /// </summary>
        private Dictionary<string, string> ArchiveInfoCreate(string DisplayName, 
                                                                                string torneTecRelease,
                                                                                string Description,
                                                                                string InstallationDate,
                                                                                string Version,
                                                                                string RootDirectory,
                                                                                string ArchiveFileName,
                                                                                bool IsInstalledArchive,
                                                                                bool BelongsToCurrentTornetecRelease )
        {
            Dictionary<string, string> Archive = new Dictionary<string, string>();

            Archive.Add("DISPLAY_NAME", DisplayName);
            Archive.Add("TORNETEC_RELEASE", torneTecRelease);
            Archive.Add("DESCRIPTION", Description);
            Archive.Add("INSTALLATION_DATE", InstallationDate);
            Archive.Add("VERSION", Version);
            Archive.Add("ROOT_DIRECTORY", RootDirectory);
            Archive.Add("FILENAME", ArchiveFileName);
            if (IsInstalledArchive)
            {
                Archive.Add("IS_INSTALLED_ARCHIVE", "TRUE");
            }
            else
            {
                Archive.Add("IS_INSTALLED_ARCHIVE", "FASLE");
            }

            if (BelongsToCurrentTornetecRelease)
            {
                Archive.Add("BELONGS_TO_ACTIVE_RCP_HIL", "TRUE");
            }
            else
            {
                Archive.Add("BELONGS_TO_ACTIVE_RCP_HIL", "FALSE");
            }

            return Archive;
        }

        /// <summary>
        /// Do the preserve custom check and present user dialog if necessary
        /// </summary>
        /// <param name="ProcessId">Process of the platform for which the check is to be done</param>
        private void FwUpdateManagerCmdListCustomFirmwarePreserveCheck(uint ProcessId, FWCommand Command, FWCommandModifier CommandModifier)
        {
            // Remains true only when no mode or command rule decides the preserve flag; only then
            // is the user asked.
            bool checkRequired = true;
            BaseMessage baseMessageFound = new PlatformManagement.FwUpdateManager.Messages.CustomFirmwareFound();
            BaseMessage baseMessageFoundDos = new torneTec.PlatformManagement.FwUpdateManager.Messages.CustomFirmwareFoundDos();
            PlatformConnectionData actData = this.Pfcds[ProcessId];
            // The flag is reset first, so the default outcome for this process is to overwrite
            // custom firmware.
            actData.customFirmwarePreserve = false;
            // Only in external mode do the command and its modifiers decide by themselves.
            // OverwriteCustom is tested before PreserveCustom, so if both are set the firmware is
            // overwritten. An Update with neither modifier leaves checkRequired true and falls
            // through to the question.
            if (globalExecutionMode == FwUpdateManagerExecutionMode.FWMANAGER_EXTERNAL_EXECUTION)  // in case of GUI, decision always done via dialog
            {
                if (Command == FWCommand.Program)
                {
                    actData.customFirmwarePreserve = false; // "external" execution of Firmware install always overwrites custom firmware.
                    checkRequired = false;
                }
                else if (Command == FWCommand.Update && (CommandModifier & FWCommandModifier.OverwriteCustom) != 0)
                {
                    actData.customFirmwarePreserve = false; // "external" execution of Firmware upload with option "overwrite_custom" always overwrites custom firmware.
                    checkRequired = false;
                    if (actData.customFirmwarePresent)
                    {
                        LogFileHelper.LogFileWrite(new torneTec.PlatformManagement.FwUpdateManager.Messages.InfoOutputToLog("Overwriting custom firmware due to /overwrite_custom option."));
                    }
                }
                else if (Command == FWCommand.Update && (CommandModifier & FWCommandModifier.PreserveCustom) != 0)
                {
                    actData.customFirmwarePreserve = true;  // "external" execution of Firmware upload with option "preserve_custom" always preserves custom firmware.
                    checkRequired = false;
                    if (actData.customFirmwarePresent)
                    {
                        LogFileHelper.LogFileWrite(new torneTec.PlatformManagement.FwUpdateManager.Messages.InfoOutputToLog("Skipping update of custom firmware due to /preserve_custom option."));
                    }
                }
            }
            // Evaluated after the external-mode branch and in both modes, so Verify always sets
            // preserve to true without asking, whatever the earlier branch set.
            if (Command == FWCommand.Verify)
            {
                actData.customFirmwarePreserve = true;  // Firmware query always refers to "custom firmware is present".
                checkRequired = false;
            }
            // The user is asked only when custom firmware is actually present. Otherwise preserve
            // stays false.
            if (checkRequired)
            {
                bool userAborted = false;
                if (actData.customFirmwarePresent)
                {
                    if (MsgWrp != null)
                    {
                        using (IContext context = MsgWrp.CreateContext(baseMessageFound))
                        {
                            try
                            {
                                // A failure to set the default button is ignored so that the
                                // question is still shown. The default button is No, meaning keep
                                // the custom firmware.
                                context.ContextMessage.DefaultButton = DialogResultCode.No;
                            }
                            catch
                            {
                            }
                            // A null result from Show is mapped to None, which is not No, so a
                            // closed dialog leads to overwriting.
                            if (((torneTec.Common.MessageHandler.DialogResultCode?)context.Show() ?? torneTec.Common.MessageHandler.DialogResultCode.None) == DialogResultCode.No)
                            {
                                userAborted = true;
                            }
                        }
                    }
                    else
                    {
                        // Without a message wrapper, the question goes to the per-process
                        // callback. If no callback is set, nothing is asked and overwrite stays
                        // selected.
                        string localizedMsg = LogFileHelper.MessageStringGet(baseMessageFoundDos);
                        if (actData.YesNoDialog != null)
                        {
                            if (!actData.YesNoDialog(localizedMsg))
                            {
                                userAborted = true;
                            }
                        }
                    }

                    // Answering No (or false from the callback) means preserve; any other answer
                    // keeps the overwrite default.
                    if (userAborted)
                    {
                        actData.customFirmwarePreserve = true;
                    }
                }
            }
        }

        /// <summary>
        /// Passes no message wrapper, so in non-silent mode a conflict never shows a message and
        /// throws the process-specific exception instead.
        /// </summary>
        public bool FwManagerInstanceCheck(bool SilentModeEnalble)
        {
            return this.FwManagerInstanceCheck(SilentModeEnalble, null);
        }

        /// <summary>
        /// This function analyzes whether another instances of FirmwareManager (CMD or GUI) or
        /// one of relevant torneTec applications (ControlDesk, AutomationDesk,...) are already running.
        /// If SilentModeEnalble is not active and such an instance is found, the function shows a
        /// message (if a message wrapper is given) and throws an exception.
        /// </summary>
        /// <param name="SilentModeEnalble"></param>
        /// <returns>true if another instance is running</returns>
        private bool FwManagerInstanceCheck(bool SilentModeEnalble, IMessageWrapper MsgWrp)
        {
            // Note: Even in SilentMode some applications may need some information from user via message box, (e.g.
            // these cases might be most common for Gui applications). So either the application must not call in
            // this mode or not enable SilentMode for such cases.

            bool otherInstanceRunning = false;

            // One flag per watched process name, eight in all. Each is filled by its own scan of
            // the process list.
            bool instanceOfControlDeskNG = false;
            bool instanceOfControlDesk = false;
            bool instanceOfAutomationDesk = false;
            bool instanceOfMotionDesk = false;
            bool instanceOfModelDesk = false;
            bool instanceOfConfigurationDesk = false;
            bool instanceOfFWManagerGui = false;
            bool instanceOfFWManagerCmd = false;

            try
            {
                // Each query re-enumerates all processes and compares ProcessName
                // case-insensitively. It excludes the current process id, so this process never
                // counts itself even when its name is on the list.
                instanceOfControlDeskNG = (from process in Process.GetProcesses()
                                           where String.Compare(process.ProcessName, "ControlDeskNG", true) == 0
                                            &&  Process.GetCurrentProcess().Id != process.Id
                                            select process).FirstOrDefault() != null;
                

                instanceOfControlDesk = (from process in Process.GetProcesses()
                                       where String.Compare(process.ProcessName, "ControlDesk", true) == 0
                                       && Process.GetCurrentProcess().Id != process.Id
                                       select process).FirstOrDefault() != null;

                instanceOfAutomationDesk = (from process in Process.GetProcesses()
                                   where String.Compare(process.ProcessName, "AutomationDesk", true) == 0
                                   && Process.GetCurrentProcess().Id != process.Id
                                   select process).FirstOrDefault() != null;

                instanceOfMotionDesk = (from process in Process.GetProcesses()
                                                   where String.Compare(process.ProcessName, "MotionDesk", true) == 0
                                                   && Process.GetCurrentProcess().Id != process.Id
                                                   select process).FirstOrDefault() != null;

                instanceOfModelDesk = (from process in Process.GetProcesses()
                                                   where String.Compare(process.ProcessName, "ModelDesk", true) == 0
                                                   && Process.GetCurrentProcess().Id != process.Id
                                                   select process).FirstOrDefault() != null;

                instanceOfConfigurationDesk = (from process in Process.GetProcesses()
                                                   where String.Compare(process.ProcessName, "ConfigurationDesk", true) == 0
                                                   && Process.GetCurrentProcess().Id != process.Id
                                                   select process).FirstOrDefault() != null;

                instanceOfFWManagerGui = (from process in Process.GetProcesses()
                                                    where  String.Compare(process.ProcessName, "FwManagerGui", true) == 0
                                                    && Process.GetCurrentProcess().Id != process.Id
                                                    select process).FirstOrDefault() != null;

                instanceOfFWManagerCmd = (from process in Process.GetProcesses()
                                                    where  String.Compare(process.ProcessName, "FwManagerCmd", true) == 0
                                                    && Process.GetCurrentProcess().Id != process.Id
                                                    select process).FirstOrDefault() != null;
            }
            catch
            {
                // If enumerating processes fails at any point, every flag is cleared, so the check
                // reports that nothing else is running rather than failing.
                instanceOfControlDeskNG = false;
                instanceOfControlDesk = false;
                instanceOfFWManagerGui = false;
                instanceOfFWManagerCmd = false;
                instanceOfAutomationDesk = false;
                instanceOfConfigurationDesk = false;
                instanceOfMotionDesk = false;
                instanceOfModelDesk = false;
            }

            // The flags are checked in a fixed order. In non-silent mode the first hit throws, so
            // later hits are neither reported nor shown. In silent mode every hit only sets
            // otherInstanceRunning and the checks continue.
            if (instanceOfControlDeskNG)
            {
                otherInstanceRunning = true;
                if (!SilentModeEnalble)
                {
                    if (MsgWrp != null)
                    {
                        using (IContext context = MsgWrp.CreateContext(new Messages.ControlDeskNGInstanceFound()))
                        {
                            // The dialog result is not used; the exception below is thrown
                            // whatever the user clicks.
                            DialogResultCode userResult = ((torneTec.Common.MessageHandler.DialogResultCode?)context.Show() ?? torneTec.Common.MessageHandler.DialogResultCode.None);
                        }
                        // With a message wrapper, every process kind ends in this same generic
                        // exception. Without one, each kind throws its own exception type.
                        throw new ArcHandlingOtherPfmInstanceRunning();
                    }
                    else
                    {
                        throw new CommonControlDeskNGInstanceRunningException();
                    }
                }
            }


            if (instanceOfControlDesk)
            {
                otherInstanceRunning = true;
                if (!SilentModeEnalble)
                {
                    if (MsgWrp != null)
                    {
                        using (IContext context = MsgWrp.CreateContext(new Messages.ControlDeskInstanceFound()))
                        {
                            DialogResultCode userResult = ((torneTec.Common.MessageHandler.DialogResultCode?)context.Show() ?? torneTec.Common.MessageHandler.DialogResultCode.None);
                        }
                        throw new ArcHandlingOtherPfmInstanceRunning();
                    }
                    else
                    {
                        throw new CommonControlDeskInstanceRunningException();
                    }
                }
            }

            if (instanceOfAutomationDesk)
            {
                otherInstanceRunning = true;
                if (!SilentModeEnalble)
                {
                    if (MsgWrp != null)
                    {
                        using (IContext context = MsgWrp.CreateContext(new Messages.AutomationDeskInstanceFound()))
                        {
                            DialogResultCode userResult = ((torneTec.Common.MessageHandler.DialogResultCode?)context.Show() ?? torneTec.Common.MessageHandler.DialogResultCode.None);
                        }
                        throw new ArcHandlingOtherPfmInstanceRunning();
                    }
                    else
                    {
                        throw new CommonAutomationDeskInstanceRunningException();
                    }
                }
            }

            if (instanceOfModelDesk)
            {
                otherInstanceRunning = true;
                if (!SilentModeEnalble)
                {
                    if (MsgWrp != null)
                    {
                        using (IContext context = MsgWrp.CreateContext(new Messages.ModelDeskInstanceFound()))
                        {
                            DialogResultCode userResult = ((torneTec.Common.MessageHandler.DialogResultCode?)context.Show() ?? torneTec.Common.MessageHandler.DialogResultCode.None);
                        }
                        throw new ArcHandlingOtherPfmInstanceRunning();
                    }
                    else
                    {
                        throw new CommonModelDeskInstanceRunningException();
                    }
                }
            }

            if (instanceOfMotionDesk)
            {
                otherInstanceRunning = true;
                if (!SilentModeEnalble)
                {
                    if (MsgWrp != null)
                    {
                        using (IContext context = MsgWrp.CreateContext(new Messages.MotionDeskInstanceFound()))
                        {
                            DialogResultCode userResult = ((torneTec.Common.MessageHandler.DialogResultCode?)context.Show() ?? torneTec.Common.MessageHandler.DialogResultCode.None);
                        }
                        throw new ArcHandlingOtherPfmInstanceRunning();
                    }
                    else
                    {
                        throw new CommonMotionDeskInstanceRunningException();
                    }
                }
            }

            if (instanceOfConfigurationDesk)
            {
                otherInstanceRunning = true;
                if (!SilentModeEnalble)
                {
                    if (MsgWrp != null)
                    {
                        using (IContext context = MsgWrp.CreateContext(new Messages.ConfigurationDeskInstanceFound2()))
                        {
                            DialogResultCode userResult = ((torneTec.Common.MessageHandler.DialogResultCode?)context.Show() ?? torneTec.Common.MessageHandler.DialogResultCode.None);
                        }
                        throw new ArcHandlingOtherPfmInstanceRunning();
                    }
                    else
                    {
                        throw new CommonConfigurationDeskInstanceRunningException();
                    }
                }
            }

            if (instanceOfFWManagerGui)
            {
                otherInstanceRunning = true;
                if (!SilentModeEnalble)
                {
                    if (MsgWrp != null)
                    {
                        using (IContext context = MsgWrp.CreateContext(new Messages.FwManagerGuiFound()))
                        {
                            DialogResultCode userResult = ((torneTec.Common.MessageHandler.DialogResultCode?)context.Show() ?? torneTec.Common.MessageHandler.DialogResultCode.None);
                        }
                        throw new ArcHandlingOtherPfmInstanceRunning();
                    }
                    else
                    {
                        throw new CommonFwManagerGuiInstanceRunningException();
                    }
                }
            }


            // This is the last check, so FwManagerCmd is reported only when none of the seven
            // names before it matched.
            if (instanceOfFWManagerCmd)
            {
                otherInstanceRunning = true;
                if (!SilentModeEnalble)
                {
                    if (MsgWrp != null)
                    {
                        using (IContext context = MsgWrp.CreateContext(new Messages.FwManagerCmdFound()))
                        {
                            DialogResultCode userResult = ((torneTec.Common.MessageHandler.DialogResultCode?)context.Show() ?? torneTec.Common.MessageHandler.DialogResultCode.None);
                        }
                        throw new ArcHandlingOtherPfmInstanceRunning();
                    }
                    else
                    {
                        throw new CommonFwManagerCmdInstanceRunningException();
                    }
                }
            }

            // Reached only in silent mode, or when no watched process was found. It is true
            // whenever at least one flag was set.
            return otherInstanceRunning;
        }

        /// <summary>
        /// Discards the unsupported-release flag from the fuller overload.
        /// </summary>
        public void FwUpdateManagerInstalledArchivesInfoGet(PfmPlatformType platformType, out SortedDictionary<string, SortedDictionary<string, Dictionary<string, string>>> InstalledArchives, out Dictionary<string,string> PreferredInstalledArchive)
        {
            bool unsupportedActiveRelease;
            FwUpdateManagerInstalledArchivesInfoGet (platformType, out InstalledArchives, out PreferredInstalledArchive, out unsupportedActiveRelease);
        }

        public void FwUpdateManagerInstalledArchivesInfoGet(PfmPlatformType platformType, out SortedDictionary<string, SortedDictionary<string, Dictionary<string, string>>> InstalledArchives, out Dictionary<string,string> PreferredInstalledArchive, out bool UnsupportedActiveRelease)
        {
            // Supplies PfmPlatformType.PFM_SCALEXIO as the default for the final platform-type
            // parameter.
            FwUpdateManagerInstalledArchivesInfoGet(platformType, out InstalledArchives, out PreferredInstalledArchive, out UnsupportedActiveRelease, PfmPlatformType.PFM_SCALEXIO);
        }

        /// <summary>
        /// Lets the caller choose that platform type, but discards the unsupported-release flag.
        /// </summary>
        public void FwUpdateManagerInstalledArchivesInfoGet(PfmPlatformType platformType, out SortedDictionary<string, SortedDictionary<string, Dictionary<string, string>>> InstalledArchives, out Dictionary<string,string> PreferredInstalledArchive, PfmPlatformType SCALEXIOTypePlatform)
        {
            bool unsupportedActiveRelease;
            FwUpdateManagerInstalledArchivesInfoGet (platformType, out InstalledArchives, out PreferredInstalledArchive, out unsupportedActiveRelease, SCALEXIOTypePlatform);
        }
        #endregion
    }
    #endregion

}
