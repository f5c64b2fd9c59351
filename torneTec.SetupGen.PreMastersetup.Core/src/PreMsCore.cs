/*
 * Runs the checks that come before the master setup, installs missing redistributables and starts
 * the master setup, reporting every outcome through callbacks that the front end sets.
 * PreBsCmdLineStates wraps the arguments once; PreMsCore.StartupCheck uses it to decide whether to
 * go on and hands the master setup path, its arguments and the RunOnce command to
 * MasterSetupCommandsUpdateHandler. CheckRedistributable and StartupCheck both read the static
 * SetupFolder, so it must be set before either is called. Missing redistributables go to a
 * RedistributableManagement, and PreMasterSetup starts the executable and returns its exit code.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Microsoft.Win32;
using torneTec.SetupGen.PreMastersetup.Core.Constants;
using torneTec.SetupGen.PreMastersetup.Core.Enums;
using torneTec.SetupGen.PreMastersetup.Core.Events;
using torneTec.SetupGen.PreMastersetup.Core.Globals;
using torneTec.SetupGen.PreMastersetup.Core.Interfaces;

namespace torneTec.SetupGen.PreMastersetup.Core.Implementation
{
    /// <summary>
    /// The command line of the pre-setup.
    /// </summary>
    public class PreBsCmdLineStates
    {
        public PreBsCmdLineStates(string[] args)
        {
            // A null argument array becomes empty, so Has, MasterSetupArguments and the RunOnce
            // command can enumerate it without a null check.
            Arguments = args ?? new string[0];
        }

        public string[] Arguments { get; }

        /// <summary>
        /// All three spellings go through Has, so "--HELP" or "-H" also ask for help.
        /// </summary>
        public bool HelpParam() => Has("--help") || Has("-h") || Has("/?");

        public bool AcceptOsParam() => Has("--acceptos");

        public bool InstallRedistParam() => Has("--installredist");

        public bool IgnorePendingRebootParam() => Has("--ignorependingreboot");

        /// <summary>Arguments for the master setup: all but the pre-setup's own --installredist.</summary>
        public string MasterSetupArguments() => string.Join(" ", Arguments.Where(a => !string.Equals(a, "--installredist", StringComparison.OrdinalIgnoreCase)).Select(Quote));

        /// <summary>Command that starts the pre-setup again with the same arguments (RunOnce value).</summary>
        public string GenerateRunOnceStringForRegistry()
        {
            // MainModule can be null, and then the RunOnce command is an empty string rather than
            // a command without a program.
            var program = Process.GetCurrentProcess().MainModule?.FileName;
            // Unlike MasterSetupArguments, this keeps --installredist, so the restarted pre-setup
            // gets the same flags; e.g. program C:\My Setup\pre.exe with ["--acceptos"] gives
            // "C:\My Setup\pre.exe" in quotes followed by --acceptos.
            return string.IsNullOrEmpty(program) ? string.Empty : Quote(program) + " " + string.Join(" ", Arguments.Select(Quote));
        }

        /// <summary>
        /// Exact whole-argument match ignoring case, so "--acceptos=1" does not count as
        /// --acceptos.
        /// </summary>
        private bool Has(string parameter) => Arguments.Any(a => string.Equals(a, parameter, StringComparison.OrdinalIgnoreCase));

        /// <summary>
        /// Only arguments containing a space are wrapped in double quotes; "a b" becomes "a b" in
        /// quotes, "ab" stays as it is.
        /// </summary>
        private static string Quote(string argument) => argument.Contains(" ") ? "\"" + argument + "\"" : argument;
    }

    /// <summary>
    /// Checks before the master setup starts: help, operating system, pending restart, master setup
    /// present. The front end gets the results through the callbacks.
    /// </summary>
    public class PreMsCore
    {
        private readonly IPreMsLogger logger;
        private readonly PreBsCmdLineStates cmdLineStates;

        public PreMsCore(IPreMsLogger logger, string[] args)
        {
            this.logger = logger;
            // The command line is parsed once here; every later check reads this same instance.
            cmdLineStates = new PreBsCmdLineStates(args);
        }

        /// <summary>Asks the user to go on with an unsupported operating system; 1 goes on.</summary>
        public Func<string, ResultType, string[], int> NotificationUserFeedbackOsSupportHandlerCallBack { get; set; }

        /// <summary>
        /// Called when the master setup executable is not found in SetupFolder.
        /// </summary>
        public Action<string> InitializationErrorCallBack { get; set; }

        public Action<string> InitializationWarningCallBack { get; set; }

        public Func<string, ResultType, int> RequestUserFeedbackHandler { get; set; }

        /// <summary>
        /// Called instead of every other check when a help parameter is given.
        /// </summary>
        public Action HelpParamHandler { get; set; }

        public AskRestartMessageHandler AskRestartMessageHandler { get; set; }

        /// <summary>Receives the master setup executable, its arguments and the RunOnce command.</summary>
        public Action<string, string, string> MasterSetupCommandsUpdateHandler { get; set; }

        /// <summary>
        /// Called first in StartupCheck, before any check, so the front end sees the arguments even
        /// when help is asked for.
        /// </summary>
        public Action<PreBsCmdLineStates> CommandLineStatesInitializedHandler { get; set; }

        /// <summary>
        /// Folder in which the master setup and the redistributables list lie: the folder of the
        /// pre-setup (the DVD root), unless set otherwise.
        /// </summary>
        public static string SetupFolder { get; set; } = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// Returns false when the setup must not go on (unsupported operating system not accepted,
        /// pending restart not ignored, master setup missing).
        /// </summary>
        public bool StartupCheck()
        {
            CommandLineStatesInitializedHandler?.Invoke(cmdLineStates);
            logger.Debug("Arguments: " + string.Join(" ", cmdLineStates.Arguments));

            // Help returns true before MasterSetupCommandsUpdateHandler is called, so a true
            // result does not on its own mean that the master setup commands were handed over.
            if (cmdLineStates.HelpParam())
            {
                HelpParamHandler?.Invoke();
                return true;
            }

            if (!IsOperatingSystemSupported(out var osName))
            {
                var message = $"The operating system {osName} is not officially supported by torneTec Setup.";
                // Without a callback the answer is 0, so an unsupported system stops the setup;
                // only exactly 1 goes on.
                var goOn = NotificationUserFeedbackOsSupportHandlerCallBack?.Invoke(message, ResultType.Warning, cmdLineStates.Arguments) ?? 0;
                if (goOn != 1)
                {
                    return false;
                }
            }

            var restartType = GetPendingRestart();
            // --ignorependingreboot skips the question entirely, even when a restart is pending.
            if (restartType != RestartType.Ignore && !cmdLineStates.IgnorePendingRebootParam())
            {
                bool ignorePendingReboot = false;
                // The retry answer is discarded; without a handler both restart and
                // ignorePendingReboot stay false, so the setup stops.
                bool restart = AskRestartMessageHandler?.Invoke(restartType, out _, out ignorePendingReboot) ?? false;
                if (restart)
                {
                    // Choosing a restart returns true without the master setup check, as help
                    // does.
                    return true;
                }
                if (!ignorePendingReboot)
                {
                    return false;
                }
            }

            var masterSetup = Path.Combine(SetupFolder, DsPreMsConstants.MasterSetupExe);
            if (!File.Exists(masterSetup))
            {
                InitializationErrorCallBack?.Invoke($"The master setup {masterSetup} was not found.");
                return false;
            }

            // Reached only after every check has passed and the master setup file exists.
            MasterSetupCommandsUpdateHandler?.Invoke(masterSetup, cmdLineStates.MasterSetupArguments(), cmdLineStates.GenerateRunOnceStringForRegistry());
            return true;
        }

        /// <summary>
        /// Reads the redistributables list beside the pre-setup. Returns true and the missing ones when
        /// at least one is not installed; false when all are installed or there is no list.
        /// </summary>
        public bool CheckRedistributable(out RedistributableManagement redistributableManagement)
        {
            // Set to null first, so it is null on every false return.
            redistributableManagement = null;
            var listFile = Path.Combine(SetupFolder, DsPreMsConstants.RedistributablesFile);
            if (!File.Exists(listFile))
            {
                logger.Debug("No redistributables list: " + listFile);
                return false;
            }

            // The list is read and each entry's registry check runs here; a malformed XML file
            // makes XDocument.Load throw, and nothing here catches it.
            var missing = Redistributable.Load(listFile).Where(r => !r.IsInstalled()).ToList();
            foreach (var redistributable in missing)
            {
                logger.Info("Missing redistributable: " + redistributable.Name);
            }

            // An empty list or a list whose entries are all installed both give false.
            if (missing.Count == 0)
            {
                return false;
            }

            redistributableManagement = new RedistributableManagement(logger, missing);
            return true;
        }

        /// <summary>
        /// Any Windows NT with a major version of 10 or higher counts as supported; e.g. version
        /// 6.3 does not.
        /// </summary>
        private static bool IsOperatingSystemSupported(out string osName)
        {
            var os = Environment.OSVersion;
            osName = os.VersionString;
            return os.Platform == PlatformID.Win32NT && os.Version.Major >= 10;
        }

        private RestartType GetPendingRestart()
        {
            // A missing key gives null through ?. and so Ignore; only PendingFileRenameOperations
            // is checked, so the result is only PendingRestart or Ignore.
            using (var key = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Control\Session Manager"))
            {
                if (key?.GetValue("PendingFileRenameOperations") != null)
                {
                    logger.Info("Found a pending restart of the computer.");
                    return RestartType.PendingRestart;
                }
            }
            return RestartType.Ignore;
        }
    }

    /// <summary>
    /// One entry of Redistributables.xml:
    /// &lt;Redistributable Name="" Installer="path relative to the list" Arguments="" RegistryKey="HKLM\..." RegistryValue="" /&gt;.
    /// It counts as installed when the registry value exists (the registry key, if no value is named).
    /// </summary>
    public class Redistributable
    {
        public string Name { get; set; }
        public string Installer { get; set; }
        public string Arguments { get; set; }
        public string RegistryKey { get; set; }
        public string RegistryValue { get; set; }

        public static List<Redistributable> Load(string listFile)
        {
            var folder = Path.GetDirectoryName(listFile);
            // Installer is made absolute against the list's folder (a missing attribute leaves
            // just the folder); Arguments defaults to empty, while Name, RegistryKey and
            // RegistryValue may stay null.
            return XDocument.Load(listFile).Root.Elements("Redistributable").Select(e => new Redistributable
            {
                Name = (string)e.Attribute("Name"),
                Installer = Path.Combine(folder, (string)e.Attribute("Installer") ?? string.Empty),
                Arguments = (string)e.Attribute("Arguments") ?? string.Empty,
                RegistryKey = (string)e.Attribute("RegistryKey"),
                RegistryValue = (string)e.Attribute("RegistryValue"),
            }).ToList();
        }

        public bool IsInstalled()
        {
            // An entry without a registry key is never installed, so it is listed as missing on
            // every run.
            if (string.IsNullOrEmpty(RegistryKey))
                return false;
            // E.g. "HKLM\SOFTWARE\Vendor" splits into the hive "HKLM" and the path
            // "SOFTWARE\Vendor".
            var separator = RegistryKey.IndexOf('\\');
            var hive = separator < 0 ? RegistryKey : RegistryKey.Substring(0, separator);
            var path = separator < 0 ? string.Empty : RegistryKey.Substring(separator + 1);
            // Only HKCU or HKEY_CURRENT_USER selects the current user; any other hive name, HKLM
            // included, uses the local machine.
            var root = hive.Equals("HKCU", StringComparison.OrdinalIgnoreCase) || hive.Equals("HKEY_CURRENT_USER", StringComparison.OrdinalIgnoreCase)
                ? Registry.CurrentUser : Registry.LocalMachine;
            using (var key = root.OpenSubKey(path))
            {
                // With a value named, the key must exist and hold that value; otherwise the key
                // alone is enough.
                return key != null && (string.IsNullOrEmpty(RegistryValue) || key.GetValue(RegistryValue) != null);
            }
        }
    }

    /// <summary>
    /// Installs the missing redistributables one after the other. A failing installer ends with
    /// <see cref="RedistInstallError"/>; otherwise <see cref="RedistInstallRestartRequired"/> is
    /// called, because the installed runtimes are only in use after a restart.
    /// </summary>
    public class RedistributableManagement
    {
        private readonly IPreMsLogger logger;
        private readonly List<Redistributable> missing;

        public RedistributableManagement(IPreMsLogger logger, List<Redistributable> missing)
        {
            this.logger = logger;
            this.missing = missing;
        }

        /// <summary>
        /// Names come back in list order, a new list on each read.
        /// </summary>
        public List<string> MissingRedistInstallationNames => missing.Select(r => r.Name).ToList();

        public RedistInstallRestartRequiredHandler RedistInstallRestartRequired { get; set; }

        public Action<string> RedistInstallError { get; set; }

        /// <summary>
        /// Installs run in list order and stop at the first failure; those already installed stay
        /// installed.
        /// </summary>
        public void InstallMissingRedistributable()
        {
            foreach (var redistributable in missing)
            {
                logger.Info("Installing redistributable " + redistributable.Name);
                int exitCode;
                try
                {
                    // With UseShellExecute off, Installer must name an executable that can be
                    // started directly.
                    using (var process = Process.Start(new ProcessStartInfo(redistributable.Installer, redistributable.Arguments) { UseShellExecute = false }))
                    {
                        process.WaitForExit();
                        exitCode = process.ExitCode;
                    }
                }
                catch (Exception e) when (e is System.ComponentModel.Win32Exception || e is InvalidOperationException || e is FileNotFoundException)
                {
                    RedistInstallError?.Invoke($"The redistributable {redistributable.Name} could not be installed: {e.Message}");
                    // Returning here means RedistInstallRestartRequired is not called after a
                    // failure.
                    return;
                }

                logger.Info($"Installer of {redistributable.Name} returned {exitCode}");
                // Both 0 and the restart exit code 3010 count as success, so the loop goes on.
                if (exitCode != 0 && exitCode != DsPreMsConstants.ExitCodeRestartRequired)
                {
                    RedistInstallError?.Invoke($"The redistributable {redistributable.Name} could not be installed (exit code {exitCode}).");
                    return;
                }
            }

            // Called after every installer succeeded, whether or not one returned 3010; its retry
            // answer and its return value are ignored.
            RedistInstallRestartRequired?.Invoke(out _);
        }
    }

    /// <summary>
    /// Starts the master setup and returns its exit code.
    /// </summary>
    public class PreMasterSetup
    {
        private readonly IPreMsLogger logger;

        public PreMasterSetup(IPreMsLogger logger)
        {
            this.logger = logger;
        }

        public Action<string> MasterSetupErrorCallBack { get; set; }

        /// <summary>
        /// The master setup's exit code, or 1 when it cannot be started, so 1 also stands for a
        /// start failure.
        /// </summary>
        public int PerformMasterSetup(string fullMasterSetupPath, string arguments)
        {
            logger.Info($"Starting {fullMasterSetupPath} {arguments}");
            try
            {
                // Null arguments become an empty string; the call blocks until the master setup
                // exits.
                using (var process = Process.Start(new ProcessStartInfo(fullMasterSetupPath, arguments ?? string.Empty) { UseShellExecute = false }))
                {
                    process.WaitForExit();
                    return process.ExitCode;
                }
            }
            catch (Exception e) when (e is System.ComponentModel.Win32Exception || e is InvalidOperationException || e is ArgumentException)
            {
                MasterSetupErrorCallBack?.Invoke($"The master setup {fullMasterSetupPath} could not be started: {e.Message}");
                return 1;
            }
        }
    }

    public class OperatingSystemCommands : IOperatingSystemCommands
    {
        public void RestartWindowsComputer()
        {
            // In unit test mode nothing is started.
            if (Global.UnitTestMode)
                return;
            // shutdown /r /t 0 restarts the computer at once, with no delay.
            Process.Start(new ProcessStartInfo("shutdown", "/r /t 0") { UseShellExecute = false });
        }
    }
}
