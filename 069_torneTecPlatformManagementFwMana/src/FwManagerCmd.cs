/*
 * Runs the console firmware-management tool and turns its result into a process exit code of 0, 1
 * or 2. Main parses the arguments and sets up one message handler, shared through static fields by
 * the console output, the command-line helper and the command classes. It then loads the firmware
 * update manager, settles the platform type, connects to platform management only when the options
 * need it, and selects a platform. After initializing a command list it runs the view, program,
 * repair, update or boot-firmware restore commands. Failures travel as exceptions to a single
 * handler that picks one user message from the exception type or its inner exception. Static
 * state: exitCode, stdOutMemory and the shared message-handler references.
 */
using torneTec.Common.MessageHandler;
using torneTec.Common.ServiceProvider;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.PlatformManagement.FwManagerCmd.Messages;
using torneTec.PlatformManagement.FwManagerCmd.Properties;
using torneTec.PlatformManagement.FwUpdateManager;
using torneTec.PlatformManagement.Foundation;
using torneTec.PlatformManagement.Foundation.Utils;
using torneTec.SessionManager.Initialization;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using static torneTec.PlatformManagement.FwManagerCmd.ConsoleOutput;
using static torneTec.PlatformManagement.FwManagerCmd.FwManagerCmd;
using static torneTec.PlatformManagement.FwManagerCmd.FwUpdateManagerCommands;

namespace torneTec.PlatformManagement.FwManagerCmd
{
    /// <summary>
    /// class which contains the code for the console tool
    /// </summary>
    public class FwManagerCmd
    {
        /// <summary>
        /// exit code: 0, no error; 1, error; 2, reboot required after update in silent mode
        /// </summary>
        public static int exitCode = 0;
        /// <summary>
        /// Keeps the original Console.Out while supersilent mode sends console text to
        /// StreamWriter.Null. It stays null in every other mode, and near the end of Main the
        /// writer is restored only when this field is non-null.
        /// </summary>
        public static System.IO.TextWriter stdOutMemory = null;

