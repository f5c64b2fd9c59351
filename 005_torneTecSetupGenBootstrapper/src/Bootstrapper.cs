/*
 * Drives a Windows Installer based setup from the command line. Main refuses a second non-cascaded
 * instance, prepares logging, and checks the arguments, the calling process, SetupInfo.xml,
 * administrator rights and the MSI version before it calls BootstrapperMain. BootstrapperMain
 * picks install, repair, modify or uninstall from the switches, refuses while listed programs run,
 * and calls DoInstall or DoModifyRepairOrUninstall. These two share state through
 * Globals.Properties flags such as _BsInstall, _BsModify, _BsRepair and _BsUninstall, and run
 * PreMsi and PostMsi actions around the MSI work. Progress goes out as "number#text" pipe
 * messages, and the error levels collected in ErrorState are added into Main's exit code.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using torneTec.SetupGen.Bootstrapper.CommandLineOptions;
using torneTec.SetupGen.Bootstrapper.DataStores;
using torneTec.SetupGen.Bootstrapper.DataStores.Interfaces;
using torneTec.SetupGen.Bootstrapper.Exceptions;
using torneTec.SetupGen.Bootstrapper.DataStores.Exceptions;
using torneTec.SetupGen.Bootstrapper.UserInterface.Forms.Resources;
using torneTec.SetupGen.Bootstrapper.ErrorStates;
using torneTec.SetupGen.Bootstrapper.InternalBSFunctions;

using torneTec.SetupGen.Helpers;
using torneTec.SetupGen.Helpers.Arp;
using torneTec.SetupGen.Helpers.Communication;
using torneTec.SetupGen.Helpers.GlobalLogging;
using torneTec.SetupGen.Helpers.Logging;
using torneTec.SetupGen.Helpers.Processes;
using torneTec.SetupGen.Helpers.SystemInfo;
using torneTec.SetupGen.Helpers.Progress;
using torneTec.SetupGen.Logging;

namespace torneTec.SetupGen.Bootstrapper
{
    /// <summary>
    /// All members are static and pass little through parameters: they read and write
    /// MsCmdLineArgs.CmdParams, Globals.Properties, ErrorState and PipeCommunication.Instance, so
    /// the order in which Main and BootstrapperMain call them decides what each one sees.
    /// </summary>
    class Bootstrapper
    {
        #region Main
        /// <summary>
        /// Initialization and main loop of the bootstrapper application.
        /// </summary>
        /// <param name="args">The command line arguments.</param>
        /// <returns>Returns the cumulated return value.</returns>
        [STAThread]
        static int Main(string[] args)
        {
            // Registered before any other work, so an exception that escapes every catch below, on
            // this or another thread, still reaches BsExceptions.HandleUnknownException.
            AppDomain.CurrentDomain.UnhandledException += torneTec.SetupGen.Bootstrapper.Exceptions.BsExceptions.HandleUnknownException;
            bool createdNew;
            // The named mutex is requested with initial ownership; createdNew is false when
            // another process already created it, and the check after the argument loop uses that
            // to turn away a second non-cascaded instance. The using block disposes the handle
            // when Main returns.
            using (new Mutex(true, "nameMutex", out createdNew))
            {
                try
                {
                    #region Initialize Thread settings for Cultures

                    // Both cultures are fixed to en-US with user overrides off, so the timestamp
                    // formats, number formatting and the ToUpper comparisons below behave the same
                    // whatever the regional settings of the machine are.
                    Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US", false);
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US", false);

                    #endregion
                    // iret receives BootstrapperMain's result and iretMyMainProcess is the exit
                    // code; the early exits set the latter to -1 or -2 and return it at once,
                    // while the normal end and the catch add iret and the ErrorState total to it.
                    int iret = 0;
                    int iretMyMainProcess = 0;
                    try
                    {
                        #region Start BootStrapper

                        // Both settings have to be made before the first window is created, which
                        // here is the background window or the DefaultTargetBaseDir message box
                        // further down.
                        Application.EnableVisualStyles();
                        Application.SetCompatibleTextRenderingDefault(false);

                        #region Process Command line arguments and set directories for logging

                        #region Log the command line arguments
                        // Example: args {"--install", "--verbose"} give argLine "<--install>
                        // <--verbose>". A literal "--cascaded" sets cascadedSetup before the
                        // parser runs, because the mutex check and the choice of logging directory
                        // below need it earlier than MsCmdLineArgs is filled.
                        bool cascadedSetup = false;
                        StringBuilder argLine = new StringBuilder();
                        foreach (string arg in args)
                        {
                            argLine.Append(@"<"); argLine.Append(arg); argLine.Append(@"> ");
                            if ("--cascaded" == arg) cascadedSetup = true;
                        }

                        // remove last extra space, if needed
                        if (args.Length >= 1)
                            argLine.Remove(argLine.Length - 1, 1);

                        #endregion

                        // A second non-cascaded instance returns -1 before any logging directory
                        // is set, so it leaves no log of its own; cascaded runs continue even
                        // while the mutex is held elsewhere.
                        if (false == createdNew && cascadedSetup == false)
                        {
                            return -1;
                        }

                        #region Construct logging directory

                        if (cascadedSetup)
                        {
                            // Cascaded runs log into a folder of their own, e.g.
                            // %TEMP%\torneTecInstaller_cascaded\ followed by a
                            // yyyy-MM-dd_HH-mm-ss-ff stamp; the string concatenation puts
                            // "_cascaded" straight after "torneTecInstaller" rather than into a
                            // subfolder, and the hundredths keep two runs in the same second
                            // apart.
                            string sDatePart = string.Format("{0:yyyy-MM-dd_HH-mm-ss-ff}", DateTime.Now);
                            string cascadedLoggingSubDirectory = @"_cascaded\" + sDatePart;
                            DataStores.Helpers.LoggingDirFullName = Path.Combine(Path.GetTempPath(), "torneTecInstaller" + cascadedLoggingSubDirectory);
                        }
                        else
                            DataStores.Helpers.LoggingDirFullName = Path.Combine(Path.GetTempPath(), "torneTecInstaller");

                        // InitLogfile must follow the assignment of LoggingDirFullName; the next
                        // lines already log that directory and Logger.Instance.LogFile.
                        DataStores.Helpers.InitLogfile();

                        #endregion

                        #region GUI Logging
                        Logger.Instance.LogInfoMessage("Temporary logging dir is: <" + DataStores.Helpers.LoggingDirFullName + ">");
                        Logger.Instance.LogTraceMessage("Temporary Logfile is: \"" + Logger.Instance.LogFile + "\"");

                        // Get and save information about the Operating Systems
                        OsInformation osi = new OsInformation();
                        // OsInfo.GetOSString and the OsInformation caption and version are written
                        // on one line, so the log shows both descriptions of the operating system
                        // together.
                        Logger.Instance.LogInfoMessage("Operating System is: \"" + OsInfo.GetOSString() + "\" - \"" + osi.Caption + "\" (" + osi.Version + ")");

                        Logger.Instance.LogTraceMessage(
                            string.Format("Argument line has {0} parameter(s): \"{1}\"", args.Length, argLine.ToString()));
                        #endregion

                        bool isValidCmdLine;

                        #region Parse the command line arguments and start the requested task

                        try
                        {
                            // A parser exception and a false result both end Main with -1 after
                            // logging the same two summary lines, "Collected Errorcodes" and
                            // "BOOTSTRAPPER_GLOBALRETURN", which recur on many of the exits below.
                            isValidCmdLine = MsCmdLineArgs.ParseCommandLine(args, false);
                        }
                        catch (Exception parseException)
                        {
                            iretMyMainProcess = -1;
                            Logger.Instance.LogErrorMessage(string.Format(Resources.Msg_Error_ParseCmdLine, parseException.Message));
                            Logger.Instance.LogErrorMessage("Stack trace: " + Logger.Instance.GetFullStackTrace(parseException));
                            isValidCmdLine = false;
                            Logger.Instance.LogErrorMessage("An error occurred while processing command line parameters.");
                            Logger.Instance.LogInfoMessage("Collected Errorcodes: " + -1);
                            Logger.Instance.LogInfoMessage("BOOTSTRAPPER_GLOBALRETURN: " + -1);
                            return iretMyMainProcess;
                        }

                        if (false == isValidCmdLine)
                        {
                            Logger.Instance.LogErrorMessage("An error occurred while processing command line parameters.");
                            Logger.Instance.LogInfoMessage("Collected Errorcodes: " + -1);
                            Logger.Instance.LogInfoMessage("BOOTSTRAPPER_GLOBALRETURN: " + -1);
                            iretMyMainProcess = -1;
                            return iretMyMainProcess;
                        }
                        #endregion



                        // The pipes are joined only for non-cascaded runs that give both --pipe1
                        // and --pipe2; all later SendMessage calls go through
                        // PipeCommunication.Instance, and what they do without a connection is
                        // decided inside that class.
                        if (false == cascadedSetup && !string.IsNullOrWhiteSpace(MsCmdLineArgs.CmdParams["--pipe1"])
                            && !string.IsNullOrWhiteSpace(MsCmdLineArgs.CmdParams["--pipe2"]))
                        {
                            Logger.Instance.LogTraceMessage("Connecting to pipes: "
                                + MsCmdLineArgs.CmdParams["--pipe1"] + ", "
                                + MsCmdLineArgs.CmdParams["--pipe2"]);
                            PipeCommunication.Instance.ConnectToPipes(
                                MsCmdLineArgs.CmdParams["--pipe1"],
                                MsCmdLineArgs.CmdParams["--pipe2"]);
                        }

                        //Log ParentProcessInfos
                        DsParentProcess.LogParentProcessInfos();


                        // Verifying the current starter
                        if (DsParentProcess.CurrentParentProcess == null ||
                        (
                        !(
                        DsParentProcess.CurrentParentProcess.ProcessName.Equals("torneTec.MasterSetup", StringComparison.OrdinalIgnoreCase)
                        ||
                        DsParentProcess.CurrentParentProcess.ProcessName.Equals("Bootstrapper", StringComparison.OrdinalIgnoreCase)
                        )
                        )
                        )
                        {

                            // Reached when there is no parent process or its name is neither
                            // torneTec.MasterSetup nor Bootstrapper, compared without case. For
                            // such a direct start an uninstall goes on only when --force is
                            // anything but "false", and every other request only when --test is
                            // anything but "false"; otherwise Main logs the refusal and returns
                            // -1.
                            if (!string.IsNullOrEmpty(MsCmdLineArgs.CmdParams["--uninstall"]))
                            {
                                // With --force given, the empty branch lets execution fall through
                                // to the --load check below.
                                if (MsCmdLineArgs.CmdParams["--force"] != "false") //force is hard hack
                                {
                                    //don't exit
                                }
                                else
                                {
                                    Logger.Instance.LogErrorMessage("Direct calls of BootStrapper are not allowed for uninstall. Use torneTec Setup");
                                    Logger.Instance.LogInfoMessage("Collected Errorcodes: " + -1);
                                    Logger.Instance.LogInfoMessage("BOOTSTRAPPER_GLOBALRETURN: " + -1);

                                    iretMyMainProcess = -1;
                                    return iretMyMainProcess;
                                }
                            }
                            else
                            {
                                if (MsCmdLineArgs.CmdParams["--test"] == "false")
                                {
                                    Logger.Instance.LogErrorMessage("Direct calls of BootStrapper are not allowed. Use torneTec Setup");
                                    Logger.Instance.LogInfoMessage("Collected Errorcodes: " + -1);
                                    Logger.Instance.LogInfoMessage("BOOTSTRAPPER_GLOBALRETURN: " + -1);
                                    iretMyMainProcess = -1;
                                    return iretMyMainProcess;
                                }
                            }
                        }

                        // if --load is set, make sure the supplied files exists and can be opened for reading
                        if (!string.IsNullOrEmpty(MsCmdLineArgs.CmdParams["--load"]))
                        {
                            // The --load file must exist and open for reading; a missing file and
                            // an exception while opening it both end Main with -1, before anything
                            // is installed. OpenRead serves only as that test, the stream is not
                            // read here.
                            try
                            {
                                if (File.Exists(MsCmdLineArgs.CmdParams["--load"]) == false)
                                {
                                    Logger.Instance.LogErrorMessage(Resources.Msg_Error_LoadConfigFile, MsCmdLineArgs.CmdParams["--load"], "File not found!");
                                    Logger.Instance.LogInfoMessage("Collected Errorcodes: " + -1);
                                    Logger.Instance.LogInfoMessage("BOOTSTRAPPER_GLOBALRETURN: " + -1);
                                    iretMyMainProcess = -1;
                                    return iretMyMainProcess;
                                }
                                else
                                {
                                    FileInfo loadFilename = new FileInfo(MsCmdLineArgs.CmdParams["--load"]);
                                    loadFilename.OpenRead();
                                }
                            }
                            catch (Exception ecc)
                            {
                                Logger.Instance.LogErrorMessage(Resources.Msg_Error_LoadConfigFile, MsCmdLineArgs.CmdParams["--load"], ecc.Message);
                                Logger.Instance.LogInfoMessage("Collected Errorcodes: " + -1);
                                Logger.Instance.LogInfoMessage("BOOTSTRAPPER_GLOBALRETURN: " + -1);
                                iretMyMainProcess = -1;
                                return iretMyMainProcess;
                            }

                        }

                        // A non-empty --logfolder value is stored in
                        // DataStores.Helpers.AdditionalLoggingDirFullName; without it that setting
                        // is left as it is.
                        if (!string.IsNullOrEmpty(MsCmdLineArgs.CmdParams["--logfolder"]))
                        {
                            DataStores.Helpers.AdditionalLoggingDirFullName = MsCmdLineArgs.CmdParams["--logfolder"];
                        }

                        #endregion

                        // try to find SetupInfo.xml info for the GUI output
                        // look into the MSI search path first. This setup might be an update
                        // when not updating, use the startup path
                        string setupInfoPathName = "";

                        if (!string.IsNullOrEmpty(MsCmdLineArgs.CmdParams["--msisearchpath"]) &&
                             File.Exists(Path.Combine(MsCmdLineArgs.CmdParams["--msisearchpath"], "SetupInfo.xml")))
                        {
                            setupInfoPathName = Path.Combine(MsCmdLineArgs.CmdParams["--msisearchpath"], "SetupInfo.xml");
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(
                                    Path.Combine(
                                        new string[] { DataStores.Globals.Properties.GetProperty("RunningBootstrapperPath") })))
                                setupInfoPathName = Path.Combine(DataStores.Globals.Properties.GetProperty("RunningBootstrapperPath"), "SetupInfo.xml");
                        }

                        string setupInfoDisplayName = string.Empty;
                        string instanceVersion = string.Empty;

                        #region read the setup info from the SetupInfo.xml file
                        // These reads only feed the log, the progress name and the DISPLAYNAME and
                        // INSTALLATIONSETVERSION properties; any exception is swallowed and leaves
                        // the values read so far, empty if DisplayName already failed.
                        try
                        {
                            setupInfoDisplayName = DataStores.Helpers.GetAttributeInfoFromXML(setupInfoPathName, "DisplayName");
                            Logger.Instance.LogTraceMessage("======================================================================================================================================");
                            Logger.Instance.LogTraceMessage("DisplayName:    \"" + setupInfoDisplayName + "\".");
                            // the main installer version
                            instanceVersion = DataStores.Helpers.GetAttributeInfoFromXML(setupInfoPathName, "InstallationSetVersion");

                            string subTitle = DataStores.Helpers.GetAttributeInfoFromXML(setupInfoPathName, "Subtitle");
                            if (subTitle != null && !subTitle.Equals(string.Empty))
                            {
                                Logger.Instance.LogTraceMessage("Subtitle:       \"" + DataStores.Helpers.GetAttributeInfoFromXML(setupInfoPathName, "Subtitle") + "\".");
                            }

                            Logger.Instance.LogTraceMessage("ReleaseVersion: \"" + DataStores.Helpers.GetAttributeInfoFromXML(setupInfoPathName, "ReleaseVersion") + "\".");
                            Logger.Instance.LogTraceMessage("MsiPlatform:    \"" + DataStores.Helpers.GetAttributeInfoFromXML(setupInfoPathName, "MsiPlatform") + "\".");
                            string preRelease = DataStores.Helpers.GetAttributeInfoFromXML(setupInfoPathName, "PreRelease");
                            if (preRelease != null && !preRelease.Equals(string.Empty))
                            {
                                Logger.Instance.LogTraceMessage("PreRelease");
                            }
                            Logger.Instance.LogTraceMessage("======================================================================================================================================");

                        }
                        catch { /*no message at this early stage.*/}
                        #endregion

                        // Set the setup name for the progress output
                        Progress.ProgressSetupName = setupInfoDisplayName;
                        // Pipe messages have the form "progress#text": 1 marks the start here, and
                        // the finalizing messages later climb through 995 to 1000.
                        PipeCommunication.Instance.SendMessage("1#Initializing ...", false, false);

                        // Any --verbose value other than "false" connects to the parent console.
                        // Switches without a value read as the string "false" when absent, which
                        // is why they are compared with that literal, while switches that carry a
                        // value are tested with IsNullOrEmpty.
                        if (MsCmdLineArgs.CmdParams["--verbose"] != "false")
                        {
                            #region Redirect standard output and errors to the console window, if any
                            Logger.Instance.LogTraceMessage("Connecting to parent console ...");

                            torneTec.SetupGen.Helpers.ParentConsole.ConnectToParentConsole();

                            #endregion
                        }

                        #region Check the environment
                        // A compatibility layer for an older Windows version inherited through
                        // __COMPAT_LAYER aborts the run with -1. Both sides are upper-cased, so
                        // e.g. "~ win7rtm" matches "Win7RTM"; the test is containment, not a match
                        // of whole tokens.
                        string oldLayer = Environment.GetEnvironmentVariable("__COMPAT_LAYER");
                        if (oldLayer != null)
                        {
                            if (oldLayer.ToUpper().Contains("Win95".ToUpper())
                            || oldLayer.ToUpper().Contains("Win98".ToUpper())
                            || oldLayer.ToUpper().Contains("NT4".ToUpper())
                            || oldLayer.ToUpper().Contains("Win2000".ToUpper())
                            || oldLayer.ToUpper().Contains("WinXP".ToUpper())
                            || oldLayer.ToUpper().Contains("WinSRV".ToUpper())
                            || oldLayer.ToUpper().Contains("Vista".ToUpper())
                            || oldLayer.ToUpper().Contains("Win7RTM".ToUpper())
                            || oldLayer.ToUpper().Contains("Win8RTM".ToUpper())
                            || oldLayer.ToUpper().Contains("Win81RTM".ToUpper()))
                            {

                                Logger.Instance.LogWarningMessage(Resources.Msg_NoCompatLayer);
                                Logger.Instance.LogErrorMessage("ERROR: Aborting: Exit code: " + -1);
                                iretMyMainProcess = -1;
                                return iretMyMainProcess;

                            }
                        }
                        #endregion

                        #region Set the current directory to the path of the executable

                        try
                        {
                            // From here on relative paths resolve against the executable's folder;
                            // if that folder cannot be made current, Main returns -1.
                            Directory.SetCurrentDirectory(Application.StartupPath);
                        }
                        catch (Exception catchVariable)
                        {
                            Logger.Instance.LogErrorMessage("ERROR: Can't set the current directory to the path of the bootstrapper. Exception: " + catchVariable.Message);
                            Logger.Instance.LogErrorMessage("Stack trace: " + Logger.Instance.GetFullStackTrace(catchVariable));
                            iretMyMainProcess = -1;
                            return iretMyMainProcess;
                        }

                        #endregion

                        #region Log the command line arguments
                        // This second listing, one argument per line, comes after the optional
                        // console connection above.
                        Logger.Instance.LogTraceMessage(string.Format("Number of command line parameters: {0}", args.Length));
                        foreach (string l in args)
                        {
                            Logger.Instance.LogTraceMessage("    <{0}>", l);
                        }

                        #endregion

                        #region Validate Args
                        // if there had been parser errors, return
                        if (false == isValidCmdLine)
                        {
                            Logger.Instance.LogErrorMessage("ERROR: Aborting: Exit code: " + -1);
                            Logger.Instance.LogInfoMessage("Collected Errorcodes: " + -1);
                            Logger.Instance.LogInfoMessage("BOOTSTRAPPER_GLOBALRETURN: " + -1);
                            DataStores.Helpers.ClearUpZipCache();
                            DataStores.Helpers.CopyLogFiles();
                            iretMyMainProcess = -1;
                            return iretMyMainProcess;
                        }
                        #endregion

                        #region Create the global setup info on first use of properties and features implicitely
                        // See torneTec.SetupGen.Bootstrapper.DataStores.Globals

                        // store the display name and version in the global settings store
                        DataStores.Globals.Properties.AddProperty("DISPLAYNAME", setupInfoDisplayName);
                        DataStores.Globals.Properties.AddProperty("INSTALLATIONSETVERSION", instanceVersion);
                        // _BsSkipSetupByUser gets "1" as a default; its final value decides
                        // whether WriteHistoryLog runs at the end of Main.
                        DataStores.Globals.Properties.AddDefaultProperty("_BsSkipSetupByUser", "1");
                        DataStores.Globals.Properties.AddProperty("_BsNoGui", "1");
                        // _BsCascadedBootStrapper is "1" for any --cascaded value but "false";
                        // BootstrapperMain reads it to install without the version and
                        // instance-count checks.
                        DataStores.Globals.Properties.AddProperty("_BsCascadedBootStrapper", (MsCmdLineArgs.CmdParams["--cascaded"] != "false") ? "1" : "0");

                        string defaultTargetBaseDir = DataStores.Helpers.GetAttributeInfoFromXML(setupInfoPathName, "DefaultTargetBaseDir");

                        // Cascaded runs need a non-empty DefaultTargetBaseDir in SetupInfo.xml;
                        // without it a message box is shown, the logs are copied and Main returns
                        // -1. Non-cascaded runs read the attribute but use it nowhere here.
                        if ((MsCmdLineArgs.CmdParams["--cascaded"] != "false") && string.IsNullOrEmpty(defaultTargetBaseDir))
                        {
                            MessageBox.Show("Attribute DefaultTargetBaseDir must not be null or empty in cascaded setups!",
                                "SetupInfo Error!",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            DataStores.Helpers.CopyLogFiles();
                            iretMyMainProcess = -1;
                            return iretMyMainProcess;
                        }

                        Logger.Instance.LogTraceMessage("Creating the global background window.");
                        try
                        {
                            // The background window is created and hidden at once; an exception
                            // from it or from the SetupInfo.xml checks below goes to one catch
                            // that returns -1.
                            torneTec.SetupGen.Bootstrapper.UserInterface.BackgroundWindow.InitBackgroundWindow();
                            torneTec.SetupGen.Bootstrapper.UserInterface.BackgroundWindow.HideForm();

                            // SetupInfo.xml is located again: install, modify and repair read it
                            // from --msisearchpath, other runs from the executable's folder. With
                            // an empty --msisearchpath, Path.Combine yields just "SetupInfo.xml",
                            // which resolves against the current directory set above.
                            if (MsCmdLineArgs.CmdParams["--install"] != "false" ||
                                !string.IsNullOrEmpty(MsCmdLineArgs.CmdParams["--modify"]) ||
                                !string.IsNullOrEmpty(MsCmdLineArgs.CmdParams["--repair"]))
                            {
                                setupInfoPathName = Path.Combine(MsCmdLineArgs.CmdParams["--msisearchpath"], @"SetupInfo.xml");
                            }
                            else
                            {
                                setupInfoPathName = Path.Combine(Application.StartupPath, @"SetupInfo.xml");
                            }

                            // PRERELEASE is stored on both branches, as the attribute value or as
                            // "0", so WriteHistoryLog gets a value when it calls Equals on it.
                            String preRelease = DataStores.Helpers.GetAttributeInfoFromXML(setupInfoPathName, "PreRelease");
                            if (!string.IsNullOrEmpty(preRelease))
                            {
                                Globals.Properties.AddProperty("PRERELEASE", preRelease);
                                if (preRelease.Equals("1", (StringComparison.OrdinalIgnoreCase)))
                                {
                                    Logger.Instance.LogTraceMessage("PreRelease flag found.");
                                }
                            }
                            else
                            {
                                Globals.Properties.AddProperty("PRERELEASE", "0");
                            }

                            String setupInfoSubtitle = DataStores.Helpers.GetAttributeInfoFromXML(setupInfoPathName, "Subtitle");
                            if (!string.IsNullOrEmpty(setupInfoSubtitle))
                            {
                                Globals.Properties.AddProperty("Subtitle", setupInfoSubtitle);
                                Logger.Instance.LogTraceMessage("Subtitle found: \"" + setupInfoSubtitle + "\"");
                            }

                            String setupInfoCreationTimestamp = DataStores.Helpers.GetAttributeInfoFromXML(setupInfoPathName, "CreationTimestamp");
                            if (!string.IsNullOrEmpty(setupInfoCreationTimestamp))
                            {
                                Logger.Instance.LogTraceMessage("CreationTimestamp of SetupInfo.xml: \"" + setupInfoCreationTimestamp + "\"");
                            }
                            else
                            {
                                string message = "Missing or empty attribute <CreationTimestamp> in SetupInfo.xml";
                                Logger.Instance.LogErrorMessage(message);
                                // A missing CreationTimestamp is logged in every mode but aborts,
                                // through the catch below with -1, only when no --uninstall
                                // product code was given.
                                if (string.IsNullOrEmpty(MsCmdLineArgs.CmdParams["--uninstall"]))
                                {
                                    throw new Exception(message);
                                }
                            }

                            // Only for --install: _BsSetupKind starts as "Product" and a non-empty
                            // SetupKind attribute replaces it; BootstrapperMain compares it with
                            // "GR" to decide on a version-based reinstall. _BsUniqueMsiSetupName
                            // is stored only when the attribute has a value.
                            if (MsCmdLineArgs.CmdParams["--install"] != "false")
                            {
                                String displayName = DataStores.Helpers.GetAttributeInfoFromXML(setupInfoPathName, "DisplayName");

                                String subtitle = DataStores.Helpers.GetAttributeInfoFromXML(setupInfoPathName, "Subtitle");

                                #region Proxy PatchSetup resource key
                                DataStores.Globals.Properties.AddProperty(
                                    "_BsSetupKind",
                                    "Product");
                                #endregion

                                #region read in the setup kind
                                String setupKind = string.Empty;

                                setupKind = DataStores.Helpers.GetAttributeInfoFromXML(setupInfoPathName, "SetupKind");

                                if (!string.IsNullOrEmpty(setupKind))
                                {
                                    Globals.Properties.AddProperty("_BsSetupKind", setupKind);
                                }
                                #endregion read in the setup kind

                                #region Read the UniqueMsiSetupName

                                String uniqueMsiSetupName = DataStores.Helpers.GetAttributeInfoFromXML(setupInfoPathName, "UniqueMsiSetupName");
                                if (!string.IsNullOrEmpty(uniqueMsiSetupName))
                                {
                                    Globals.Properties.AddProperty("_BsUniqueMsiSetupName", uniqueMsiSetupName);
                                }
                                #endregion
                            }
                        }
                        catch (Exception itf)
                        {
                            // This exit clears the zip cache and sends the final 1000 message, but
                            // unlike the precondition and exception exits it does not call
                            // CopyLogFiles.
                            Logger.Instance.LogErrorMessage("Error: \"" + itf.Message + "\"");
                            Logger.Instance.LogErrorMessage("Stack trace: " + Logger.Instance.GetFullStackTrace(itf));
                            iretMyMainProcess = -1;
                            Logger.Instance.LogErrorMessage("Initialization error!");
                            Logger.Instance.LogErrorMessage("Aborting: Exit code: " + -1);
                            Logger.Instance.LogInfoMessage("Collected Errorcodes: " + -1);
                            Logger.Instance.LogInfoMessage("BOOTSTRAPPER_GLOBALRETURN: " + -1);
                            DataStores.Helpers.ClearUpZipCache();
                            PipeCommunication.Instance.SendMessage(string.Format("{0}{1}Finalizing ...", 1000, "#"), true, true);
                            return iretMyMainProcess;
                        }

                        #endregion

                        // Failed preconditions end with -2, distinct from the -1 used for
                        // argument, environment and SetupInfo.xml failures.
                        if (CheckPreconditions() == false)
                        {
                            Logger.Instance.LogErrorMessage("ERROR: Aborting: preconditions not met!");
                            Logger.Instance.LogErrorMessage("ERROR: Aborting: Exit code: " + -2);
                            Logger.Instance.LogInfoMessage("Collected Errorcodes: " + -2);
                            Logger.Instance.LogInfoMessage("BOOTSTRAPPER_GLOBALRETURN: " + (-2));
                            DataStores.Helpers.ClearUpZipCache();
                            DataStores.Helpers.CopyLogFiles();
                            iretMyMainProcess = -2;
                            PipeCommunication.Instance.SendMessage(string.Format("{0}{1}Finalizing ...", 1000, "#"), true, true);
                            return iretMyMainProcess;
                        }


                        Logger.Instance.LogTraceMessage(Resources.BackgroundWindow_Activity_WaitMSI);

                        // Will return false directly, if there is no setup in progress
                        if (MsiInProgress.PollIsNoMsiInProgress(1, 10))
                        {
                            Logger.Instance.LogErrorMessage("An external MSI operation is still in progress. torneTec Setup can't continue.");
                            Logger.Instance.LogInfoMessage("Collected Errorcodes: " + -2);
                            Logger.Instance.LogInfoMessage("BOOTSTRAPPER_GLOBALRETURN: " + (-2));
                            DataStores.Helpers.CopyLogFiles();
                            iretMyMainProcess = -2;
                            PipeCommunication.Instance.SendMessage(string.Format("{0}{1}Finalizing ...", 1000, "#"), true, true);
                            return iretMyMainProcess;
                        }

                        // enable for verbose msi logging
                        if (MsCmdLineArgs.CmdParams["--verbose"] != "false")
                        {
                            DataStores.Globals.Properties.AddProperty("BsVerboseMsiLog", "1");
                        }

                        DataStores.InstallerFileStore.SetMSILogMode();

                        MsiInProgress.PollIsNoMsiInProgress(1, 60);

                        // Save registry info for rollback
                        string sRegistryPath = LogInfoForRegistry.GetRegistryInfoForLog();

                        // Set the logging dir in the registry
                        LogInfoForRegistry.SetRegistryInfoForLog(DataStores.Helpers.LoggingDirFullName);

                        // The registry log location read into sRegistryPath before it was
                        // overwritten is written back after BootstrapperMain for cascaded runs, so
                        // the parent's logging directory is registered again; non-cascaded runs
                        // remove the entry. BootstrapperMain returns 0 or -10, and an exception
                        // from it leaves iret at 0.
                        iret = BootstrapperMain(args);

                        if (MsCmdLineArgs.CmdParams["--cascaded"] == "false")
                        {
                            Logger.Instance.LogTraceMessage("Not Cascaded: Remove the registry info of the temporary BootStrapper logging dir");
                            // Remove the registry info
                            LogInfoForRegistry.RemoveRegistryInfoForLog();
                        }
                        else
                        {
                            Logger.Instance.LogTraceMessage("Cascaded: Restore the saved value of parent BootStrapper Logging dir");
                            // Restore the registry to the saved value
                            LogInfoForRegistry.SetRegistryInfoForLog(sRegistryPath);
                        }

                        // Checks every reboot indicator once the work is done and records the
                        // outcome in the registry through RebootRequired.
                        AskAndMarkForReboot();

                        string sMyHistDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"torneTec\torneTec_InstallationHistoryLog.csv");
                        Logger.Instance.LogInfoMessage("The torneTec History Logging can be found here: <" + sMyHistDir + ">");

                        // Exit code = early errors (0 here) + BootstrapperMain's result + the
                        // ErrorState total. Example: -10 from BootstrapperMain with
                        // ErrorState.ErrorLevelCollected at -100 gives -110, and any non-zero sum
                        // logs Msg_Error_GlobalErrors.
                        iretMyMainProcess = iretMyMainProcess + iret + ErrorState.ErrorLevelCollected;
                        if (iretMyMainProcess != 0)
                            Logger.Instance.LogErrorMessage(Resources.Msg_Error_GlobalErrors);


                        string myLogDir = DataStores.Helpers.GetLoggingDir();
                        // The history entry is written only when _BsSkipSetupByUser is not "1";
                        // DoInstall and DoModifyRepairOrUninstall pass "1" to AddDefaultProperty
                        // when actions fail or are cancelled.
                        if ("1" != Globals.Properties.GetProperty("_BsSkipSetupByUser"))
                        {
                            WriteHistoryLog(myLogDir);
                        }

                        Logger.Instance.LogInfoMessage("Collected Errorcodes: " + iretMyMainProcess.ToString());
                        Logger.Instance.LogInfoMessage("BOOTSTRAPPER_GLOBALRETURN: " + iretMyMainProcess.ToString());

                        // Finalizing reports 996, 997, 998, optionally 999 and then 1000, around
                        // clearing the zip cache, copying the logs and removing the bootstrapper.
                        PipeCommunication.Instance.SendMessage(string.Format("{0}{1}Finalizing ...", 996, "#"), true, true);
                        DataStores.Helpers.ClearUpZipCache();

                        PipeCommunication.Instance.SendMessage(string.Format("{0}{1}Finalizing ...", 997, "#"), true, true);
                        DataStores.Helpers.CopyLogFiles();
                        PipeCommunication.Instance.SendMessage(string.Format("{0}{1}Finalizing ...", 998, "#"), true, true);

                        // The bootstrapper is removed only after an uninstall whose
                        // _BSDeleteBootstrapper property is "1".
                        if ("1" == Globals.Properties.GetProperty("_BsUninstall")
                            && "1" == Globals.Properties.GetProperty("_BSDeleteBootstrapper"))
                        {
                            PipeCommunication.Instance.SendMessage(string.Format("{0}{1}Finalizing ...", 999, "#"), true, true);
                            DataStores.Helpers.ClearUpBootStrapper();
                        }
                        PipeCommunication.Instance.SendMessage(string.Format("{0}{1}Finalizing ...", 1000, "#"), true, true);

                        // Application.Exit asks the message loops to end and closes the forms
                        // still open, such as the hidden background window, before the exit code
                        // is returned.
                        Application.Exit();
                        return iretMyMainProcess;
                    }
                    catch (Exception ioe)
                    {
                        Logger.Instance.LogErrorMessage("Error occurred in BootStrapper!");
                        Logger.Instance.LogErrorMessage("Reason: \"{0}\"", ioe.Message);
                        Logger.Instance.LogErrorMessage("Stack trace: {0}", Logger.Instance.GetFullStackTrace(ioe));
                        iretMyMainProcess = -9;
                        // Any exception in the run gives -9 plus iret plus the ErrorState total;
                        // iret is non-zero only if the exception came after BootstrapperMain
                        // returned. Example: a BootstrapperException from a failed repair with a
                        // collected level of -100 ends as -109.
                        iretMyMainProcess = iretMyMainProcess + iret + ErrorState.ErrorLevelCollected;
                        Logger.Instance.LogErrorMessage("ERROR: Aborting: Exit code: {0}", iretMyMainProcess.ToString());

                        Logger.Instance.LogInfoMessage("Collected Errorcodes: {0}", iretMyMainProcess.ToString());
                        Logger.Instance.LogInfoMessage("BOOTSTRAPPER_GLOBALRETURN: {0}", iretMyMainProcess.ToString());
                        DataStores.Helpers.ClearUpZipCache();
                        DataStores.Helpers.CopyLogFiles();
                        PipeCommunication.Instance.SendMessage(string.Format("{0}{1}Finalizing ...", 1000, "#"), true, true);
                        return iretMyMainProcess;
                    }
                    #endregion End Start Bootstrapper
                }

                #region catch an exception: should never be called
                catch (Exception ioeg)
                {
                    // Catches failures of the culture setup and of the inner catch block itself;
                    // it returns -1 and logs the plain StackTrace.
                    Logger.Instance.LogErrorMessage("Error: {0}", ioeg.Message);
                    Logger.Instance.LogErrorMessage(ioeg.StackTrace);
                    PipeCommunication.Instance.SendMessage(string.Format("{0}{1}Finalizing ...", 1000, "#"), true, true);
                    return -1;
                }
                #endregion
            }
        }
        #endregion

        /// <summary>
        /// Builds one history entry with category "Setup": the article name is the trimmed
        /// DisplayName from Globals.InfoStore, extended for pre-releases, and the change type is
        /// the first of _BsInstall, _BsModify, _BsRepair and _BsUninstall that is "1", or empty
        /// when none is.
        /// </summary>
        private static void WriteHistoryLog(
          string myLogDir
        )
        {
            string displayname = string.Empty;
            string tmp = string.Empty;
            if (Globals.InfoStore.Info.TryGetValue("DisplayName", out tmp) && tmp != null)
            {
                displayname = tmp.Trim();
                // Example: DisplayName " Suite " with PRERELEASE "1" and Subtitle "Beta" gives
                // "Suite (PreRelease Beta)", and a CreationTimestamp property would follow inside
                // the brackets. Without a DisplayName entry the name stays empty and no suffix is
                // added.
                if (DataStores.PropertyStore.GlobalProperties.GetProperty("PRERELEASE").Equals("1"))
                {
                    displayname = displayname + " (" + "PreRelease";
                    string subtitle = DataStores.PropertyStore.GlobalProperties.GetProperty("Subtitle");
                    if (subtitle != null && !subtitle.Equals(string.Empty))
                    {
                        displayname = displayname + " " + subtitle;
                    }

                    string creationTimestamp = DataStores.PropertyStore.GlobalProperties.GetProperty("CreationTimestamp");
                    if (creationTimestamp != null && !creationTimestamp.Equals(string.Empty))
                    {
                        displayname = displayname + " " + creationTimestamp;
                    }

                    displayname = displayname + ")";
                }
            }

            string article_name = displayname;
            string change_type = String.Empty;
            if ("1" == torneTec.SetupGen.Bootstrapper.DataStores.Globals.Properties.GetProperty("_BsInstall"))
            {
                change_type = "Install";
            }
            else if ("1" == torneTec.SetupGen.Bootstrapper.DataStores.Globals.Properties.GetProperty("_BsModify"))
            {
                change_type = "Modify";
            }
            else if ("1" == torneTec.SetupGen.Bootstrapper.DataStores.Globals.Properties.GetProperty("_BsRepair"))
            {
                change_type = "Repair";
            }
            else if ("1" == torneTec.SetupGen.Bootstrapper.DataStores.Globals.Properties.GetProperty("_BsUninstall"))
            {
                change_type = "Uninstall";
            }

            string category = "Setup";
            GlobalLog global_log = new GlobalLog();
            // myLogDir comes from DataStores.Helpers.GetLoggingDir in Main and is passed on
            // unchanged.
            global_log.CreateGlobalLogEntry(article_name, category, change_type, myLogDir);
        }

        #region BootstrapperMain
        /// <summary>
        /// Parses the arguments and executes the corresponding functions.
        /// </summary>
        /// <param name="args">The command line arguments.</param>
        /// <returns>Returns the collected error registry sum.</returns>
        static int BootstrapperMain(string[] args)
        {
            // returnValue stays 0 on success and becomes -10 for each refusal found here; MSI
            // errors inside DoInstall and DoModifyRepairOrUninstall go to ErrorState instead, and
            // their exceptions are not caught here but reach Main.
            int returnValue = 0;

            IList<string> allRunningProcesses = new List<string>();

            #region Check running programs
            string checkRunningPrgsFile = string.Empty;

            // programs.txt comes from the MSI search path for installs and from the executable's
            // folder otherwise; without the file the whole running-program check is skipped.
            if (MsCmdLineArgs.CmdParams["--install"] != "false")
            {
                checkRunningPrgsFile = Path.Combine(MsCmdLineArgs.CmdParams["--msisearchpath"], "programs.txt");
            }
            else
            {
                checkRunningPrgsFile = Path.Combine(Application.StartupPath, "programs.txt");
            }
            if (new FileInfo(checkRunningPrgsFile).Exists)
            {
                Logger.Instance.LogInfoMessage("Checking running processes start:");
                allRunningProcesses.Clear();
                // Programs listed for "GUI" block the run: if any remain after one
                // "BootStrapper.exe" entry is removed, each is logged and -10 is returned before
                // anything is changed on the system.
                if (RunningPrograms.CheckRunningPrograms(
                        checkRunningPrgsFile,
                        "GUI",
                        out allRunningProcesses))
                {
                    if (allRunningProcesses != null && allRunningProcesses.Count > 0)
                        allRunningProcesses.Remove("BootStrapper.exe");
                    if (allRunningProcesses != null && allRunningProcesses.Count > 0)
                    {
                        Logger.Instance.LogErrorMessage(@"Running programs found:");
                        foreach (string process in allRunningProcesses)
                        {
                            Logger.Instance.LogErrorMessage(@"Close the following programs first: {0}", process);
                        }
                        Logger.Instance.LogErrorMessage(@"and restart torneTec Setup.");
                        Logger.Instance.LogErrorMessage(@"torneTec Setup aborts.");

                        returnValue = -10;
                        return returnValue;

                    }
                }

                IList<string> allGuiLessProcesses = new List<string>();
                // Programs listed for "GUIless" do not block; apart from "BootStrapper.exe" they
                // go to KillProceses and the run continues.
                if (RunningPrograms.CheckRunningPrograms(
                   checkRunningPrgsFile,
                   "GUIless",
                   out allGuiLessProcesses))
                {
                    if (allGuiLessProcesses != null && allGuiLessProcesses.Count > 0)
                        allGuiLessProcesses.Remove("BootStrapper.exe");
                    if (allGuiLessProcesses != null && allGuiLessProcesses.Count > 0)
                    {
                        RunningPrograms.KillProceses(allGuiLessProcesses);
                    }
                }
                Logger.Instance.LogInfoMessage("Checking running processes finished.");
            }
            #endregion


            #region Show error message if no feature and no features installer, when called with --install
            Logger.Instance.LogInfoMessage("Checking for valid command line parameters.");
            // --install is tested first, then --repair, then --modify and --uninstall, so when
            // several are given only the first in that order is carried out.
            if (MsCmdLineArgs.CmdParams["--install"] != "false")
            {
                bool runInstall = false;

                Logger.Instance.LogTraceMessage("--install command line parameter found. Check, if the product is already installed.");

                List<ArpMainEntry> all = new List<ArpMainEntry>();
                try
                {
                    // CheckIfProductIsAlreadyInstalled reads MAINPRODUCTCODE from the MSI files
                    // and lists the installed instances; any exception becomes all = null and -10.
                    // NOTLASTINSTANCE is reset to "0" only when the lookup succeeds.
                    all = CheckIfProductIsAlreadyInstalled();
                    Globals.Properties.AddProperty("NOTLASTINSTANCE", "0");
                }
                catch (Exception e)
                {
                    Logger.Instance.LogErrorMessage("Error while checking for installed instances. Exception: \"{0}\".", e.Message);
                    Logger.Instance.LogErrorMessage("Stack trace: {0}", Logger.Instance.GetFullStackTrace(e));
                    all = null;
                    returnValue = -10;
                }

                if (all == null)
                {
                    runInstall = false;
                    Logger.Instance.LogErrorMessage("Error while checking for installed instances. Error message box already shown.");
                    returnValue = -10;
                    return returnValue;
                }
                // No installed instance, or a cascaded run, installs directly. A "GR" setup
                // reinstalls only when the first installed instance is older than the
                // ProductVersion of the first *.msi in MsiSearchPath, e.g. installed 1.2.0 against
                // package 1.3.0. Every other case goes to the multi-instance branch below.
                if (all.Count == 0)
                {
                    runInstall = true;
                }
                else if (0 < all.Count)
                {
                    if ("1" == Globals.Properties.GetProperty("_BsCascadedBootStrapper"))
                    {
                        runInstall = true;
                    }
                    else
                    {
                        if ("GR" == Globals.Properties.GetProperty("_BsSetupKind"))
                        {
                            MsiVersion installedVersion = all[0].Version;
                            Logger.Instance.LogTraceMessage("installedVersion: {0}", installedVersion.ToString());

                            #region Build Version from MSI file and compare with installed version of torneTec Support Package

                            MsiVersion packageVersion = null;

                            // Only the first file that GetFiles returns for *.msi in MsiSearchPath
                            // is examined.
                            String[] msiPackageFilesList = Directory.GetFiles(Globals.Properties.GetProperty("MsiSearchPath"), "*.msi");

                            if (msiPackageFilesList.Length > 0)
                            {
                                Logger.Instance.LogInfoMessage("Found MSI file: {0}", msiPackageFilesList[0]);

                                FileInfo dspacepackagenew = null;

                                string currentPathMsi = msiPackageFilesList[0];
                                try
                                {
                                    dspacepackagenew = new FileInfo(currentPathMsi);
                                }
                                catch (Exception exFileinfo)
                                {
                                    string message = "Can't get FileInfo for MSI file \"" + currentPathMsi + "\". Exception: \"" + exFileinfo.Message + "\".";
                                    Logger.Instance.LogErrorMessage(message);
                                }
                                if (dspacepackagenew == null || !dspacepackagenew.Exists)
                                {
                                    string message = "File \"" + currentPathMsi + "\" does not exist.";
                                    Logger.Instance.LogErrorMessage(message);
                                }

                                Filesystem.EndWithPathSeperator(dspacepackagenew.Directory.FullName);

                                try
                                {
                                    // If ProductVersion cannot be read, packageVersion stays null,
                                    // runInstall stays false and the run goes to the
                                    // multi-instance branch.
                                    string productVersion = InternalMSIHelper.GetMsiProductVersionProperty(dspacepackagenew.FullName);
                                    packageVersion = new MsiVersion(productVersion);

                                    Logger.Instance.LogInfoMessage("ProductVersion: {0}", productVersion);
                                }
                                catch (Exception exg)
                                {
                                    string message = "Can't get product code and/or version from MSI file \"" + dspacepackagenew.FullName + "\". Exception: \"" + exg.Message + "\".";
                                    Logger.Instance.LogErrorMessage(message);
                                }
                            }
                            // CompareTo below zero means the installed version sorts before the
                            // package version; an equal or newer installed version does not
                            // reinstall here.
                            if (packageVersion != null && installedVersion.CompareTo(packageVersion) < 0)
                            {
                                runInstall = true;
                            }
                            #endregion
                        }
                    }
                }

                if (runInstall)
                {
                    DoInstall();
                    PipeCommunication.Instance.SendMessage(string.Format("{0}{1}Finalizing ...", 995, "#"), false, false);
                }
                else
                {
                    // Another instance needs Transformations in Globals.InfoStore.Info set to
                    // something other than "0" and fewer than 15 existing instances: with 14
                    // installed a 15th is added, with 15 the result is -10. These refusals do not
                    // return early, so the registry cleanup at the end still runs.
                    if (all != null)
                    {
                        Logger.Instance.LogInfoMessage("The product is already installed {0} times.", all.Count);

                        // ms update => no transformations
                        if (false == Globals.InfoStore.Info.ContainsKey("Transformations")
                            || "0" == Globals.InfoStore.Info["Transformations"])
                        {
                            Logger.Instance.LogErrorMessage("The product is already {0} times installed, but the installation of product transformations is not enabled.", all.Count);
                            returnValue = -10;
                        }
                        else
                        {
                            int maxSupportedNoOfInstallations = 15;
                            if (maxSupportedNoOfInstallations <= all.Count)
                            {
                                Logger.Instance.LogErrorMessage("Maximum supported number of instance installations ({0}) reached. Cannot install more instances of this product.",
                                    maxSupportedNoOfInstallations);
                                returnValue = -10;
                            }
                            else
                            {
                                DoInstall();
                                PipeCommunication.Instance.SendMessage(string.Format("{0}{1}Finalizing ...", 995, "#"), false, false);
                            }
                        }
                    }
                }
            }
            else if (!string.IsNullOrEmpty(MsCmdLineArgs.CmdParams["--repair"]))
            {
                Logger.Instance.LogInfoMessage("--repair command line parameter found. Doing repair for product \"" + MsCmdLineArgs.CmdParams["--repair"] + "\".");
                // ArpMainEntry is built from the product code given with --repair; an entry that
                // is not an active instance gives Msg_Maint_Set_Not_Active with its install
                // location, or "Unknown", and -10.
                ArpMainEntry repairEntry = new ArpMainEntry(MsCmdLineArgs.CmdParams["--repair"]);

                if (!repairEntry.IsActiveInstance)
                {
                    string installLocation = "Unknown";
                    string validLocation = repairEntry.InstallLocation;
                    if (string.IsNullOrEmpty(validLocation) == false)
                        installLocation = validLocation;
                    string errorMsg = string.Format(
                        Resources.Msg_Maint_Set_Not_Active, installLocation
                    , MsCmdLineArgs.CmdParams["--repair"]);

                    Logger.Instance.LogErrorMessage(errorMsg);

                    returnValue = -10;
                    return returnValue;
                }

                // clear installation flags
                Globals.Properties.DeleteProperty("_BsInstall");
                // Only the flag of the current mode is left at "1", because
                // DoModifyRepairOrUninstall branches on these properties and not on the command
                // line.
                Globals.Properties.DeleteProperty("_BsModify");
                Globals.Properties.AddProperty("_BsRepair", "1");
                Globals.Properties.DeleteProperty("_BsUninstall");

                DoModifyRepairOrUninstall(MsCmdLineArgs.CmdParams["--repair"]);
                PipeCommunication.Instance.SendMessage(string.Format("{0}{1}Finalizing ...", 995, "#"), false, false);
            }
            else if (!string.IsNullOrEmpty(MsCmdLineArgs.CmdParams["--modify"])
                    || !string.IsNullOrEmpty(MsCmdLineArgs.CmdParams["--uninstall"]))
            {
                // --modify wins over --uninstall when both carry a product code.
                if (!string.IsNullOrEmpty(MsCmdLineArgs.CmdParams["--modify"]))
                {
                    Logger.Instance.LogInfoMessage("--modify command line parameter found. Doing modify for product \"" + MsCmdLineArgs.CmdParams["--modify"] + "\".");
                    ArpMainEntry modifyEntry = new ArpMainEntry(MsCmdLineArgs.CmdParams["--modify"]);

                    if (!modifyEntry.IsActiveInstance)
                    {
                        string installLocation = "Unknown";
                        string validLocation = modifyEntry.InstallLocation;
                        if (string.IsNullOrEmpty(validLocation) == false)
                            installLocation = validLocation;
                        string errorMsg = string.Format(
                            Resources.Msg_Maint_Set_Not_Active, installLocation
                        , MsCmdLineArgs.CmdParams["--modify"]);

                        Logger.Instance.LogErrorMessage(errorMsg);

                        returnValue = -10;
                        return returnValue;
                    }

                    // clear installation flags
                    Globals.Properties.DeleteProperty("_BsInstall");
                    Globals.Properties.AddProperty("_BsModify", "1");
                    Globals.Properties.DeleteProperty("_BsRepair");
                    Globals.Properties.DeleteProperty("_BsUninstall");

                    DoModifyRepairOrUninstall(MsCmdLineArgs.CmdParams["--modify"]);
                    PipeCommunication.Instance.SendMessage(string.Format("{0}{1}Finalizing ...", 995, "#"), false, false);
                }
                else if (!string.IsNullOrEmpty(MsCmdLineArgs.CmdParams["--uninstall"]))
                {
                    Logger.Instance.LogInfoMessage("--uninstall command line parameter found. Doing uninstall for product \"" + MsCmdLineArgs.CmdParams["--uninstall"] + "\".");
                    ArpMainEntry uninstallEntry = new ArpMainEntry(MsCmdLineArgs.CmdParams["--uninstall"]);
                    if (!uninstallEntry.IsActiveInstance)
                    {
                        string installLocation = "Unknown";
                        string validLocation = uninstallEntry.InstallLocation;
                        if (string.IsNullOrEmpty(validLocation) == false)
                            installLocation = validLocation;
                        string errorMsg = string.Format(
                            Resources.Msg_Maint_Set_Not_Active, installLocation
                          , MsCmdLineArgs.CmdParams["--uninstall"]);
                        Logger.Instance.LogErrorMessage(errorMsg);
                        returnValue = -10;
                        return returnValue;
                    }

                    // clear installation flags
                    Globals.Properties.DeleteProperty("_BsInstall");
                    // Same pattern for uninstall: _BsUninstall is the only mode flag left set.
                    Globals.Properties.DeleteProperty("_BsModify");
                    Globals.Properties.DeleteProperty("_BsRepair");
                    Globals.Properties.AddProperty("_BsUninstall", "1");

                    DoModifyRepairOrUninstall(MsCmdLineArgs.CmdParams["--uninstall"]);
                    PipeCommunication.Instance.SendMessage(string.Format("{0}{1}Finalizing ...", 995, "#"), false, false);
                }
            }
            #endregion

            // Reached on success and after the -10 refusals of the multi-instance branch; the
            // early returns above skip it.
            DataStores.Helpers.RemovePathExtensionRegistryValue();
            Logger.Instance.LogInfoMessage("Reached end of BootstrapperMain. Exiting with {0}.", returnValue.ToString());
            return returnValue;
        }
        #endregion

        #region AskAndMarkForReboot
        /// <summary>
        /// Checks properties and registry whether a reboot is needed and marks it in the registry.
        /// </summary>
        static bool AskAndMarkForReboot()
        {
            // Collects five indicators: a reboot recorded earlier, pending file renames, and the
            // _BsMsiRebootNeeded, _BsActionAdminRebootNeeded and _BsActionRebootNeeded properties.
            bool shouldOfferReboot = false;

            // Check for reboot entries both by reading from registry
            bool rebootRequired = RebootRequired.CheckIsPreviousRebootRequired();
            bool rfoRequired = false;
            // The pending file rename check runs only when no earlier reboot is recorded;
            // otherwise rfoRequired stays false.
            if (rebootRequired == false)
                rfoRequired = RebootRequired.FindPendingFileRenameOperationsKeyValue();

            // Finally, check for reboot flags from all msi's
            bool msiFileRebootRequired = false;
            // Each reboot property counts as set when it is non-empty and not "0": "1" or "Yes"
            // count, "" and "0" do not.
            string sBsMsiRebootNeeded = Globals.Properties.GetProperty("_BsMsiRebootNeeded");
            if (!string.IsNullOrEmpty(sBsMsiRebootNeeded)
                && !sBsMsiRebootNeeded.Equals("0", StringComparison.OrdinalIgnoreCase))
            {
                msiFileRebootRequired = true;
            }

            bool msiFileAdminRebootRequired = false;
            string sBsMsiAdminRebootNeeded = Globals.Properties.GetProperty("_BsActionAdminRebootNeeded");
            if (!string.IsNullOrEmpty(sBsMsiAdminRebootNeeded)
                && !sBsMsiAdminRebootNeeded.Equals("0", StringComparison.OrdinalIgnoreCase))
            {
                msiFileAdminRebootRequired = true;
            }

            bool bsActionReboootRequired = false;
            string sBsMsiActionRebootNeeded = Globals.Properties.GetProperty("_BsActionRebootNeeded");
            if (!string.IsNullOrEmpty(sBsMsiActionRebootNeeded)
                && !sBsMsiActionRebootNeeded.Equals("0", StringComparison.OrdinalIgnoreCase))
            {
                bsActionReboootRequired = true;
            }




            if (rebootRequired == true)
            {
                Logger.Instance.LogWarningMessage(@"tornetecRebootRequired == true");
            }
            else
            {
                Logger.Instance.LogInfoMessage(@"tornetecRebootRequired == false");
            }

            if (rfoRequired == true)
            {
                Logger.Instance.LogWarningMessage(@"pendingFileRenameOperations == true");
            }
            else
            {
                Logger.Instance.LogInfoMessage(@"pendingFileRenameOperations == false");
            }

            if (msiFileRebootRequired == true)
            {
                Logger.Instance.LogWarningMessage(@"msiFileRebootRequired == true");
            }
            else
            {
                Logger.Instance.LogInfoMessage(@"msiFileRebootRequired == false");
            }

            if (msiFileAdminRebootRequired == true)
            {
                Logger.Instance.LogInfoMessage(@"msiFileAdminRebootRequired == true");
            }
            else
            {
                Logger.Instance.LogInfoMessage(@"msiFileAdminRebootRequired == false");
            }

            if (bsActionReboootRequired == true)
            {
                Logger.Instance.LogWarningMessage(@"bsActionReboootRequired == true");
            }
            else
            {
                Logger.Instance.LogInfoMessage(@"bsActionReboootRequired == false");
            }

            // Any of the earlier reboot, pending renames, MSI reboot or action reboot leads to
            // SetIsPrevRebootRequired, writing true only when the admin reboot property is also
            // set; the admin property alone does not enter this branch.
            if (true == rfoRequired | true == rebootRequired || msiFileRebootRequired == true || bsActionReboootRequired == true)
            {
                if (msiFileAdminRebootRequired == true)
                {
                    RebootRequired.SetIsPrevRebootRequired(true);
                }
                else
                {
                    RebootRequired.SetIsPrevRebootRequired(false);
                }

                Logger.Instance.LogTraceMessage("The \"_BsMsiRebootNeeded\" or \"_BsActionRebootNeeded\" property is set.");

                // If "Ignore Reboot" cmdline option is set to true,
                // do not offer any reboots, silently abort.
                if (MsCmdLineArgs.CmdParams["--ignorependingreboot"] != "false")
                {
                    Logger.Instance.LogInfoMessage("Restart cancelled by commandline option --ignorependingreboot.");
                    return shouldOfferReboot;
                }
            }
            else
            {
                Logger.Instance.LogInfoMessage("No restart required");
            }
            return shouldOfferReboot;
        }
        #endregion

        #region CheckIfProductIsAlreadyInstalled
        /// <summary>
        /// Check if the package is already installed and thus the command line --install has to be replaced with --repair.
        /// </summary>
        internal static List<ArpMainEntry> CheckIfProductIsAlreadyInstalled()
        {
            #region Get the known product code from the predefined features or features installer
            // NotImplementedException passes through unchanged; any other failure while reading
            // the MSI files sets PreMsiErrorLevel_3 to -100 and is thrown again as
            // InvalidOperationException with the original as inner exception.
            Logger.Instance.LogInfoMessage(@"Read the MSI files to get the MainProduct code and check if the product is already installed.");
            try
            {
                ExtractMsiFileInfoToGlobals();
            }
            catch (NotImplementedException)
            {
                throw;
            }
            catch (Exception e)
            {
                Logger.Instance.LogErrorMessage(@"The info from the MSI files could no be read. Exception: ""{0}"".", e.Message);
                Logger.Instance.LogErrorMessage(@"Stack trace: {0}", Logger.Instance.GetFullStackTrace(e));
                ErrorState.PreMsiErrorLevel_3 = -100;
                throw new InvalidOperationException("The info from the MSI files could no be read.", e);
            }
            // MAINPRODUCTCODE is filled by ExtractMsiFileInfoToGlobals; an empty value also sets
            // -100 and throws.
            string mainProductCode = Globals.Properties.GetProperty("MAINPRODUCTCODE");
            if (string.IsNullOrEmpty(mainProductCode))
            {
                ErrorState.PreMsiErrorLevel_3 = -100;
                Logger.Instance.LogErrorMessage(Resources.Msg_Error_ReadInstallationData1);
                Logger.Instance.LogErrorMessage("MainProductCode property not found or invalid.");
                throw new InvalidOperationException("MainProductCode property not found or invalid.");
            }

            #endregion get the known product code from the predefined features

            #region is the build already installed?
            // The list is kept in InstanceStore.InstalledInstances as well as returned.
            InstanceStore.InstalledInstances = ArpMainEntry.GetAllInstalledInstances(mainProductCode);
            return InstanceStore.InstalledInstances;
            #endregion
        }
        #endregion

        #region CheckIfProductIsAlreadyInstalledEx
        /// <summary>
        /// Check if the package is already installed and thus the command line --install has to be replaced with --repair.
        /// </summary>
        internal static List<ArpMainEntry> CheckIfProductIsAlreadyInstalledEx(string paramMainProductCode)
        {
            #region Get the known product code from the predefined features or features installer
            // Same steps as CheckIfProductIsAlreadyInstalled, except that the product code comes
            // from the caller and is adjusted before the lookup.
            Logger.Instance.LogInfoMessage(@"Read the MSI files to get the MainProduct code and check if the product is already installed.");

            try
            {
                ExtractMsiFileInfoToGlobals();
            }
            catch (NotImplementedException)
            {
                throw;
            }
            catch (Exception e)
            {
                Logger.Instance.LogErrorMessage(@"The info from the MSI files could no be read. Exception: ""{0}"".", e.Message);
                Logger.Instance.LogErrorMessage(@"Stack trace: {0}", Logger.Instance.GetFullStackTrace(e));
                ErrorState.PreMsiErrorLevel_3 = -100;
                throw new InvalidOperationException("The info from the MSI files could no be read.", e);
            }
            //modify all Instances for installer 0 version
            string mainProductCode = paramMainProductCode.Substring(0, paramMainProductCode.Length - 2) + "0}";
            // The code is the caller's with its last two characters replaced by "0}", e.g.
            // "{...-0000000000A3}" becomes "{...-0000000000A0}", so instances are counted under
            // the code ending in 0; a code shorter than two characters makes Substring throw.
            if (string.IsNullOrEmpty(mainProductCode))
            {
                ErrorState.PreMsiErrorLevel_3 = -100;
                Logger.Instance.LogErrorMessage(Resources.Msg_Error_ReadInstallationData1);
                Logger.Instance.LogErrorMessage("MainProductCode property not found or invalid.");
                throw new InvalidOperationException("MainProductCode property not found or invalid.");
            }

            #endregion get the known product code from the predefined features

            #region is the build already installed?
            InstanceStore.InstalledInstances = ArpMainEntry.GetAllInstalledInstances(mainProductCode);
            Logger.Instance.LogTraceMessage("InstalledInstances: {0}", InstanceStore.InstalledInstances.Count);
            return InstanceStore.InstalledInstances;
            #endregion
        }
        #endregion

        #region ExtractMsiFileInfoToGlobals
        /// <summary>
        /// Try to get all needed fields from the globals, to initialize setup.
        /// </summary>
        internal static void ExtractMsiFileInfoToGlobals()
        {
            // ConstructMsiSearchPath runs first and stores its choice in MsiSearchPath, then
            // Globals.InitFromMsiFiles reads the MSI files there; failures other than
            // NotImplementedException set -100, are logged and thrown again unchanged.
            try
            {
                DataStores.Globals.InitFromMsiFiles(ConstructMsiSearchPath());
            }
            catch (NotImplementedException)
            {
                throw;
            }
            catch (Exception fex1)
            {
                ErrorState.PreMsiErrorLevel_3 = -100;
                Logger.Instance.LogErrorMessage(
                    "Reading information from the MSI files failed: exception \"{0}\"", fex1.Message);
                Logger.Instance.LogErrorMessage("Stack trace: {0}", Logger.Instance.GetFullStackTrace(fex1));
                throw;
            }
        }
        #endregion

        #region CheckPreconditions
        /// <summary>
        /// Check for certain conditions, like administrative privileges.
        /// </summary>
        /// <returns>A flag stating, if the preconditions are met.</returns>
        static bool CheckPreconditions()
        {
            PipeCommunication.Instance.SendMessage("1#Checking preconditions ...", false, false);
            // The check uses the current process token: members of the Administrators or System
            // Operators built-in role pass, and an administrator whose token is not elevated fails
            // the Administrators test.
            WindowsPrincipal principal = new WindowsPrincipal(WindowsIdentity.GetCurrent());

            // The built-in roles name the same groups as the BuiltinAdministrators and
            // BuiltinSystemOperators SIDs; Mono implements the check only in this form.
            if (!(principal.IsInRole(WindowsBuiltInRole.Administrator) || principal.IsInRole(WindowsBuiltInRole.SystemOperator)))
            {
                Logger.Instance.LogErrorMessage("Missing administrator privileges!");
                return false;
            }

            // Check for MSI version >= 4.5
            MsiVersion msiVersion = Msi.GetMsiVersion();
            // Example: 4.5 and 5.0 pass, 4.0 fails on the minor version and 3.1 on the major one.
            if (msiVersion.MajorVersion < 4 || (msiVersion.MajorVersion == 4 && msiVersion.MinorVersion < 5))
            {
                Logger.Instance.LogErrorMessage("Found MSI version \"{0}\". At least version 4.5 is required.", msiVersion.ToString());
                return false;
            }
            return true;
        }
        #endregion

        #region ConstructMsiSearchPath
        /// <summary>
        /// This function uses the MsiSearchPath from the command line or the global properties and returns the
        /// search path to be used in MSI setup.
        /// </summary>
        /// <returns>The search path as string.</returns>
        static string ConstructMsiSearchPath()
        {
            Logger.Instance.LogTraceMessage(@"Determining the msi search path:");

            // A non-empty --msisearchpath is used as given; otherwise an existing MsiSearchPath
            // property gets a trailing separator; otherwise the result is empty. Exceptions while
            // reading are swallowed, keeping whatever was chosen so far.
            string msiSearchPath = string.Empty;

            try
            {
                if (!string.IsNullOrEmpty(MsCmdLineArgs.CmdParams["--msisearchpath"]))
                {
                    msiSearchPath = MsCmdLineArgs.CmdParams["--msisearchpath"];
                    Logger.Instance.LogTraceMessage(@"Using MsiSearchPath from the command line: ""{0}"".",
                        msiSearchPath);
                }
                else if (Globals.Properties.Contains("MsiSearchPath"))
                {
                    msiSearchPath = Globals.Properties.GetProperty("MsiSearchPath");
                    msiSearchPath = Filesystem.EndWithPathSeperator(msiSearchPath);
                    Logger.Instance.LogTraceMessage(@"Using search path from the global property ""{0}"": ""{1}"".",
                        "MsiSearchPath", msiSearchPath);
                }
            }
            catch (Exception)
            {
                // ignored
            }

            // The choice, even an empty one, is written back to MsiSearchPath, so later readers of
            // that property get the path this method returns.
            Globals.Properties.AddProperty("MsiSearchPath", msiSearchPath);

            Globals.Properties.AddProperty("MsiSearchPath", msiSearchPath);

            Logger.Instance.LogTraceMessage(@"Final msi search path: ""{0}"".", msiSearchPath);
            return msiSearchPath;
        }
        #endregion

        #region DoModifyRepairOrUninstall
        /// <summary>
        /// Reads the settings from the uninstall process records if modifying or repairing and starts the progress.
        /// </summary>
        /// <param name="mainProductCode">The product code to modify.</param>
        static void DoModifyRepairOrUninstall(string mainProductCode)
        {
            // Order: load the saved settings, apply the command line, read SetupInfo.xml, activate
            // and run the PreMsi actions, perform the MSI modify, repair or uninstall, then run
            // the PostMsi actions, save settings and licensing and clean up after an uninstall;
            // which steps run depends on the mode flag set by the caller.
            Globals.Properties.AddDefaultProperty("_BsSkipSetupByUser", "0");

            Logger.Instance.LogInfoMessage(@"Starting maintenance setup ""{0}"".", mainProductCode);
            PipeCommunication.Instance.SendMessage("10#Running maintenance setup ...", false, false);

            #region Load Registry Setup Information (InstalledBootstrapperPath & MsiSearchPath) and the History + Change Unchanged Information

            try
            {
                #region Call Load Global Settings Functions

                #region Call LoadGlobalSettings

                // GlobalsInitialized is cleared right before LoadGlobalSettings reads the settings
                // stored for this product code.
                Globals.GlobalsInitialized = false;

                Globals.LoadGlobalSettings(mainProductCode);

                #endregion

                #region Override Properties with CommandLine supplied file
                Logger.Instance.LogTraceMessage("MAINTENANCE: Overriding Properties with the CommandLine Properties:");

                // Command-line paths take precedence over the saved MsiSearchPath and SearchPath,
                // and RunningBootstrapperPath always becomes the executable's folder.
                string localDsmsisearchpath = MsCmdLineArgs.CmdParams["--msisearchpath"];
                if (!string.IsNullOrEmpty(localDsmsisearchpath))
                {
                    Globals.Properties.AddProperty("MsiSearchPath", localDsmsisearchpath);
                }

                string localDssearchpath = MsCmdLineArgs.CmdParams["--searchpath"];
                if (!string.IsNullOrEmpty(localDssearchpath))
                {
                    Globals.Properties.AddProperty("SearchPath", localDssearchpath);
                }

                Globals.Properties.AddProperty("RunningBootstrapperPath", Application.StartupPath);

                #endregion
                #endregion

            }
            catch (Exception e)
            {
                // A failure sets -100 and propagates out of BootstrapperMain to Main, which adds
                // -9.
                ErrorState.PreMsiErrorLevel_3 = -100;
                Logger.Instance.LogErrorMessage(@"Error reading the saved setup status for product ""{0}"": exception ""{1}""",
                    mainProductCode, e.Message);
                throw;
            }

            #endregion

            //it is not a deinstall. So we need folders for logs and JITA
            if ("1" != Globals.Properties.GetProperty("_BsUninstall"))
            {
                #region Create DsEnv folder
                //Create Ds Env folder
                string dsEnv = Globals.Properties.GetProperty("CommonAppDataFolder") + @"torneTec\dsenv";
                // Refresh DsEnv folder
                try
                {
                    // CommonAppDataFolder is concatenated without a separator, so it must end with
                    // one; errors while creating the folder or setting permissions are only logged
                    // here, whereas DoInstall lets them propagate.
                    DirectoryInfo dirDsEnv = new DirectoryInfo(dsEnv);
                    if (!dirDsEnv.Exists)
                    {
                        Logger.Instance.LogTraceMessage("Creating Directory: {0}", dsEnv);
                        dirDsEnv.Create();
                    }
                    else
                        Logger.Instance.LogTraceMessage("Directory: {0} already exists.", dsEnv);

                    // Everyone gets modify rights, applied again even when the folder already
                    // existed.
                    Filesystem.SetFolderPermissionsEveryoneModify(dirDsEnv.FullName);
                }
                catch (Exception ex)
                {
                    Logger.Instance.LogErrorMessage(@"Error creating dsenv folder ""{0}"": exception ""{1}""", dsEnv, ex.Message);
                }
                #endregion Create Ds Env folder
            }

            // Repair or modify
            string setupInfoPathName = string.Empty;
            string setupInfoDisplayName = string.Empty;

            #region read info from the SetupInfo.xml
            //Analyze XML in Front of Setup
            // try to find SetupInfo.xml info for the GUI output
            // look into the MSI search path first.
            if ("1" == Globals.Properties.GetProperty("_BsInstall")
             || "1" == Globals.Properties.GetProperty("_BsModify")
                 || "1" == Globals.Properties.GetProperty("_BsRepair"))
            {
                // Modify and repair read SetupInfo.xml from --msisearchpath; an uninstall reads it
                // beside RunningBootstrapperPath, which was just set to the executable's folder.
                setupInfoPathName = Path.Combine(MsCmdLineArgs.CmdParams["--msisearchpath"], @"SetupInfo.xml");
            }
            // when not updating, use the startup path
            else
            {
                setupInfoPathName = Path.Combine(
                    Globals.Properties.GetProperty(
                        "RunningBootstrapperPath"), @"SetupInfo.xml");
            }

            try
            {
                setupInfoDisplayName = DataStores.Helpers.GetAttributeInfoFromXML(setupInfoPathName, "DisplayName");
            }
            catch (Exception e)
            {
                Logger.Instance.LogWarningMessage(@"Failed to get DisplayName from SetupInfo.xml. Exception: ""{0}"".", e.Message);
            }

            #region Proxy PatchSetup resource key
            // _BsSetupKind is reset to "Product" and replaced by a non-empty SetupKind attribute;
            // a read failure keeps "Product".
            Globals.Properties.AddProperty(
                "_BsSetupKind",
                "Product");
            #endregion

            string setupKind = string.Empty;
            try
            {
                setupKind = DataStores.Helpers.GetAttributeInfoFromXML(setupInfoPathName, "SetupKind");

                if (!string.IsNullOrEmpty(setupKind))
                {
                    Globals.Properties.AddProperty("_BsSetupKind", setupKind);
                }
            }
            catch (Exception e)
            {
                Logger.Instance.LogWarningMessage(@"Failed to get SetupKind from SetupInfo.xml. Exception: ""{0}"".", e.Message);
            }

            /* Read the Subtitle */
            DataStores.Helpers.GetAttributeInfoFromXML(setupInfoPathName, "Subtitle");


            #endregion



            #region PropertyDefaultNames.BsNotLastInstance
            // NOTLASTINSTANCE becomes "1" when more than one instance is installed under the code
            // adjusted by CheckIfProductIsAlreadyInstalledEx; a repair sets it back to "0" further
            // down.
            Globals.Properties.AddProperty("NOTLASTINSTANCE", "0");
            if (CheckIfProductIsAlreadyInstalledEx(mainProductCode).Count > 1)
            {
                Globals.Properties.AddProperty("NOTLASTINSTANCE", "1");
            }
            #endregion



            #region PropertyDefaultNames.BsUninstall
            if ("1" == Globals.Properties.GetProperty("_BsUninstall"))
            {
                // Every feature's new selection state is set to uninstall before any action or MSI
                // step reads the feature store.
                Logger.Instance.LogTraceMessage("PropertyDefaultNames.BsUninstall");
                #region Deselect all installed features
                /* deselect all installed feature to ensure uninstallation */
                Globals.Features.changeNewSelectionStateToUninstall();
                #endregion

            }
            #endregion

            #region PropertyDefaultNames.BsModify
            if ("1" == Globals.Properties.GetProperty("_BsModify"))
            {
                Logger.Instance.LogTraceMessage("PropertyDefaultNames.BsModify");
                #region Load settings from commandline file

                // Process settings from command line
                if (!string.IsNullOrEmpty(MsCmdLineArgs.CmdParams["--load"]))
                {
                    Logger.Instance.LogTraceMessage("Processing the configuration file supplied features to be installed.");
                    PipeCommunication.Instance.SendMessage("0#Reading configuration file ...", false, false);
                    // With --load, an invalid configuration file sets -100 and ends the modify
                    // before the PreMsi actions and the MSI step.
                    if (!Globals.Actions.LoadBootStrapperInput(MsCmdLineArgs.CmdParams["--load"]))
                    {
                        ErrorState.PreMsiErrorLevel_3 = -100;
                        Logger.Instance.LogErrorMessage(@"Configuration file not valid: <{0}>",
                            MsCmdLineArgs.CmdParams["--load"]);
                        return;
                    }
                }
                #endregion load settings from commandline file
            }
            #endregion

            #region NoActivate
            // Unless CP_NOACTIVATE is exactly "1", a repair first reinstalls the installation
            // manager through GlobalResourcesSetups, and every mode then activates DSTARGETDIR
            // through InstallationSetHandler; each failure in this block is only a warning and the
            // setup continues.
            if (Globals.Properties.GetProperty("CP_NOACTIVATE") == null
                || !Globals.Properties.GetProperty("CP_NOACTIVATE").Equals("1"))
            {
                #region Repair Install Manager
                // Call Repair of torneTec Installation Manager. At the time the software was installed,
                // InstMan might not have been installed, but could be installed now
                if ("1" == Globals.Properties.GetProperty("_BsRepair"))
                {
                    try
                    {
                        Logger.Instance.LogTraceMessage("Repairing torneTec Installation Manager");

                        // The pair goes unchanged to InstallGlobalResources as its single entry.
                        string[] installManData = new string[] { "Cascaded_InstallationManager", "2" };
                        GlobalResourcesSetups.InstallGlobalResources(new string[][] { installManData }, false);
                    }
                    catch (Exception ex)
                    {
                        Logger.Instance.LogWarningMessage("Could not repair torneTec Installation Manager. Reason: {0}", ex.Message);
                        Logger.Instance.LogWarningMessage("No torneTec Installation Manager installed?");
                        Logger.Instance.LogWarningMessage(ex.StackTrace);
                    }
                }
                #endregion
                Logger.Instance.LogTraceMessage("Activating installation.");
                InstallationSetHandler installHandler = null;
                try
                {

                    installHandler = new InstallationSetHandler();
                }
                catch (Exception ex)
                {
                    Logger.Instance.LogWarningMessage("Could not create torneTec Installation Manager object. Reason: {0}", ex.Message);
                    Logger.Instance.LogWarningMessage("No torneTec Installation Manager installed?");
                    Logger.Instance.LogWarningMessage(ex.StackTrace);
                }
                if (installHandler != null)
                {
                    try
                    {
                        // Call activate new installation
                        if (!installHandler.ActivateInstallationSet(Globals.Properties.GetProperty("DSTARGETDIR")))
                        {
                            Logger.Instance.LogWarningMessage("Error while activating setup: <{0}>",
                                Globals.Properties.GetProperty("DSTARGETDIR"));
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Instance.LogWarningMessage("Could not activate set. Reason: {0}", ex.Message);
                        Logger.Instance.LogWarningMessage(ex.StackTrace);
                    }
                }
            }
            #endregion NoActivate

            #region PremsiActions


            #region Execute Pre MSI Actions
            Logger.Instance.LogTraceMessage("Start PreMsi Actions");

            PipeCommunication.Instance.SendMessage("1#Running pre msi actions ...", false, false);
            // A false result, from cancellation or a failed vital action, sets the skip flag and
            // returns before any MSI step.
            bool actionsSuccessful = Globals.Actions.Execute(ActionExecutePoint.PreMsi);
            Logger.Instance.LogTraceMessage("Finished PreMsi Actions");

            if (!actionsSuccessful)
            {
                Logger.Instance.LogTraceMessage("The user has canceled the modify setup or an action flagged as vital failed.");
                Globals.Properties.AddDefaultProperty("_BsSkipSetupByUser", "1");
                return;
            }
            #endregion
            #endregion premsiactions


            #region FileOperationsUninstall
            if ("1" == Globals.Properties.GetProperty("_BsUninstall"))
            {
                Logger.Instance.LogTraceMessage("PropertyDefaultNames.BsUninstall");
                // The settings are copied to a temporary place before the MSI removal; the
                // uninstall cleanup below calls DeleteTemporaryGlobalSettings.
                Globals.CopyGlobalSettingsToTemp();
            }
            #endregion

            #region Wait for another setup, if any ... (Not for msi Actions)
            // A true result means another MSI operation was still running; the method returns
            // without any MSI step and without setting an error level.
            if (MsiInProgress.PollIsNoMsiInProgress(1, 60))
            {
                Logger.Instance.LogWarningMessage(@"An external MSI operation is still in progress. torneTec Setup has timed out.");
                Logger.Instance.LogErrorMessage("An external MSI operation is still in progress. torneTec Setup can't continue.");
                return;
            }
            #endregion

            #region modify
            // Modify, repair and uninstall form one if/else-if chain: each else stands before a
            // region directive and binds to the next if, so edits around the regions must keep
            // those else keywords in place. Modify passes an empty bootstrapper path to
            // InstallSelectedFeatures.
            if ("1" == Globals.Properties.GetProperty("_BsModify"))
            {
                Logger.Instance.LogTraceMessage("PropertyDefaultNames.BsModify");
                #region Install selected features

                try
                {
                    // A failure sets -100 and throws BootstrapperException, so the PostMsi actions
                    // and the cleanup are skipped.
                    InstallSelectedFeatures("", @"torneTec Setup Maintenance");
                }
                catch (Exception e)
                {
                    ErrorState.PreMsiErrorLevel_3 = -100;
                    Logger.Instance.LogErrorMessage(@"Error modify the msi files, exception: ""{0}"".", e.Message);
                    Logger.Instance.LogErrorMessage(@"Stack trace: {0}", Logger.Instance.GetFullStackTrace(e));
                    throw new BootstrapperException("Error modify the msi files!");
                }

                #endregion
            }
            else

            #endregion modify
            #region repair
                if ("1" == Globals.Properties.GetProperty("_BsRepair"))
                {
                    Logger.Instance.LogTraceMessage("PropertyDefaultNames.BsRepair");
                    // Repair records NOTLASTINSTANCE "0" regardless of the count above, and
                    // restores the connection to MsiSearchPath before the MSI repair reads from
                    // it.
                    Globals.Properties.AddProperty("NOTLASTINSTANCE", "0");
                    // Remove the risk: a workgroup setup with broken connection
                    string strBuildMount = Globals.Properties.GetProperty("MsiSearchPath");
                    if (false == string.IsNullOrEmpty(strBuildMount))
                    {
                        DataStores.Helpers.RestoreConnectionForPath(strBuildMount);
                    }

                    #region Repair the installed features

                    try
                    {
                        DataStores.InstallerFileStore.RepairInstalledFeatures(mainProductCode,
                            @"torneTec Setup Repair");
                    }
                    catch (Exception e)
                    {
                        ErrorState.PreMsiErrorLevel_3 = -100;
                        Logger.Instance.LogErrorMessage(
                            @"Error repairing the installed product, exception: ""{0}"".", e.Message);
                        Logger.Instance.LogErrorMessage(@"Stack trace: {0}", Logger.Instance.GetFullStackTrace(e));
                        throw new BootstrapperException("Error repairing the installed product!");
                    }
                    #endregion
                }
                else
            #endregion repair
            #region uninstall
                    if ("1" == Globals.Properties.GetProperty("_BsUninstall"))
                    {
                        Logger.Instance.LogTraceMessage("PropertyDefaultNames.BsUninstall");
                        string exepath = Application.ExecutablePath;
                        // The patch installer directories are listed before the MSI uninstall and
                        // removed only after it returns; an exception leaves them in place.
                        IList<string> patchInstallerDirList = DataStores.Helpers.GetPatchInstallerUninstallDirectories();

                        try
                        {
                            DataStores.InstallerFileStore.Uninstall(mainProductCode, @"torneTec Setup Uninstall");
                        }
                        catch (Exception e)
                        {
                            ErrorState.PreMsiErrorLevel_3 = -100;
                            Logger.Instance.LogErrorMessage(
                                @"Error uninstalling the msi files. Exception: ""{0}"".", e.Message);
                            Logger.Instance.LogErrorMessage(@"Stack trace: {0}", Logger.Instance.GetFullStackTrace(e));
                            throw new BootstrapperException("Error uninstalling the msi files.");
                        }

                        DataStores.Helpers.RemovePathInstallerFiles(patchInstallerDirList);

                    }
            #endregion uninstall


            // appdataDsenvAndLoggingPath is CommonAppDataFolder + "torneTec\" +
            // CLEANMAINPRODUCTCODE, the folder DoInstall creates; the license file is looked for
            // there and the folder is cleared on uninstall.
            string mainPrdouctCodeClean = Globals.Properties.GetProperty("CLEANMAINPRODUCTCODE");

            string appdataDsenvAndLoggingPath =
                Globals.Properties.GetProperty("CommonAppDataFolder") + @"torneTec\" +
                mainPrdouctCodeClean;

            string oldLicenseDirectory = Globals.Properties.GetProperty("_BsTemp_LicenseDir");

            #region Delete License Map and Install Location Mapping on uninstall
            if ("1" == Globals.Properties.GetProperty("_BsUninstall"))
            {
                try
                {
                    // Registry cleanup failures do not stop the uninstall; they set
                    // PostMsiErrorLevel_7 to -1000000, which reaches Main's exit code through
                    // ErrorState.
                    RegistryManipulator.RemoveLicenseMap();
                    RegistryManipulator.RemoveInstallationSetRegistryInfo();
                }

                catch (RegistryManipulatorException rmEx)
                {
                    Logger.Instance.LogErrorMessage(@"Error during cleaning up: {0}", rmEx.Message);
                    ErrorState.PostMsiErrorLevel_7 = -1000000;
                }
            }
            #endregion

            #region PostMsi Action
            Logger.Instance.LogTraceMessage("Start Post MSI Actions");
            PipeCommunication.Instance.SendMessage("0#Running post msi actions ...", false, false);
            // PostMsi actions run in every mode; a false result sets the skip flag and returns
            // before settings are saved and before the uninstall cleanup.
            actionsSuccessful = Globals.Actions.Execute(ActionExecutePoint.PostMsi);
            Logger.Instance.LogTraceMessage("Finished Post MSI Actions");

            // 990 is reported before the action result is checked, so it is sent on both outcomes.
            int number = 990;
            PipeCommunication.Instance.SendMessage(string.Format("{0}{1}Post processing setup ...",
                number, "#"), false, true);


            if (!actionsSuccessful)
            {
                Logger.Instance.LogTraceMessage("The user has cancelled the maintenance setup or an action flagged as vital failed.");
                Globals.Properties.AddDefaultProperty("_BsSkipSetupByUser", "1");
                return;
            }
            #endregion

            // Same pattern that DoInstall stores as InstalledBootstrapperPath, resolved through
            // VariablePattern for the current MAINPRODUCTCODE.
            string dsenvLoggingPath = VariablePattern.ReplaceVariables(@"[%CommonProgramFiles]\torneTec\Setup\[MAINPRODUCTCODE]\Bootstrapper\");

            #region License Handling
            // After repair or modify, settings are saved and local license storage is created only
            // when license.jalrenor exists in the product folder under CommonAppData.
            if ("1" != Globals.Properties.GetProperty("_BsUninstall"))
            {
                Globals.SaveGlobalSettings();

                if (File.Exists(appdataDsenvAndLoggingPath + @"\license.jalrenor"))
                {
                    try
                    {
                        RegistryManipulator.CreateLocalLicenseStorage();
                    }
                    catch (RegistryManipulatorException rmEx)
                    {
                        Logger.Instance.LogErrorMessage(rmEx.Message);
                    }
                }
            }
            else


            #endregion
            #region ClearUpBootStrapper
            /* Clear Up */
            if ("1" == Globals.Properties.GetProperty("_BsUninstall"))
            {
                // Reached through the else of the license branch above, so this runs only for an
                // uninstall, and the condition repeats that test. Only a DSTOOLSDIR whose expanded
                // path contains the product code is deleted.
                string targetDir = Globals.Properties.GetProperty("DSTARGETDIR");
                Globals.DeleteTemporaryGlobalSettings();

                // Delete DsTools folder if empty
                string dsTools = Globals.Properties.GetProperty("DSTOOLSDIR");
                if (false == string.IsNullOrEmpty(dsTools))
                {
                    string dsToolsPath = VariablePattern.ReplaceVariables(dsTools);
                    if (Directory.Exists(dsToolsPath) && dsToolsPath.Contains(mainProductCode))
                    {
                        DirectoryInfo di = new DirectoryInfo(dsToolsPath);
                        Logger.Instance.LogTraceMessage("Deleting directory <{0}>", dsToolsPath);
                        try
                        {
                            Filesystem.DeleteDirectory(di);
                        }
                        catch (Exception e)
                        {
                            Logger.Instance.LogWarningMessage(
                                @"Deleting directory <" + dsToolsPath + @"> failed! Reason: " + e.Message);
                        }
                    }
                }

                // Clear up the installed bootstrapper directory
                if (Directory.Exists(dsenvLoggingPath))
                {
                    // The installed bootstrapper folder and the product data folder are cleared by
                    // the helpers only when they exist.
                    DataStores.Helpers.ClearUpBootStrapperDir(dsenvLoggingPath);
                }
                #region clear up licensing files
                // If installation and license files are deleted successfully,
                // set the property to indicate that the files can be removed as well.
                if (Directory.Exists(appdataDsenvAndLoggingPath))
                {
                    DataStores.Helpers.ClearUpInitialConfigDir(appdataDsenvAndLoggingPath);
                }
                #endregion
            }
            #endregion

            #region ModifyOrUninstall
            // Modify saves the settings once more after the license branch.
            if ("1" == Globals.Properties.GetProperty("_BsModify"))
            {
                /* even if it is modify because the name could change */
                Globals.SaveGlobalSettings();
            }

            if ("1" == Globals.Properties.GetProperty("_BsUninstall"))
            {
                // Unless CP_KEEPTARGETDIR is exactly "true", a target directory left after the
                // uninstall is handled: with no files anywhere in it, it is deleted with one
                // retry; otherwise it is zipped into a backup folder and then removed.
                if (Globals.Properties.GetProperty("CP_KEEPTARGETDIR") == null ||
                    !Globals.Properties.GetProperty("CP_KEEPTARGETDIR").Equals("true"))
                {
                    string targetDir = Globals.Properties.GetProperty("DSTARGETDIR");
                    /* special handling */
                    Logger.Instance.LogTraceMessage("Check if installation directory still exists after uninstall.");
                    if (Directory.Exists(targetDir))
                    {
                        #region check if it is an empty directory and was tried to be deleted by setup at uninstall time
                        // Empty subfolders hold no files, so a tree of empty folders takes the
                        // delete path.
                        if (Directory.GetFiles(targetDir, @"*", SearchOption.AllDirectories).Length == 0)
                        {
                            Logger.Instance.LogTraceMessage(
                                @"Installation directory still exists after uninstall, but contains no files: <" +
                                targetDir + ">");

                            // then delete it
                            Logger.Instance.LogTraceMessage(@"Delete installation directory: <" + targetDir + ">");
                            try
                            {
                                Directory.Delete(targetDir, true);
                            }
                            catch (Exception)
                            {
                                Logger.Instance.LogTraceMessage(
                                    "Could not delete installation directory.");
                            }
                            #region direct second try
                            // The second attempt runs only if the folder still exists after the
                            // first one.
                            try
                            {
                                if (Directory.Exists(targetDir))
                                    Directory.Delete(targetDir, true);
                            }
                            catch (Exception e)
                            {
                                Logger.Instance.LogWarningMessage("Still could not delete installation directory. Reason: " + e.Message);
                                Logger.Instance.LogWarningMessage(e.StackTrace ?? "");
                            }
                            #endregion
                        }
                        #endregion
                        else
                        {
                            #region backup and remove an installation directory which was not completely uninstalled

                            Logger.Instance.LogTraceMessage("Installation directory still exists after uninstall: <" + targetDir + ">");
                            // Example: target C:\Apps\Prod is backed up to
                            // C:\Apps\Prod_UninstalledButNotEmpty\Prod_yyyy-MM-dd_HH-mm-ss.zip;
                            // CreateFromDirectory fails if that zip already exists, and the
                            // seconds in the name keep separate runs apart.
                            string targetDirBackup = targetDir + @"_UninstalledButNotEmpty";
                            string backupFilePathName = string.Empty;
                            try
                            {
                                // The progress value is the current overall progress plus 10.
                                PipeCommunication.Instance.SendMessage(string.Format("{0}{1}Backing up installation directory ...",
                                    Progress.CurrentOverAllProgress + 10, "#"), false, false);

                                DirectoryInfo targetDi = new DirectoryInfo(targetDir);

                                // Create filename
                                string sDatePart = string.Format("{0:yyyy-MM-dd_HH-mm-ss}", DateTime.Now);
                                backupFilePathName = Path.Combine(targetDirBackup, targetDi.Name + "_" + sDatePart + ".zip");
                                if (!Directory.Exists(targetDirBackup))
                                {
                                    Directory.CreateDirectory(targetDirBackup);
                                }
                                Logger.Instance.LogTraceMessage("Compressing files to: <" + backupFilePathName + ">");
                                ZipFile.CreateFromDirectory(targetDir, backupFilePathName);


                                string userInfoFilePathName = Path.Combine(targetDirBackup, "Info.txt");
                                // Can not show the error messages with GUI, do Error Logging.
                                try
                                {
                                    // Info.txt is written only when the zip exists and no Info.txt
                                    // is in the backup folder yet; later backups into the same
                                    // folder add zips but no further text.
                                    if (File.Exists(backupFilePathName) && File.Exists(userInfoFilePathName) == false)
                                    {
                                        StringBuilder fileContent = new StringBuilder();
                                        fileContent.AppendLine(String.Format(Properties.Resources.Bootstrapper_DoModifyRepairOrUninstall_Information_file____0__, userInfoFilePathName));
                                        fileContent.AppendLine();
                                        fileContent.AppendLine(Properties.Resources.Bootstrapper_DoModifyRepairOrUninstall_Information_file____2);
                                        fileContent.AppendLine(String.Format(Properties.Resources.Bootstrapper_DoModifyRepairOrUninstall_Information_file____3, targetDirBackup));
                                        fileContent.AppendLine(Properties.Resources.Bootstrapper_DoModifyRepairOrUninstall_Information_file____4);
                                        fileContent.AppendLine(Properties.Resources.Bootstrapper_DoModifyRepairOrUninstall_Information_file____5);

                                        File.AppendAllText(userInfoFilePathName, fileContent.ToString() + Environment.NewLine, System.Text.Encoding.UTF8);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Logger.Instance.LogWarningMessage("Could not write user info file: " + userInfoFilePathName + ". Reason: " + ex.Message);
                                }

                                try
                                {
                                    // Inform the user about the backup folder
                                    DirectoryInfo di = new DirectoryInfo(Path.Combine(Path.GetTempPath(), "torneTecMainSetup"));
                                    // The backup folder path is appended to
                                    // %TEMP%\torneTecMainSetup\BackupFolder.txt, one line per
                                    // uninstall that needed a backup.
                                    if (!di.Exists)
                                    {
                                        di.Create();
                                    }
                                            File.AppendAllText(Path.Combine(di.FullName, "BackupFolder.txt"), targetDirBackup + Environment.NewLine, System.Text.Encoding.UTF8);
                                }
                                catch (Exception e)
                                {
                                    Logger.Instance.LogWarningMessage("Could not write BackupFolder.txt after uninstall. Reason: " + e.Message);
                                    Logger.Instance.LogWarningMessage(e.StackTrace ?? "");
                                }

                                // After a successful backup clear up the old files in the original directory
                                try
                                {
                                    Logger.Instance.LogTraceMessage("Clearing up installation directory: <" + targetDi.FullName + ">");
                                    // The original directory is removed only after the zip was
                                    // created; a failure here is only a warning and the backup
                                    // stays.
                                    Filesystem.DeleteDirectoryRecursive(targetDi);
                                }
                                catch (Exception e)
                                {
                                    Logger.Instance.LogWarningMessage("Could not remove old installation directory after uninstall. Reason: " + e.Message);
                                    Logger.Instance.LogWarningMessage(e.StackTrace ?? "");
                                }

                            }
                            catch (Exception ex)
                            {
                                // This catch covers directory creation and compression: it records
                                // -1000000, deletes a partial zip and tries a non-recursive delete
                                // of the backup folder, which succeeds only when the folder is
                                // empty.
                                Logger.Instance.LogErrorMessage("Could not backup old installation directory <" + targetDir + "> after uninstall. Reason: " + ex.Message);
                                Logger.Instance.LogErrorMessage(ex.StackTrace ?? "");
                                ErrorState.PostMsiErrorLevel_7 = -1000000;

                                try
                                {
                                    if (!string.IsNullOrEmpty(backupFilePathName) && File.Exists(backupFilePathName))
                                    {
                                        Logger.Instance.LogErrorMessage("Deleting backup file <" + backupFilePathName + "> because backup was incomplete!");
                                        Logger.Instance.LogErrorMessage("Please create a backup of <" + targetDir + "> manually if you need data from this installation directory later!");
                                        File.Delete(backupFilePathName);
                                        try
                                        {
                                            //This only works if the folder is really empty
                                            Directory.Delete(targetDirBackup, false);
                                        }
                                        catch (Exception)
                                        {
                                            // ignored, we can't do much here
                                        }
                                    }
                                }
                                catch (Exception e)
                                {
                                    Logger.Instance.LogErrorMessage("Could delete incomplete backup file. Reason: " + e.Message);
                                }
                            }

                            #endregion
                        }
                    }
                }
            }
            #endregion ModifyOrUninstall

            #region after Update/Modify
            //If it is Uninstall than nothing to do. Only install and Modify are left
            if ("1" != Globals.Properties.GetProperty("_BsUninstall"))
            {
                // For modify and repair, SetupInfo.xml and programs.txt are copied from
                // MsiSearchPath into the installed bootstrapper folder, replacing read-only older
                // copies; Main and BootstrapperMain read these files from the executable's folder
                // on non-install runs. Copy errors are ignored.
                string usr_bin_SetupXml_PathFileName =
                    Path.Combine(Globals.Properties.GetProperty("InstalledBootstrapperPath"),
                        "SetupInfo.xml");

                string msiSpecific_SetupXml_PathFileName = Globals.Properties.GetProperty("MsiSearchPath");

                msiSpecific_SetupXml_PathFileName = Path.Combine(msiSpecific_SetupXml_PathFileName,
                    "SetupInfo.xml");

                if (File.Exists(msiSpecific_SetupXml_PathFileName))
                {
                    Logger.Instance.LogInfoMessage("Prepare to copy \"{0}\" to \"{1}\"", msiSpecific_SetupXml_PathFileName, usr_bin_SetupXml_PathFileName);
                    FileInfo uninstallSetupInfo = new FileInfo(usr_bin_SetupXml_PathFileName);
                    if (uninstallSetupInfo.Exists)
                    {
                        try
                        {
                            Logger.Instance.LogInfoMessage("Remove previous \"{0}\"", usr_bin_SetupXml_PathFileName);
                            uninstallSetupInfo.IsReadOnly = false;
                            uninstallSetupInfo.Delete();
                            uninstallSetupInfo.Refresh();
                        }
                        catch (Exception)
                        {
                            // ignored
                        }
                    }
                    try
                    {
                        FileInfo newSetupInfo = new FileInfo(msiSpecific_SetupXml_PathFileName);
                        Logger.Instance.LogInfoMessage("Copy new \"{0}\" to \"{1}\"", msiSpecific_SetupXml_PathFileName, usr_bin_SetupXml_PathFileName);
                        newSetupInfo.CopyTo(usr_bin_SetupXml_PathFileName, true);
                    }
                    catch (Exception)
                    {
                        // ignored
                    }
                }

                string usr_bin_programsTxt_PathFileName =
                    Path.Combine(Globals.Properties.GetProperty("InstalledBootstrapperPath"),
                        "programs.txt");

                string msiSpecific_programsTxt_PathFileName = Globals.Properties.GetProperty("MsiSearchPath");

                msiSpecific_programsTxt_PathFileName = Path.Combine(msiSpecific_programsTxt_PathFileName,
                    "programs.txt");

                if (File.Exists(msiSpecific_programsTxt_PathFileName))
                {
                    Logger.Instance.LogInfoMessage("Prepare to copy \"{0}\" to \"{1}\"", msiSpecific_programsTxt_PathFileName, usr_bin_programsTxt_PathFileName);
                    FileInfo uninstallProgramsInfo = new FileInfo(usr_bin_programsTxt_PathFileName);
                    if (uninstallProgramsInfo.Exists)
                    {
                        try
                        {
                            Logger.Instance.LogInfoMessage("Remove previous \"{0}\"", usr_bin_programsTxt_PathFileName);
                            uninstallProgramsInfo.IsReadOnly = false;
                            uninstallProgramsInfo.Delete();
                            uninstallProgramsInfo.Refresh();
                        }
                        catch (Exception)
                        {
                            // ignored
                        }
                    }
                    try
                    {
                        FileInfo newProgramsInfo = new FileInfo(msiSpecific_programsTxt_PathFileName);
                        Logger.Instance.LogInfoMessage("Copy new \"{0}\" to \"{1}\"", msiSpecific_programsTxt_PathFileName, usr_bin_programsTxt_PathFileName);
                        newProgramsInfo.CopyTo(usr_bin_programsTxt_PathFileName, true);
                    }
                    catch (Exception)
                    {
                        // ignored
                    }
                }

            }
            #endregion

            Logger.Instance.LogTraceMessage("Finished maintenance setup.");
        }
        #endregion DoModifyRepairOrUninstall

        #region DoInstall
        /// <summary>
        /// Executes the installation of all selected packages.
        /// </summary>
        static void DoInstall()
        {
            // Order: read the MSI files, set the install flags and paths, apply --load, run the
            // PreMsi actions, create the data folders, install the features, save settings, run
            // the PostMsi actions with a rollback on failure, save again, add the help shortcut
            // and copy SetupInfo.xml and programs.txt.
            Globals.Properties.AddDefaultProperty("_BsSkipSetupByUser", "0");

            string xmlpath = string.Empty;

            Logger.Instance.LogTraceMessage("Starting install");
            PipeCommunication.Instance.SendMessage("10#Starting installation ...", false, false);

            #region Load Registry Setup Information (InstalledBootstrapperPath & MsiSearchPath) and the History + Change Unchanged Information

            try
            {
                // NotImplementedException passes through; any other failure sets -100 and is
                // thrown again wrapped in InvalidOperationException, which reaches Main.
                ExtractMsiFileInfoToGlobals();
            }
            catch (NotImplementedException)
            {
                throw;
            }
            catch (Exception e)
            {
                ErrorState.PreMsiErrorLevel_3 = -100;
                Logger.Instance.LogErrorMessage(@"The info from the MSI files could no be read. Exception: ""{0}"".", e.Message);
                Logger.Instance.LogErrorMessage(@"Stack trace: {0}", Logger.Instance.GetFullStackTrace(e));
                throw new InvalidOperationException("The info from the MSI files could no be read.", e);
            }
            #endregion

            #region Install Path In InstallationSetStore
            // Only _BsInstall stays set; the tree-state properties record a custom selection, and
            // InstalledBootstrapperPath resolves to the Common Program Files bootstrapper folder
            // for the MAINPRODUCTCODE that ExtractMsiFileInfoToGlobals just filled.
            Globals.Properties.AddProperty("_BsInstall", "1");
            Globals.Properties.DeleteProperty("_BsModify");
            Globals.Properties.DeleteProperty("_BsRepair");
            Globals.Properties.DeleteProperty("_BsUninstall");

            Globals.Properties.AddProperty("_BsSavedTreeState", "0");
            Globals.Properties.AddProperty("_BsTreeStateAll", "0");
            Globals.Properties.AddProperty("_BsTreeStateCustom", "1");

            Globals.Properties.AddProperty("_BsSavedTreeState", "0");

            Globals.Properties.AddProperty("InstalledBootstrapperPath", VariablePattern.ReplaceVariables(@"[%CommonProgramFiles]\torneTec\Setup\[MAINPRODUCTCODE]\Bootstrapper\"));

            #region Set the Instancename in the global properties store

            // INSTANCE is set before the PreMsi actions run.
            Globals.Properties.AddProperty("INSTANCE", torneTec.SetupGen.Bootstrapper.DataStores.Helpers.GetDSActualInstanceName());

            #endregion Set the Instancename in the global properties store

            #endregion Install Path In InstallationSetStore


            #region Set property for Check in PreMsi


            #region Process settings from command line
            // An invalid --load file sets -100 and returns before any action or MSI step; without
            // --load the feature store stays as ExtractMsiFileInfoToGlobals left it.
            if (!string.IsNullOrEmpty(MsCmdLineArgs.CmdParams["--load"]))
            {
                Logger.Instance.LogTraceMessage("Processing the configuration file supplied features to be installed.");
                PipeCommunication.Instance.SendMessage("0#Reading configuration file ...", false, false);
                if (!Globals.Actions.LoadBootStrapperInput(MsCmdLineArgs.CmdParams["--load"]))
                {
                    ErrorState.PreMsiErrorLevel_3 = -100;
                    Logger.Instance.LogErrorMessage(@"Configuration file not valid: <" +
                        MsCmdLineArgs.CmdParams["--load"] + ">");
                    return;
                }
            }
            else
            {
                Logger.Instance.LogTraceMessage("No specific features requested, pre selecting all.");
            }

            Logger.Instance.LogTraceMessage("Finished processing the command line supplied features to be installed in the global feature store:");

            #endregion



            #region Provide the correct SetupInfo.xml Path
            // try to find SetupInfo.xml info for the GUI output
            // look into the MSI search path first.
            if ("1" == Globals.Properties.GetProperty("_BsInstall")
             || "1" == Globals.Properties.GetProperty("_BsModify")
                 || "1" == Globals.Properties.GetProperty("_BsRepair"))
            {
                // With an empty --msisearchpath the name is just "SetupInfo.xml", resolved against
                // the executable's folder made current in Main.
                xmlpath = Path.Combine(MsCmdLineArgs.CmdParams["--msisearchpath"], @"SetupInfo.xml");
            }
            // when not updating, use the startup path
            else
            {
                xmlpath = Path.Combine(Globals.Properties.GetProperty("RunningBootstrapperPath"), @"SetupInfo.xml");
            }

            string setupInfoDisplayName = string.Empty;
            try
            {
                setupInfoDisplayName = DataStores.Helpers.GetAttributeInfoFromXML(xmlpath, "DisplayName");
                // A missing MsiPlatform attribute defaults to "x86"; a read failure only warns and
                // leaves MsiPlatform unset.
                string cpuType = DataStores.Helpers.GetAttributeInfoFromXML(xmlpath, "MsiPlatform");
                if (string.IsNullOrEmpty(cpuType))
                {
                    cpuType = "x86";
                }
                Globals.Properties.AddProperty("MsiPlatform", cpuType);
            }
            catch (Exception e)
            {
                Logger.Instance.LogWarningMessage(@"Cannot get information from SetupInfo.xml. Exception: ""{0}"".", e.Message);
            }
            #endregion Provide the correct SetupInfo.xml Path
            #endregion

            #region Execute Pre MSI Actions required for a valid check in PreMsi

            PipeCommunication.Instance.SendMessage("1#Running pre msi actions ...", false, false);
            // A false result sets the skip flag and returns before any folder or MSI work.
            if (!Globals.Actions.Execute(ActionExecutePoint.PreMsi))
            {
                Logger.Instance.LogTraceMessage("The user has canceled the installation or an action flagged as vital failed.");
                Globals.Properties.AddDefaultProperty("_BsSkipSetupByUser", "1");
                return;
            }

            #endregion

            #region Refresh Ds Env folder

            string cleanMainPrdouctCode = Globals.Properties.GetProperty("CLEANMAINPRODUCTCODE");

            string commonAppDataLocation = Globals.Properties.GetProperty("CommonAppDataFolder");
            // The product data folder is CommonAppDataFolder + "torneTec\" + CLEANMAINPRODUCTCODE.
            // Plain concatenation needs CommonAppDataFolder to end with a separator.
            string commonlogfolder =
                commonAppDataLocation +
                @"torneTec\" +
                cleanMainPrdouctCode;

            // Errors while creating these folders or setting their permissions are not caught here
            // and reach Main, which adds -9.
            DirectoryInfo dirCommonDataDsEnv = new DirectoryInfo(commonlogfolder);
            if (!dirCommonDataDsEnv.Exists)
            {
                Logger.Instance.LogTraceMessage("Creating Directory: {0}", commonlogfolder);
                dirCommonDataDsEnv.Create();
            }
            else
                Logger.Instance.LogTraceMessage("Directory: {0} already exists.", commonlogfolder);

            Filesystem.SetFolderPermissionsEveryoneModify(dirCommonDataDsEnv.FullName);

            //Create Ds Env folder
            string dsEnv = Globals.Properties.GetProperty("CommonAppDataFolder") + @"torneTec\dsenv";
            // Refresh DsEnv folder
            DirectoryInfo dirDsEnv = new DirectoryInfo(dsEnv);
            if (!dirDsEnv.Exists)
            {
                Logger.Instance.LogTraceMessage("Creating Directory: {0}", dsEnv);
                dirDsEnv.Create();
            }
            else
                Logger.Instance.LogTraceMessage("Directory: {0} already exists.", dsEnv);

            Filesystem.SetFolderPermissionsEveryoneModify(dirDsEnv.FullName);
            #endregion

            #region Wait for another early setup, if any ... (Not for msi Actions)

            // A true result means another MSI operation was still running; the install returns
            // with nothing installed and no error level set.
            if (MsiInProgress.PollIsNoMsiInProgress(1, 60))
            {
                Logger.Instance.LogWarningMessage(@"An external MSI operation is still in progress. torneTec Setup has timed out.");
                Logger.Instance.LogErrorMessage("An external MSI operation is still in progress. torneTec Setup can't continue.");
                return;
            }
            #endregion

            #region Install selected features
            string displayName = null;
            try
            {
                // InstallSelectedFeatures returns the display name from the MSI step; an exception
                // is logged and leaves displayName null. An empty result ends the install before
                // settings are saved, with PreMsiErrorLevel_3 at 100, the value assigned last.
                displayName = InstallSelectedFeatures(Globals.InstalledBootstrapperPathName, @"torneTec Setup Install");
            }
            catch (Exception e)
            {
                ErrorState.PreMsiErrorLevel_3 = -100;
                Logger.Instance.LogErrorMessage(@"Error installing the msi files. Exception: ""{0}"".", e.Message);
                Logger.Instance.LogErrorMessage(@"Stack trace: {0}", Logger.Instance.GetFullStackTrace(e));
            }
            if (string.IsNullOrEmpty(displayName))
            {
                ErrorState.PreMsiErrorLevel_3 = 100;
                Logger.Instance.LogErrorMessage("Error installing the msi files. Can't continue.");
                return;
            }

            #endregion
            #region Save Global Settings

            // Settings are saved before the PostMsi actions and again after a successful run of
            // them, so the second save stores any properties the actions changed.
            Globals.SaveGlobalSettings();
            #endregion

            #region PostMsi Action
            PipeCommunication.Instance.SendMessage("0#Running post msi actions ...", false, false);
            bool actionsSuccessful = Globals.Actions.Execute(ActionExecutePoint.PostMsi);

            Logger.Instance.LogTraceMessage("Finished Post MSI Actions");

            int number = 990;
            PipeCommunication.Instance.SendMessage(string.Format("{0}{1}Post processing setup ...",
                number, "#"), false, false);

            // Failed or cancelled PostMsi actions roll back: with MAINPRODUCTCODE present,
            // _BsRollback is set to "1" and the code goes to DoModifyRepairOrUninstall, whose
            // exceptions propagate from here; a missing code throws BootstrapperException.
            if (!actionsSuccessful)
            {
                Logger.Instance.LogTraceMessage("The user has canceled the installation or an action flagged as vital failed.");
                Globals.Properties.AddDefaultProperty("_BsSkipSetupByUser", "1");
                // Handle rollback with recursive call to this function
                string mainProductCode = Globals.Properties.GetProperty("MAINPRODUCTCODE");
                if (mainProductCode == null)
                {
                    ErrorState.PreMsiErrorLevel_3 = -100;
                    Logger.Instance.LogErrorMessage(@"No {0} property found. Can't rollback/uninstall.", "MAINPRODUCTCODE");
                    throw new BootstrapperException(String.Format("No {0} property found. Can't rollback/uninstall.",
                        "MAINPRODUCTCODE"));
                }
                Globals.Properties.AddProperty("_BsRollback", "1");
                DoModifyRepairOrUninstall(mainProductCode);
                return;
            }
            #endregion

            #region Save Global Settings
            Globals.SaveGlobalSettings();
            #endregion


            #region Help-Icon
            // DSDOKUTARGET is concatenated directly with the file name, so it must end with a
            // separator; the shortcut in HELPDESKPROGRAMFOLDER is created only when that
            // executable exists.
            string dokuExe = Globals.Properties.GetProperty(
                  "DSDOKUTARGET") + @"torneTecHelpDesk.exe";
            if (new FileInfo(dokuExe).Exists)
            {
                ShellLink link = new ShellLink();

                link.Target = dokuExe;
                link.Description = "torneTec HelpDesk " + Globals.Properties.GetProperty("RELEASEVERSION");
                link.DisplayMode = ShellLink.LinkDisplayMode.edmNormal;

                string startMenuShortCut = Path.Combine(
                    Globals.Properties.GetProperty("HELPDESKPROGRAMFOLDER"),
                    @"torneTecHelpDesk" + ".lnk");

                link.Save(startMenuShortCut);
            }

            #endregion

            // Copy SetupInfo.xml and programs.txt from the MSI search path to the installed bootstrapper path.
            string bootstrapperSetupInfoPath = Path.Combine(Globals.Properties.GetProperty("InstalledBootstrapperPath"), "SetupInfo.xml");
            string msiSetupInfoPath = Globals.Properties.GetProperty("MsiSearchPath");
            msiSetupInfoPath = Path.Combine(msiSetupInfoPath, "SetupInfo.xml");
            if (File.Exists(msiSetupInfoPath))
            {
                Logger.Instance.LogInfoMessage("Prepare to copy \"{0}\" to \"{1}\"", msiSetupInfoPath, bootstrapperSetupInfoPath);
                // Same remove-then-copy pattern as in DoModifyRepairOrUninstall; errors while
                // deleting or copying are silently ignored.
                FileInfo usr_bin_SetupInfo = new FileInfo(bootstrapperSetupInfoPath);
                if (usr_bin_SetupInfo.Exists)
                {
                    try
                    {
                        Logger.Instance.LogInfoMessage("Remove previous \"{0}\"", bootstrapperSetupInfoPath);
                        usr_bin_SetupInfo.IsReadOnly = false;
                        usr_bin_SetupInfo.Delete();
                        usr_bin_SetupInfo.Refresh();
                    }
                    catch (Exception)
                    {
                    }
                }
                try
                {
                    FileInfo msi_bin_SetupInfo = new FileInfo(msiSetupInfoPath);
                    Logger.Instance.LogInfoMessage("Copy new \"{0}\" to \"{1}\"", msiSetupInfoPath, bootstrapperSetupInfoPath);
                    msi_bin_SetupInfo.CopyTo(bootstrapperSetupInfoPath, true);
                }
                catch (Exception)
                {
                }
            }


            string bootstrapperProgramsPath = Path.Combine(Globals.Properties.GetProperty("InstalledBootstrapperPath"), "programs.txt");
            string msiProgramsPath = Globals.Properties.GetProperty("MsiSearchPath");
            msiProgramsPath = Path.Combine(msiProgramsPath, "programs.txt");
            if (File.Exists(msiProgramsPath))
            {
                Logger.Instance.LogInfoMessage("Prepare to copy \"{0}\" to \"{1}\"", msiProgramsPath, bootstrapperProgramsPath);
                FileInfo usr_bin_ProgHandling = new FileInfo(bootstrapperProgramsPath);
                if (usr_bin_ProgHandling.Exists)
                {
                    try
                    {
                        Logger.Instance.LogInfoMessage("Remove previous \"{0}\"", bootstrapperProgramsPath);
                        usr_bin_ProgHandling.IsReadOnly = false;
                        usr_bin_ProgHandling.Delete();
                        usr_bin_ProgHandling.Refresh();
                    }
                    catch (Exception)
                    {
                    }
                }
                try
                {
                    FileInfo msi_bin_ProgHandling = new FileInfo(msiProgramsPath);
                    Logger.Instance.LogInfoMessage("Copy new \"{0}\" to \"{1}\"", msiProgramsPath, bootstrapperProgramsPath);
                    msi_bin_ProgHandling.CopyTo(bootstrapperProgramsPath, true);
                }
                catch (Exception)
                {
                }
            }
            Logger.Instance.LogTraceMessage("Finished install");
        }
        #endregion DoInstall

        #region InstallSelectedFeatures
        /// <summary>
        /// Install all previously selected features.
        /// </summary>
        /// <param name="bootstrapperPathName">The path for system.</param>
        /// <param name="msiTransactionName">The msi transaction name.</param>
        /// <returns>Returns the first package's installation name.</returns>
        static string InstallSelectedFeatures(string bootstrapperPathName, string msiTransactionName)
        {
            Logger.Instance.LogTraceMessage("Install selected features...");
            PipeCommunication.Instance.SendMessage("0#Installing selected features ...", false, false);

            /*
             * No other checks for build product code or installation set version has to be performed here.
             * This was done before to get the features to install.
             */

            #region Get the main product code
            string mainProductCode = Globals.Properties.GetProperty("MAINPRODUCTCODE");

            Logger.Instance.LogTraceMessage("Original main product code: \"{0}\".",
                mainProductCode);

            // Example: "a0b1c2d3-0000-0000-0000-000000000000" normalizes to
            // "{A0B1C2D3-0000-0000-0000-000000000000}". A null or malformed code is caught, sets
            // -100, becomes empty and ends in InvalidOperationException.
            Guid mainProductCodeGuid = Guid.Empty;
            try
            {
                mainProductCodeGuid = new Guid(mainProductCode);
                mainProductCode = mainProductCodeGuid.ToString("B").ToUpper();
                Logger.Instance.LogTraceMessage("Normalized main product code: \"{0}\".",
                    mainProductCode);
            }
            catch (Exception e)
            {
                ErrorState.PreMsiErrorLevel_3 = -100;
                Logger.Instance.LogErrorMessage(@"The main product code property is not a valid Guid. Exception: ""{0}"".",
                    e.Message);
                Logger.Instance.LogErrorMessage(@"Stack trace: {0}", Logger.Instance.GetFullStackTrace(e));
                mainProductCode = string.Empty;
            }

            if (string.IsNullOrEmpty(mainProductCode))
            {
                ErrorState.PreMsiErrorLevel_3 = -100;
                Logger.Instance.LogErrorMessage(@"Missing valid main product code in the global properties.");
                throw new InvalidOperationException("Missing main product code in the global properties.");
            }

            #endregion get the main product code
            PipeCommunication.Instance.SendMessage("0#Processing MSI file ...", false, false);
            // Install receives the normalized code, the transaction name, only the
            // non-bootstrapper properties and the GUIDs of the selected packages; its return value
            // is what DoInstall tests for emptiness.
            string displayName = DataStores.InstallerFileStore.Install(mainProductCode, msiTransactionName,
                DataStores.Globals.Properties.NonBootstrapperProperties,
                DataStores.Globals.Features.SelectedPackageGuids, bootstrapperPathName);

            #region just some debugging info output
            // The selected packages are logged by name from the package tree after Install has
            // returned.
            ICollection<Guid> allPackageGuids = DataStores.Globals.Features.SelectedPackageGuids;

            Logger.Instance.LogTraceMessage("Packages to be installed start");
            foreach (Guid packageGuid in allPackageGuids)
            {
                Logger.Instance.LogTraceMessage(DataStores.Globals.Features.PackageTree.GetPackageByGuid(packageGuid).Name);

            }
            Logger.Instance.LogTraceMessage("Packages to be installed end");

            #endregion just some debugging info output

            Logger.Instance.LogTraceMessage("Finished: Install selected features.");
            return displayName;
        }
        #endregion
    }
}