        /// <summary>
        /// Runs the main thread in a single-threaded apartment, which Windows Forms components and
        /// apartment-threaded COM objects created on this thread need.
        /// </summary>
        [STAThread]
        public static int Main(string[] args)
        {
            // Stays null until GetCommandOptions returns, so code reached after a failure inside
            // that call sees no options object.
            CommandOptions commandOptions = null;
            // Shared stop signal: helper methods set it through ref or out parameters, and once it
            // is true each later stage is skipped. Cleanup of the update manager and the using
            // blocks still runs.
            bool errorFlag = false;
            // Decided only after a platform is selected, from the type of that platform's parent.
            // It changes which messages some error branches print and is passed to the view,
            // program, repair and update commands.
            bool useSmartApi = false;
            // Filled only on the platform-type selection path, either by the user's choice among
            // archive-supported platforms or from the archive file name. Otherwise it stays null
            // when handed to Init.
            string platformType = null;
            // The exit code is static, so it is reset here so that each run of Main starts from
            // success whatever an earlier call left behind.
            exitCode = 0;
            // Called first, before any message-handler, platform-management or update-manager type
            // is touched, so the setup it performs is already in place when those types are first
            // needed.
            AssemblyResolve.AddSessionManagerDirectory();

            // version?
            foreach (string arg in args)
            {
                // Check for version
                if (arg.ToLowerInvariant().Equals("-version"))
                {
                    // The -version check matches in any position and in any letter case, and it
                    // runs before message handling exists. The banner is therefore printed,
                    // nothing is logged, and the tool exits with 0 without parsing any other
                    // argument.
                    TextOutput(AssemblyInformation);
                    return 0;
                }
            }

            // This outer handler catches only what escapes the inner one, such as a failure while
            // creating the message handler. It therefore writes fixed text straight to Console
            // instead of going through a message object.
            try // error initializing message handling?
            {
                // Message handling initialization
                // ================================
                using (MessageHandlerAccessor msgHandlerAccessor = new MessageHandlerAccessor())
                {
                    // Each of these three classes holds its own static copy of the accessor, and
                    // all must be set before any output or command code runs. The accessor is
                    // disposed when this using block ends, so those copies must not be used after
                    // Main leaves it.
                    ConsoleOutput.MsgHandlerAccessor = msgHandlerAccessor;
                    CommandLineHelper.MsgHandlerAccessor = msgHandlerAccessor;
                    FwUpdateManagerCommands.MsgHandlerAccessor = msgHandlerAccessor;
                    // Everything from argument parsing to the last command runs inside this try.
                    // Any exception therefore ends in the single mapping handler below, which sets
                    // exit code 1 and prints one matching message.
                    try // commandline argument processing, creating undo content and command processing
                    {
                        // Collects the messages produced while the arguments are checked. They are
                        // written only later, after the version banner, and only when no help was
                        // requested, so a help request shows none of them.
                        List<BaseMessage> msgList = new List<BaseMessage>();

                        // newline here, enhances readability of output
                        infoOutput("\n");

                        // Argument checking
                        // ==================
                        commandOptions = CommandLineHelper.GetCommandOptions(args, ref msgList);

                        // Rebuilds the command line for the log as the assembly name plus each
                        // argument after one space. For example, arguments "-view" and "-list"
                        // give "<assembly name> -view -list". Arguments are not quoted, so one
                        // that contains spaces reads as several.
                        string cmdLine = ProductName;
                        if (args != null)
                        {
                            foreach (var arg in args)
                            {
                                cmdLine += " " + arg;
                            }
                        }

                        // The rebuilt command line goes to the log only, never to the console.
                        msgHandlerAccessor.WriteToLog(new CmdLineInputInfo(cmdLine));

                        // Execution
                        // ==========
                        if (!(commandOptions.HelpRequired))
                        {
                            // The version banner comes first, then every message gathered during
                            // parsing, in the order the parser added them. Both go to the log and
                            // to the console.
                            msgHandlerAccessor.WriteToLogAndConsole(new OnlyParameterMessageInfo(AssemblyInformation));
                            foreach (BaseMessage msg in msgList)
                            {
                                msgHandlerAccessor.WriteToLogAndConsole(msg);
                            }
                            // When IsValid is false nothing is loaded or connected; the tool only
                            // points the user to the help option and exits with 1.
                            if (commandOptions.IsValid)
                            {
                                // Supersilent mode turns off the tool's own console input and
                                // output helpers. It also redirects Console.Out, so text that
                                // loaded libraries write directly to the console disappears as
                                // well. The original writer is saved first so it can be restored
                                // at the end.
                                if (commandOptions.AttribSupersilent)
                                {
                                    ConsoleInput.ConsoleInputEnable = false;
                                    ConsoleOutput.ConsoleOutputEnable = false;
                                    stdOutMemory = Console.Out;
                                    Console.SetOut(StreamWriter.Null); // disable console output for dll description output
                                }
                                else if (commandOptions.AttribSilent)
                                {
                                    // Silent mode only disables console input; output is still
                                    // shown, so progress and errors remain visible while no prompt
                                    // can block the run.
                                    ConsoleInput.ConsoleInputEnable = false;
                                }

                                IFwUpdateManager fwUpdateManager = null;
                                // A load failure leaves this method through an exception; the
                                // handler reports FwUpdateManagerDllLoadException as a DLL load
                                // error, and the cleanup after the command stages is then not
                                // reached.
                                fwUpdateManager = CommonUtils.FwUpdateManagerDllLoad();
                                (fwUpdateManager as IFwUpdateManagerCmdTool).FwManagerInstanceCheck(false);

                                // There are two ways to settle the platform type. Without an
                                // archive file, the user chooses among the platforms that the
                                // available archives support. With an archive file, the type comes
                                // from that file name and must agree with any type given
                                // explicitly.
                                if (commandOptions.PlatformTypeUserSelect)
                                {
                                    if (!commandOptions.ArchiveFileNameSet)
                                    {
                                        // Fills platformType and may set errorFlag through its ref
                                        // parameters, for example when the selection does not end
                                        // in a usable platform type.
                                        FwUpdateManagerCommands.ArchiveSupportedPlatformUserSelect(fwUpdateManager, commandOptions, ref platformType, ref errorFlag);
                                    }
                                    else
                                    {
                                        // Fills platformType from the archive file name passed in,
                                        // so the archive itself decides the type on this path.
                                        FwUpdateManagerCommands.PlatformTypeFromArchiveFilenameGet(commandOptions.ArchiveFileName, ref platformType);
                                        if (commandOptions.PlatformTypeSet)
                                        {
                                            // string.Equals compares ordinally and with case, so
                                            // types that differ only in letter case count as a
                                            // mismatch. A mismatch prints the error and the usage
                                            // text, logs the abort, sets exit code 1 and stops all
                                            // later stages.
                                            if (!platformType.Equals(commandOptions.PlatformType))
                                            {
                                                errorOutputAndLog("Platform type specified by option 'platform_type' differs from\n" +
                                                    "platform type of archive specified by option 'arcfile'.");
                                                TextOutput();
                                                msgHandlerAccessor.WriteToLogAndConsole(new UsageOptionInfo());
                                                TextOutput();
                                                msgHandlerAccessor.WriteToLog(new AbortingError(ProductName));
                                                FwManagerCmd.exitCode = 1;
                                                errorFlag = true;
                                            }
                                        }
                                    }

                                    // The options take over the determined platform type only when
                                    // SmartAPIUpdatePlatformCheck accepts it; otherwise they keep
                                    // whatever type they already held.
                                    if (CommonUtils.SmartAPIUpdatePlatformCheck(platformType))
                                    {
                                        commandOptions.PlatformType = platformType;
                                    }
                                }

                                // Declared outside the stage blocks because it is read after the
                                // update manager has been cleaned up. Init sets it through an out
                                // parameter and it then forces exit code 1.
                                bool platformAllocatedByOtherToolWarning = false;
                                if (!errorFlag)
                                {
                                    // All three values come from Init through out parameters and
                                    // are valid only when Init reports no error.
                                    uint instanceHandle;
                                    string fwManagerOutput = null;
                                    string platformInfo = null;

                                    // A failure here surfaces as DosBoxSizeException, which the
                                    // handler reports as a command-window initialization error.
                                    DosBoxSizeSet(true);

                                    // Stays null when no platform connection is required, and
                                    // therefore so do platformToUpdate and the platform type check
                                    // further down.
                                    PlatformObjectBExtended selectedPlatform;

                                    // When no platform connection is required, the accessor is
                                    // null. A using statement accepts null, so no dispose happens
                                    // in that case. Every later use of the accessor depends on
                                    // PlatformConnectionRequired being true, except supportinfo,
                                    // which needs no platform but writes the registered ones.
                                    using (PlatformManagementAccessor platformManagementAccessor = commandOptions.PlatformConnectionRequired || commandOptions.CmdSupportInfo ? new PlatformManagementAccessor() : null)
                                    {
                                        // Both resources in these using blocks are disposed in
                                        // reverse order, the temporary directory first and then
                                        // the platform accessor, even when an exception leaves the
                                        // block.
                                        using (TempDirectoryProvider tempDirectory = new TempDirectoryProvider())
                                        {
                                            // Connect is called only when an accessor was created,
                                            // which means a connection was required or the
                                            // supportinfo command was given.
                                            if (platformManagementAccessor != null)
                                            {
                                                msgHandlerAccessor.WriteToLog(new InstantiatingPlatformManagementInfo());
                                                msgHandlerAccessor.WriteToLog(new ConnectingPlatformManagementInfo());
                                                platformManagementAccessor.Connect();
                                            }

                                            // FwUpdateManagerInit
                                            try
                                            {
                                                // With a platform accessor, initialization goes
                                                // through the command-tool interface and receives
                                                // the platform-management coordinator in default
                                                // execution mode. Without one, the plain interface
                                                // is initialized with null.
                                                if (platformManagementAccessor != null)
                                                {
                                                    (fwUpdateManager as IFwUpdateManagerCmdTool).FwUpdateManagerInit(platformManagementAccessor.PmCoordinator, FwUpdateManagerExecutionMode.Default);
                                                }
                                                else
                                                {
                                                    fwUpdateManager.FwUpdateManagerInit(null);
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                // Every initialization failure becomes an
                                                // InitializationException. Only an
                                                // FwManagerCmdException is kept as the inner
                                                // exception. Any other exception is wrapped without
                                                // one, so the inner-exception checks in the handler
                                                // find nothing and the generic initialization
                                                // message is printed.
                                                if (ex is FwManagerCmdException)
                                                {
                                                    throw new InitializationException(ex);
                                                }
                                                else
                                                {
                                                    throw new InitializationException();
                                                }
                                            }

                                            selectedPlatform = null;

                                            // get connected targets only when required by the option
                                            if (commandOptions.PlatformConnectionRequired)
                                            {
                                                // With the list attribute the user picks from the
                                                // connected platforms and may cancel, which sets
                                                // errorFlag. Otherwise the platform is looked up by
                                                // the name given in the options.
                                                if (commandOptions.AttribList)
                                                {
                                                    FwUpdateManagerCommands.ConnectedPlatformUserSelect(platformManagementAccessor, fwUpdateManager, ref selectedPlatform, ref errorFlag);
                                                }
                                                else //-platform option given
                                                {
                                                    FwUpdateManagerCommands.ConnectedPlatformByPlatformNameSelect(platformManagementAccessor, fwUpdateManager, commandOptions.PlatformString, ref selectedPlatform);
                                                }
                                            }

                                            // Supportinfo writes its file and then sets errorFlag
                                            // only to stop the remaining stages. The exit code is
                                            // not touched, so this run still ends with 0.
                                            if (commandOptions.CmdSupportInfo)
                                            {
                                                platformManagementAccessor.SupportInfoFileCreate();
                                                errorFlag = true;
                                            }

                                            if (!errorFlag)
                                            {
                                                try
                                                {
                                                    // When no platform was selected, selectedPlatform is
                                                    // null; the exception thrown here is swallowed by
                                                    // the empty catch and useSmartApi stays false. The
                                                    // same happens when the parent is not an
                                                    // IPlatformObject.
                                                    IPlatformObject connectedPlatform = selectedPlatform.parent as IPlatformObject;
                                                    if (connectedPlatform != null)
                                                        useSmartApi = CommonUtils.SmartAPIUpdatePlatformCheck(connectedPlatform.ProvidedPlatformType);
                                                }
                                                catch { }

                                                // Init returns true on error. On success it supplies
                                                // the command-list handle used by every later call,
                                                // the update manager's output text, and the flag
                                                // saying the platform is allocated by another tool.
                                                errorFlag = Init(fwUpdateManager, selectedPlatform, commandOptions.ArchiveFileName, platformType, commandOptions, out instanceHandle, out fwManagerOutput, out platformAllocatedByOtherToolWarning);
                                                if (!errorFlag)
                                                {
                                                    // A transaction of type firmware update is opened
                                                    // only when a platform is connected; otherwise the
                                                    // helper is null, and a using statement on null
                                                    // disposes nothing. The helper is passed to each
                                                    // command and ends with this block.
                                                    TransactionHelper transactionHelper = commandOptions.PlatformConnectionRequired ? new TransactionHelper(platformManagementAccessor.PmCoordinator.FeatureManager as ITransactionState, torneTec.InterfaceDefinitions.PlatformManagement.TransactionType.FirmwareUpdate) : null;
                                                    using (transactionHelper)
                                                    {
                                                        (fwUpdateManager as IFwUpdateManagerCmdTool).FwUpdateManagerCmdListPlatformGet(instanceHandle, out IPlatformObjectBase platformSupportedFw);
                                                        // platformInfo becomes the firmware version status
                                                        // string of the platform held in the command list,
                                                        // or null when the list holds no platform.
                                                        if (platformSupportedFw != null)
                                                        {
                                                            platformInfo = ((IPlatformInformation)platformSupportedFw).GetPlatformInformation(PlatformInformation.PlatformFwVersionStatusString).ToString();
                                                        }
                                                        else
                                                        {
                                                            platformInfo = null;
                                                        }

                                                        IPlatformObjectBase platformToUpdate = null;
                                                        try
                                                        {
                                                            // platformToUpdate stays null both when no platform
                                                            // was selected and when accessObject throws, so the
                                                            // commands must cope with a null target.
                                                            if (selectedPlatform != null)
                                                            {
                                                                platformToUpdate = selectedPlatform.accessObject();
                                                            }
                                                        }
                                                        catch
                                                        {
                                                            platformToUpdate = null;
                                                        }

                                                        // View only reads versions and is the one command
                                                        // that runs without the missing-archive guard below;
                                                        // every other command needs archive output first.
                                                        if (commandOptions.CmdView)
                                                        {
                                                            // A null or empty output text from the update
                                                            // manager means no archive is available, so the run
                                                            // is marked as failed.
                                                            if ((fwManagerOutput == null) || (fwManagerOutput.Equals(string.Empty)))
                                                            {
                                                                TextOutput();
                                                                errorOutput(msgHandlerAccessor.MToS(new NO_ARC_AVAILABLE()));
                                                                TextOutput();
                                                                errorFlag = true;
                                                                exitCode = 1;
                                                            }

                                                            // errorFlag and exitCode are out parameters, so
                                                            // after this call they hold the values ViewVersions
                                                            // sets.
                                                            FwUpdateManagerCommands.ViewVersions(instanceHandle, msgHandlerAccessor, fwUpdateManager, commandOptions, fwManagerOutput, platformInfo, platformToUpdate, useSmartApi, out errorFlag, out exitCode);
                                                        }
                                                        else
                                                        {
                                                            // For the changing commands a missing archive stops
                                                            // everything before any command runs, and the user
                                                            // is told the tool exits without changes, with exit
                                                            // code 1.
                                                            if ((fwManagerOutput == null) || (fwManagerOutput.Equals(string.Empty)))
                                                            {
                                                                TextOutput();
                                                                errorOutput(msgHandlerAccessor.MToS(new NO_ARC_AVAILABLE()));
                                                                TextOutput();
                                                                TextOutput(msgHandlerAccessor.MToS(new EXIT_WITHOUT_CHANGES()));
                                                                TextOutput();
                                                                errorFlag = true;
                                                                exitCode = 1;
                                                            }
                                                            else
                                                            {
                                                                // Program is checked on its own and is not part of
                                                                // the chain below. Repair, Update and RestoreBfw
                                                                // exclude one another in that order, so with both
                                                                // repair and update set only Repair runs. Each call
                                                                // replaces errorFlag and exitCode through out
                                                                // parameters.
                                                                if (commandOptions.CmdProgram)
                                                                {
                                                                    FwUpdateManagerCommands.Program(instanceHandle,
                                                                                     msgHandlerAccessor,
                                                                                     platformManagementAccessor,
                                                                                     fwUpdateManager,
                                                                                     commandOptions,
                                                                                     fwManagerOutput,
                                                                                     platformInfo,
                                                                                     platformToUpdate,
                                                                                     transactionHelper,
                                                                                     useSmartApi,
                                                                                     out errorFlag,
                                                                                     out exitCode
                                                                                     );
                                                                }

                                                                if (commandOptions.CmdRepair)
                                                                {
                                                                    FwUpdateManagerCommands.Repair(instanceHandle,
                                                                                    msgHandlerAccessor,
                                                                                    platformManagementAccessor,
                                                                                    fwUpdateManager,
                                                                                    commandOptions,
                                                                                    fwManagerOutput,
                                                                                    platformInfo,
                                                                                    platformToUpdate,
                                                                                    transactionHelper,
                                                                                    useSmartApi,
                                                                                    out errorFlag,
                                                                                    out exitCode);
                                                                }
                                                                else if (commandOptions.CmdUpdate)
                                                                {
                                                                    FwUpdateManagerCommands.Update(instanceHandle,
                                                                                        msgHandlerAccessor,
                                                                                        platformManagementAccessor,
                                                                                        fwUpdateManager,
                                                                                        commandOptions,
                                                                                        fwManagerOutput,
                                                                                        platformInfo,
                                                                                        platformToUpdate,
                                                                                        transactionHelper,
                                                                                        useSmartApi,
                                                                                        out errorFlag,
                                                                                        out exitCode);
                                                                }
                                                                else if (commandOptions.CmdRestoreBfw)
                                                                {
                                                                    // Unlike the other commands, RestoreBfw gets neither
                                                                    // the message handler nor the platform accessor,
                                                                    // only the command list, options, platform data and
                                                                    // transaction helper.
                                                                    FwUpdateManagerCommands.RestoreBfw(instanceHandle,
                                                                                        fwUpdateManager,
                                                                                        commandOptions,
                                                                                        fwManagerOutput,
                                                                                        platformInfo,
                                                                                        platformToUpdate,
                                                                                        transactionHelper,
                                                                                        out errorFlag,
                                                                                        out exitCode);
                                                                }
                                                            }

                                                            // finally free the command list
                                                            fwUpdateManager.FwUpdateManagerCmdListDelete(instanceHandle);

                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }

                                // Cleanup comes before Dispose and runs on every path that reaches
                                // this point, including runs stopped by errorFlag. Setting the
                                // reference to null afterwards keeps it from being used again.
                                fwUpdateManager.FwUpdateManagerCleanup();
                                fwUpdateManager.Dispose();
                                fwUpdateManager = null;

                                // Checked after the command has set its own code, so even a
                                // successful command ends with exit code 1 when Init reported that
                                // another tool holds the platform.
                                if (platformAllocatedByOtherToolWarning)
                                {
                                    //set exit code to 'warning', if platformAllocatedByOtherToolWarning
                                    exitCode = 1;
                                }
                            }
                            else
                            {
                                // cmdline argument check failed, print some help for the user
                                TextOutput();
                                // Invalid arguments have already been reported through msgList;
                                // this only adds a pointer to the usage text.
                                TextOutput("Enter 'fwmanagercmd /?' to display usage information.");
                                TextOutput();
                                // The abort is logged with the product name, and the invalid run
                                // ends with exit code 1.
                                msgHandlerAccessor.WriteToLog(new AbortingError(ProductName));
                                FwManagerCmd.exitCode = 1;
                            }
                        }
                        else
                        {
                            // Help is printed without the banner message and without the parse
                            // messages; the short form wins when the options ask for it.
                            if (commandOptions.HelpShortRequired)
                            {
                                PrintShortHelp();
                            }
                            else
                            {
                                PrintHelp();
                            }
                            msgHandlerAccessor.WriteToLog(new HelpOptionFoundInfo());
                            // A help request counts as success even when other arguments were
                            // present.
                            FwManagerCmd.exitCode = 0;
                        }

                    }
                    catch (Exception ex)
                    {
                        // The exit code is set to failure before the branches run, so every branch
                        // below only chooses which message the user sees.
                        FwManagerCmd.exitCode = 1;

                        // Initialization failures are told apart by the wrapped inner exception,
                        // since the wrapper itself carries no detail.
                        if (ex is InitializationException)
                        {
                            // For an inventory format error only the common message is printed
                            // when useSmartApi is set; otherwise a second message follows. This
                            // check stands apart from the chain below, which is still evaluated
                            // afterwards.
                            if (ex.InnerException is PfHandlingPfInventoryFormatException)
                            {
                                if (useSmartApi)
                                {
                                    TextOutput(msgHandlerAccessor.MToS(new PF_HANDLING_COMMON_ROOT_INV_LD_ERR()));
                                }
                                else
                                {
                                    TextOutput(msgHandlerAccessor.MToS(new PF_HANDLING_COMMON_ROOT_INV_LD_ERR()));
                                    TextOutput(msgHandlerAccessor.MToS(new PF_HANDLING_PHS_PF_ROOT_INV_LD_ERR()));
                                }
                            }
                            if (ex.InnerException is CommonFwUpdateManagerInitErrorException)
                            {
                                TextOutput(msgHandlerAccessor.MToS(new FWUPD_DLL_INIT_ERROR()));
                            }
                            else if (ex.InnerException is ArcHandlingCommonException)
                            {
                                TextOutput(msgHandlerAccessor.MToS(new ARC_HANDLING_ERROR()));
                            }
                            else if (ex.InnerException is ArcHandlingArcFormatException)
                            {
                                TextOutput(msgHandlerAccessor.MToS(new ARC_FORMAT_ERROR()));
                            }
                            else if (ex.InnerException is ArcHandlingArchiveFormatOutdatedException)
                            {
                                TextOutput(msgHandlerAccessor.MToS(new ARCHIVE_FORMAT_OUTDATED()));
                            }
                            else if (ex.InnerException is ArcHandlingArcNotFoundException)
                            {
                                TextOutput(msgHandlerAccessor.MToS(new ARC_NOT_FOUND_ERROR()));
                            }
                            else if (ex.InnerException is ArcHandlingActiveReleaseNotSupportedException)
                            {
                                // The same inner exception yields different wording: for view it
                                // reads as an archive-not-found error, for the other commands as
                                // not supported.
                                if (commandOptions.CmdView)
                                {
                                    TextOutput(msgHandlerAccessor.MToS(new ARC_HANDLING_ACTIVE_RELEASE_ARCHIVE_NOT_FOUND_ERROR()));
                                }
                                else
                                {
                                    TextOutput(msgHandlerAccessor.MToS(new ARC_HANDLING_ACTIVE_RELEASE_NOT_SUPPORTED_ERROR()));
                                }
                            }
                            else if (ex.InnerException is ArcHandlingActiveReleaseArchiveNotFoundException)
                            {
                                TextOutput(msgHandlerAccessor.MToS(new ARC_HANDLING_ACTIVE_RELEASE_ARCHIVE_NOT_FOUND_ERROR()));
                            }
                            else if (ex.InnerException is ArcHandlingActiveReleaseNotSpecifiedException)
                            {
                                TextOutput(msgHandlerAccessor.MToS(new ARC_HANDLING_ACTIVE_RELEASE_NOT_SPECIFIED_ERROR()));
                            }
                            else if (ex.InnerException is ArcHandlingUpdateServerCommunicationException)
                            {
                                TextOutput(msgHandlerAccessor.MToS(new ARC_HANDLING_UPDATE_SERVER_COMMUNICATION_FAILED()));
                            }
                            else if (ex.InnerException is ArcHandlingPlatformStateUndefinedException)
                            {
                                TextOutput(msgHandlerAccessor.MToS(new ARC_HANDLING_PLATFORM_IN_UNDEFINED_STATE_ERROR()));
                            }
                            else if (ex.InnerException is ArcHandlingPlatformMismatchException)
                            {
                                TextOutput(msgHandlerAccessor.MToS(new ARC_AND_PLATFORM_MISMATCH()));
                            }
                            else if (ex.InnerException is ArcHandlingGoldenCodeAndSilentModeException)
                            {
                                TextOutput(msgHandlerAccessor.MToS(new ARC_GOLDEN_CODE_AND_SILENT_MODE()));
                            }
                            else if (ex.InnerException is ArcHandlingCorruptBootFirmwareAndSilentModeException)
                            {
                                TextOutput(msgHandlerAccessor.MToS(new ARC_BOOT_FW_CORRUPT_AND_SILENT_MODE()));
                            }
                            else if (ex.InnerException is ArcHandlingUnsupportedArchiveFormatException)
                            {
                                TextOutput(msgHandlerAccessor.MToS(new UnsupportedArchiveFormat()));
                            }
                            else if (ex.InnerException is ArcHandlingArchiveDoesNotSupport64BitException)
                            {
                                TextOutput(msgHandlerAccessor.MToS(new ARC_HANDLING_NO_64BIT_ARCHIVE()));
                            }
                            else if (ex.InnerException is ArcHandlingArchiveDoesNotSupport32BitException)
                            {
                                TextOutput(msgHandlerAccessor.MToS(new ARC_HANDLING_NO_32BIT_ARCHIVE()));
                            }
                            else if (ex.InnerException is PfHandlingPfInUpdateModeException)
                            {
                                TextOutput(msgHandlerAccessor.MToS(new PF_HANDLING_PLATFORM_IN_UPDATE_MODE()));
                            }
                            else if (ex.InnerException is PfHandlingInventoryInconsistentAfterUpdateException)
                            {
                                TextOutput(msgHandlerAccessor.MToS(new PF_HANDLING_INVENTORY_INCONSISTENT()));
                            }
                            else if (ex.InnerException is PfHandlingRootInventoryLoadError)
                            {
                                // Both the common and the second root inventory message are
                                // printed for this error, while the next branch prints only the
                                // common one.
                                TextOutput(msgHandlerAccessor.MToS(new PF_HANDLING_COMMON_ROOT_INV_LD_ERR()));
                                TextOutput(msgHandlerAccessor.MToS(new PF_HANDLING_PHS_PF_ROOT_INV_LD_ERR()));
                            }
                            else if (ex.InnerException is PfHandlingSCALEXIORootInventoryLoadError)
                            {
                                TextOutput(msgHandlerAccessor.MToS(new PF_HANDLING_COMMON_ROOT_INV_LD_ERR()));
                            }
                            else if (ex.InnerException is ArcHandlingInconsistentArchiveException)
                            {
                                TextOutput(msgHandlerAccessor.MToS(new ArchiveInconsistencyError()));
                            }
                            else if (ex is CommonFwManagerRepairCommandInSecuredModeException)
                            {
                                TextOutput(msgHandlerAccessor.MToS(new SecuredModeNoRepairError()));
                            }
                            else if (ex is CommonFwManagerRepairCommandAndCorruptBootFirmwareException)
                            {
                                TextOutput(msgHandlerAccessor.MToS(new CorruptBootFirmwareNoRepairError()));
                            }
                            else if (ex is CommonFwManagerProgramCommandAndCorruptBootFirmwareException)
                            {
                                TextOutput(msgHandlerAccessor.MToS(new CorruptBootFirmwareNoProgramError()));
                            }
                            else if (ex.InnerException is CommonControlDeskNGInstanceRunningException)
                            {
                                TextOutput(msgHandlerAccessor.MToS(new ControlDeskNGInstanceFound()));
                            }
                            else if (ex.InnerException is CommonControlDeskInstanceRunningException)
                            {
                                TextOutput(msgHandlerAccessor.MToS(new ControlDeskInstanceFound()));
                            }
                            else if (ex.InnerException is CommonAutomationDeskInstanceRunningException)
                            {
                                TextOutput(msgHandlerAccessor.MToS(new AutomationDeskFound()));
                            }
                            else if (ex.InnerException is CommonMotionDeskInstanceRunningException)
                            {
                                TextOutput(msgHandlerAccessor.MToS(new MotionDeskInstanceFound()));
                            }
                            else if (ex.InnerException is CommonModelDeskInstanceRunningException)
                            {
                                TextOutput(msgHandlerAccessor.MToS(new ModelDeskInstanceFound()));
                            }
                            else if (ex.InnerException is CommonFwManagerGuiInstanceRunningException)
                            {
                                TextOutput(msgHandlerAccessor.MToS(new FwManagerGuiFound()));
                            }
                            else if (ex.InnerException is CommonFwManagerCmdInstanceRunningException)
                            {
                                TextOutput(msgHandlerAccessor.MToS(new FwManagerCmdFound()));
                            }
                            else if (ex.InnerException is CommonConfigurationDeskInstanceRunningException)
                            {
                                TextOutput(msgHandlerAccessor.MToS(new ConfigurationDeskInstanceFound()));
                            }
                            else
                            {
                                // Any other initialization failure, including one wrapped without
                                // an inner exception, gets the generic initialization message.
                                TextOutput(msgHandlerAccessor.MToS(new INITIALIZATION_ERROR()));
                            }
                        }
                        else if (ex is ViewVersionsException)
                        {
                            // From here on each exception type raised by a command stage or a
                            // setup step maps to exactly one message, in the order the branches
                            // are listed.
                            TextOutput(msgHandlerAccessor.MToS(new FW_VERSIONS_DISPLAY_ERROR()));
                        }
                        else if (ex is ProgramException)
                        {
                            TextOutput(msgHandlerAccessor.MToS(new FW_PROGRAM_ERROR()));
                        }
                        else if (ex is RepairException)
                        {
                            TextOutput(msgHandlerAccessor.MToS(new FW_REPAIR_ERROR()));
                        }
                        else if (ex is UpdateException)
                        {
                            TextOutput(msgHandlerAccessor.MToS(new FW_UPDATE_ERROR()));
                        }
                        else if (ex is BfwRestoreException)
                        {
                            TextOutput(msgHandlerAccessor.MToS(new BFW_RESTORE_ERROR()));
                        }
                        else if (ex is DosBoxSizeException)
                        {
                            TextOutput(msgHandlerAccessor.MToS(new CMD_WIN_INIT_ERROR()));
                        }
                        else if (ex is MessageHandlerException)
                        {
                            TextOutput(msgHandlerAccessor.MToS(new MSG_HANDLER_INIT_ERROR()));
                        }
                        else if (ex is PlatformManagementException)
                        {
                            TextOutput(msgHandlerAccessor.MToS(new PLATFORM_MGR_INIT_ERROR()));
                        }
                        else if (ex is PlatformManagementProductContextException)
                        {
                            TextOutput(msgHandlerAccessor.MToS(new PROD_CONTEXT_INIT_ERROR()));
                        }
                        else if (ex is TempDirectoryProviderException)
                        {
                            TextOutput(msgHandlerAccessor.MToS(new TEMP_DIR_INIT_ERROR()));
                        }
                        else if (ex is TransactionHelperException)
                        {
                            TextOutput(msgHandlerAccessor.MToS(new TRANSACTION_HELPER_INIT_ERROR()));
                        }
                        else if (ex is PlatformAllocatedByOtherTool)
                        {
                            // Raised when the platform is held by another tool. This is the hard
                            // error, unlike the warning flag from Init, which only changes the
                            // exit code.
                            TextOutput(msgHandlerAccessor.MToS(new PF_ALLOCATED_ERROR()));
                        }
                        else if (ex is FwUpdateManagerDllLoadException)
                        {
                            TextOutput(msgHandlerAccessor.MToS(new FWUPD_DLL_LOAD_ERROR()));
                        }
                        else if (ex is ArchiveSupportedPlatformUserSelectException)
                        {
                            TextOutput(msgHandlerAccessor.MToS(new ARC_INFO_ERROR()));
                        }
                        else if (ex is ConnectedPlatformUserSelectException)
                        {
                            TextOutput(msgHandlerAccessor.MToS(new PF_SELECTION_ERROR()));
                        }
                        else if (ex is RegisterSpecifiedPlatformException)
                        {
                            TextOutput(msgHandlerAccessor.MToS(new PF_REGISTER_ERROR()));
                        }
                        else if (ex is CommonControlDeskNGInstanceRunningException)
                        {
                            // These repeat the running-instance checks for the case where the
                            // exception arrives unwrapped rather than inside an
                            // InitializationException.
                            TextOutput(msgHandlerAccessor.MToS(new ControlDeskNGInstanceFound()));
                        }
                        else if (ex is CommonControlDeskInstanceRunningException)
                        {
                            TextOutput(msgHandlerAccessor.MToS(new ControlDeskInstanceFound()));
                        }
                        else if (ex is CommonAutomationDeskInstanceRunningException)
                        {
                            TextOutput(msgHandlerAccessor.MToS(new AutomationDeskFound()));
                        }
                        else if (ex is CommonMotionDeskInstanceRunningException)
                        {
                            TextOutput(msgHandlerAccessor.MToS(new MotionDeskInstanceFound()));
                        }
                        else if (ex is CommonModelDeskInstanceRunningException)
                        {
                            TextOutput(msgHandlerAccessor.MToS(new ModelDeskInstanceFound()));
                        }
                        else if (ex is CommonFwManagerGuiInstanceRunningException)
                        {
                            TextOutput(msgHandlerAccessor.MToS(new FwManagerGuiFound()));
                        }
                        else if (ex is CommonFwManagerCmdInstanceRunningException)
                        {
                            TextOutput(msgHandlerAccessor.MToS(new FwManagerCmdFound()));
                        }
                        else if (ex is CommonFwManagerCmdExitWithoutAnyChangesException)
                        {
                            // Printed when a command chose to end without changing anything; the
                            // exit code is still 1, as for every caught exception.
                            TextOutput(msgHandlerAccessor.MToS(new EXIT_WITHOUT_CHANGES()));
                        }
                        else if (ex is ArcHandlingGoldenCodeAndSilentModeException)
                        {
                            TextOutput(msgHandlerAccessor.MToS(new ARC_GOLDEN_CODE_AND_SILENT_MODE()));
                        }
                        else if (ex is ArcHandlingCorruptBootFirmwareAndSilentModeException)
                        {
                            TextOutput(msgHandlerAccessor.MToS(new ARC_BOOT_FW_CORRUPT_AND_SILENT_MODE()));
                        }
                        else if (ex is ArcHandlingUnsupportedArchiveFormatException)
                        {
                            TextOutput(msgHandlerAccessor.MToS(new UnsupportedArchiveFormat()));
                        }
                        else if (ex.InnerException is ArcHandlingArchiveDoesNotSupport64BitException)
                        {
                            // Several branches from here test the inner exception rather than the
                            // exception itself, so they match only when these errors arrive
                            // wrapped in a non-initialization exception.
                            TextOutput(msgHandlerAccessor.MToS(new ARC_HANDLING_NO_64BIT_ARCHIVE()));
                        }
                        else if (ex.InnerException is ArcHandlingArchiveDoesNotSupport32BitException)
                        {
                            TextOutput(msgHandlerAccessor.MToS(new ARC_HANDLING_NO_32BIT_ARCHIVE()));
                        }
                        else if (ex.InnerException is PfHandlingPfInUpdateModeException)
                        {
                            TextOutput(msgHandlerAccessor.MToS(new PF_HANDLING_PLATFORM_IN_UPDATE_MODE()));
                        }
                        else if (ex.InnerException is PfHandlingInventoryInconsistentAfterUpdateException)
                        {
                            TextOutput(msgHandlerAccessor.MToS(new PF_HANDLING_INVENTORY_INCONSISTENT()));
                        }
                        else if (ex.InnerException is PfHandlingRootInventoryLoadError)
                        {
                            TextOutput(msgHandlerAccessor.MToS(new PF_HANDLING_COMMON_ROOT_INV_LD_ERR()));
                            TextOutput(msgHandlerAccessor.MToS(new PF_HANDLING_PHS_PF_ROOT_INV_LD_ERR()));
                        }
                        else if (ex.InnerException is PfHandlingSCALEXIORootInventoryLoadError)
                        {
                            TextOutput(msgHandlerAccessor.MToS(new PF_HANDLING_COMMON_ROOT_INV_LD_ERR()));
                        }
                        else if (ex is ArcHandlingInconsistentArchiveException)
                        {
                            TextOutput(msgHandlerAccessor.MToS(new ArchiveInconsistencyError()));
                        }
                        else if (ex is CommonFwManagerRepairCommandInSecuredModeException)
                        {
                            TextOutput(msgHandlerAccessor.MToS(new SecuredModeNoRepairError()));
                        }
                        else if (ex is CommonFwManagerRepairCommandAndCorruptBootFirmwareException)
                        {
                            TextOutput(msgHandlerAccessor.MToS(new CorruptBootFirmwareNoRepairError()));
                        }
                        else if (ex is CommonFwManagerProgramCommandAndCorruptBootFirmwareException)
                        {
                            TextOutput(msgHandlerAccessor.MToS(new CorruptBootFirmwareNoProgramError()));
                        }
                        else
                        {
                            // An exception matching no branch is only logged, with the product
                            // name; the console shows nothing beyond what was already printed.
                            msgHandlerAccessor.WriteToLog(new ExceptionCaughtError(ProductName));
                        }
                    }
                    if ((commandOptions.AttribSupersilent) && (stdOutMemory != null))
                    {
                        // Puts back the console writer saved in supersilent mode, so the lines the
                        // tool writes after this reach the console again.
                        System.Console.SetOut(stdOutMemory);
                    }
                    //process return code (according to the definition SB 14502_04.doc ch.3.21)
                    if (exitCode != 1 && FwUpdateManagerCommands.RebootDialogExecuted && commandOptions != null)
                    {
                        // Exit code 2 means success with a reboot dialog shown while running
                        // silent or supersilent. For example, exit code 0 plus a reboot dialog
                        // plus silent mode gives 2, while the same run without silent mode keeps
                        // 0.
                        if ((commandOptions.AttribSilent) || (commandOptions.AttribSupersilent))
                        {
                            exitCode = 2;
                        }
                    }

                }
            }
            catch (System.Exception) // error initializing message handling
            {
                // The message handler may be the part that failed, so these lines go straight to
                // Console and exit code 1 is returned.
                Console.WriteLine("\nAn error occurred while initializing (message handler).\n");
                Console.WriteLine("Exiting without any changes.\n");
                exitCode = 1;
            }
            // Returns the static exit code, which every stage above may have replaced.
            return exitCode;
        }

        internal static string AssemblyInformation
        {
            get
            {
                // Reflection on the executing assembly reads the attributes of this executable,
                // not those of the firmware update manager it loads.
                Assembly asm = Assembly.GetExecutingAssembly();
                FileVersionInfo asmInfo = FileVersionInfo.GetVersionInfo(asm.Location);

                object[] copyrightAttrib = asm.GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                string copyright = (copyrightAttrib.Length > 0) ? ((AssemblyCopyrightAttribute)
                    copyrightAttrib[0]).Copyright : "";

                return ("FwManagerCmd Ver. 26.1.0  " + copyright);
            }
        }

        /// <summary>
        /// Writes the full usage text from the resources under the banner. It goes straight to
        /// Console rather than through the message handler, so help is not logged.
        /// </summary>
        private static void PrintHelp()
        {
            string help = ("\n" +
            "\n" + AssemblyInformation + "\n" +
            "\n" + Resources.UsageOutput + "\n");
            // The window size is set before writing, with false here as opposed to true before the
            // command stages.
            DosBoxSizeSet(false);
            Console.Write(help);
        }
        /// <summary>
        /// Same as the full help but with the short usage text from the resources.
        /// </summary>
        private static void PrintShortHelp()
        {
            string help = ("\n" +
            "\n" + AssemblyInformation + "\n" +
            "\n" + Resources.UsageOutputShort + "\n");
            DosBoxSizeSet(false);
            Console.Write(help);
        }
        /// <summary>
        /// The simple name of the executing assembly. It starts the logged command line and is
        /// passed with the abort and exception log messages.
        /// </summary>
        internal static string ProductName
        {
            get
            {
                Assembly asm = Assembly.GetExecutingAssembly();
                return asm.GetName().Name;
            }
        }
    }
}
