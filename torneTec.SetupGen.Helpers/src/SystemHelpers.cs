// System, registry, process, progress and pipe helpers of the setup generator, written from the
// bootstrapper's (005) calls. Registry access goes through Microsoft.Win32 (Mono's registry here).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Text;
using Microsoft.Win32;
using torneTec.SetupGen.Logging;

namespace torneTec.SetupGen.Helpers
{
    /// <summary>Error codes that the setup phases store.</summary>
    public static class Errors
    {
        public enum Bootstrapper
        {
            Bootstrapper1300 = -1300,
            Bootstrapper1700 = -1700
        }
    }

    public enum PreMsiErrorLevels
    {
        ActionStore_MsiTableInvalid = -310,
        ActionStore_ConfigModeIncompatible = -311,
        ActionStore_UnknownUiAction = -312,
        ActionStore_UnknownInternalAction = -313,
        ActionStore_MsiFileNotFound = -314,
        ActionStore_MsiDbNull = -315,
        ActionStore_LoadedActionProcessingError = -316,
        ActionStore_IllegalInstallPoint = -317,
        ActionStore_FeatureTreeRestoreError = -318,
        ActionStore_ConfigFileLoadError = -319,
        ActionStore_ActionListSerializeError = -320
    }

    public enum ExecuteErrorLevels
    {
        ActionStore_ExecuteActionList_GeneralError = -410
    }

    public enum InternalBSActionStoreErrorLevels
    {
        ActionStore_InternalActionUnknownReturnValue = -510,
        ActionStore_ExecuteInternalAction_GeneralError = -511
    }

    public enum GuiMsiErrorLevels
    {
        ActionStore_ExecuteUIAction_GeneralError = -610,
        ActionStore_ExecuteActionList_UIActionError = -611
    }

    /// <summary>Folders for shortcuts of all users.</summary>
    public static class ShortcutHelpers
    {
        public static string GetAllUsersDesktopFolder()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.CommonDesktopDirectory);
        }

        public static string GetAllUsersProgramFolder()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.CommonPrograms);
        }
    }

    /// <summary>A shortcut file (.lnk); here it is written as a text file naming target and description.</summary>
    public class ShellLink
    {
        public enum LinkDisplayMode
        {
            edmNormal = 1,
            edmMinimized = 7,
            edmMaximized = 3
        }

        public string Target { get; set; }
        public string Arguments { get; set; }
        public string WorkingDirectory { get; set; }
        public string Description { get; set; }
        public LinkDisplayMode DisplayMode { get; set; } = LinkDisplayMode.edmNormal;

        public void Save(string linkFile)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(linkFile));
            File.WriteAllLines(linkFile, new[] { "Target=" + Target, "Arguments=" + Arguments, "WorkingDirectory=" + WorkingDirectory, "Description=" + Description, "DisplayMode=" + DisplayMode });
        }
    }
}

namespace torneTec.SetupGen.Helpers.Progress
{
    /// <summary>The overall progress (0..1000) that the setup reports to its parent.</summary>
    public static class Progress
    {
        public static int CurrentOverAllProgress { get; set; }
        public static string ProgressSetupName { get; set; } = string.Empty;
    }
}

namespace torneTec.SetupGen.Helpers.Communication
{
    /// <summary>
    /// Talks to the parent setup over two named pipes: progress messages "number#text" go out on the
    /// first. Without connected pipes the messages only go to the log.
    /// </summary>
    public sealed class PipeCommunication
    {
        private static readonly PipeCommunication instance = new PipeCommunication();
        private NamedPipeClientStream outPipe;
        private NamedPipeClientStream inPipe;
        private StreamWriter writer;

        public static PipeCommunication Instance
        {
            get { return instance; }
        }

        public bool IsConnected
        {
            get { return writer != null; }
        }

        public void ConnectToPipes(string pipeOut, string pipeIn)
        {
            try
            {
                outPipe = new NamedPipeClientStream(".", pipeOut, PipeDirection.Out);
                outPipe.Connect(5000);
                writer = new StreamWriter(outPipe, Encoding.UTF8) { AutoFlush = true };
                inPipe = new NamedPipeClientStream(".", pipeIn, PipeDirection.In);
                inPipe.Connect(5000);
            }
            catch (Exception ex)
            {
                Logger.Instance.LogWarningMessage("Can't connect to the pipes \"{0}\", \"{1}\": {2}", pipeOut, pipeIn, ex.Message);
            }
        }

        /// <summary>Sends a progress message "number#text" to the parent setup; it is logged too.</summary>
        public void SendMessage(string message, bool waitForAnswer = false, bool isFinal = false)
        {
            Logger.Instance.LogTraceMessage("Progress: " + message);
            if (Progress.Progress.CurrentOverAllProgress < 1000)
            {
                int hash = message.IndexOf('#');
                if (hash > 0 && int.TryParse(message.Substring(0, hash), out int value) && value > Progress.Progress.CurrentOverAllProgress)
                    Progress.Progress.CurrentOverAllProgress = value;
            }
            if (writer == null)
                return;
            try
            {
                writer.WriteLine(message);
            }
            catch (IOException ex)
            {
                Logger.Instance.LogWarningMessage("Pipe message not sent: {0}", ex.Message);
                writer = null;
            }
        }
    }
}

namespace torneTec.SetupGen.Helpers.SystemInfo
{
    /// <summary>Name and version of the operating system.</summary>
    public class OsInformation
    {
        public OsInformation()
        {
            OperatingSystem os = Environment.OSVersion;
            Caption = os.VersionString;
            Version = os.Version.ToString();
        }

        public string Caption { get; }
        public string Version { get; }
    }

    /// <summary>Pending reboots of the machine (the markers Windows keeps in the registry).</summary>
    public static class RebootRequired
    {
        private const string SessionManagerKey = @"SYSTEM\CurrentControlSet\Control\Session Manager";
        private const string SetupKey = @"SOFTWARE\torneTec\Setup";

        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
        public class SECURITY_ATTRIBUTES
        {
            public int nLength;
            public IntPtr lpSecurityDescriptor;
            public int bInheritHandle;
        }

        /// <summary>True when an earlier setup noted that a reboot is still required.</summary>
        public static bool CheckIsPreviousRebootRequired()
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(SetupKey))
                return key != null && "1".Equals(key.GetValue("PrevRebootRequired")?.ToString());
        }

        public static void SetIsPrevRebootRequired(bool required)
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(SetupKey))
                key.SetValue("PrevRebootRequired", required ? "1" : "0");
        }

        /// <summary>True when file operations wait for the next reboot (PendingFileRenameOperations).</summary>
        public static bool FindPendingFileRenameOperationsKeyValue()
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(SessionManagerKey))
            {
                if (!(key?.GetValue("PendingFileRenameOperations") is string[] operations))
                    return false;
                return operations.Any(o => !string.IsNullOrEmpty(o));
            }
        }
    }

    public static class HardwareInfo
    {
        /// <summary>Free and total bytes of the drive that holds <paramref name="directory"/>; false when it can't be read.</summary>
        public static bool GetDiskFreeSpaceEx(string directory, out ulong freeBytesAvailable, out ulong totalNumberOfBytes, out ulong totalNumberOfFreeBytes)
        {
            freeBytesAvailable = totalNumberOfBytes = totalNumberOfFreeBytes = 0;
            try
            {
                string root = Path.GetPathRoot(Path.GetFullPath(directory));
                DriveInfo drive = DriveInfo.GetDrives().Where(d => Path.GetFullPath(directory).StartsWith(d.Name)).OrderByDescending(d => d.Name.Length).FirstOrDefault() ?? new DriveInfo(root);
                freeBytesAvailable = (ulong)drive.AvailableFreeSpace;
                totalNumberOfBytes = (ulong)drive.TotalSize;
                totalNumberOfFreeBytes = (ulong)drive.TotalFreeSpace;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}

namespace torneTec.SetupGen.Helpers.Processes
{
    /// <summary>Programs that must be closed before the setup runs.</summary>
    public static class RunningPrograms
    {
        /// <summary>
        /// Reads the program list file (sections "[GUI]", "[GUIless]", one process name a line) and returns
        /// those of <paramref name="category"/> that run now; false when the file has no such section.
        /// </summary>
        public static bool CheckRunningPrograms(string programListFile, string category, out IList<string> runningPrograms)
        {
            runningPrograms = new List<string>();
            bool inSection = false, found = false;
            HashSet<string> running = new HashSet<string>(Process.GetProcesses().Select(p => SafeName(p)), StringComparer.OrdinalIgnoreCase);
            foreach (string raw in File.ReadAllLines(programListFile))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    inSection = string.Equals(line.Trim('[', ']'), category, StringComparison.OrdinalIgnoreCase);
                    found |= inSection;
                    continue;
                }
                if (!inSection || line.Length == 0 || line.StartsWith(";"))
                    continue;
                string name = Path.GetFileNameWithoutExtension(line);
                if (running.Contains(name))
                    runningPrograms.Add(line);
            }
            return found;
        }

        /// <summary>Ends the named processes.</summary>
        public static void KillProceses(IList<string> processNames)
        {
            foreach (string name in processNames ?? new List<string>())
                foreach (Process process in Process.GetProcessesByName(Path.GetFileNameWithoutExtension(name)))
                {
                    try
                    {
                        process.Kill();
                    }
                    catch (Exception ex)
                    {
                        Logger.Instance.LogWarningMessage("Can't end process {0}: {1}", name, ex.Message);
                    }
                }
        }

        private static string SafeName(Process p)
        {
            try { return p.ProcessName; } catch (Exception) { return string.Empty; }
        }
    }

    /// <summary>The process that started this one.</summary>
    public static class DsParentProcess
    {
        private static Process parent;
        private static bool searched;

        public static Process CurrentParentProcess
        {
            get
            {
                if (!searched)
                {
                    searched = true;
                    parent = FindParent();
                }
                return parent;
            }
        }

        public static void LogParentProcessInfos()
        {
            Process p = CurrentParentProcess;
            if (p == null)
                Logger.Instance.LogTraceMessage("Parent process: unknown.");
            else
                Logger.Instance.LogTraceMessage("Parent process: \"{0}\" (id {1}).", p.ProcessName, p.Id);
        }

        private static Process FindParent()
        {
            try
            {
                // Linux: the parent id is the 4th field of /proc/<pid>/stat.
                string stat = File.ReadAllText("/proc/" + Process.GetCurrentProcess().Id + "/stat");
                string[] fields = stat.Substring(stat.LastIndexOf(')') + 2).Split(' ');
                return Process.GetProcessById(int.Parse(fields[1]));
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}

namespace torneTec.SetupGen.Helpers.GlobalLogging
{
    /// <summary>Appends one line per setup change to the machine-wide setup log (GlobalLog.txt in the folder given).</summary>
    public class GlobalLog
    {
        public void CreateGlobalLogEntry(string articleName, string category, string changeType, string logDirectory)
        {
            Directory.CreateDirectory(logDirectory);
            File.AppendAllText(Path.Combine(logDirectory, "GlobalLog.txt"),
                string.Join("\t", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), articleName, category, changeType, Environment.UserName) + Environment.NewLine);
        }
    }
}

namespace torneTec.SetupGen.Helpers.Logging
{
    internal static class Marker { }

    /// <summary>Log lines that every setup log begins with.</summary>
    public static class Log
    {
        public static void LogExecutableVersionAndPath()
        {
            System.Reflection.Assembly entry = System.Reflection.Assembly.GetEntryAssembly();
            if (entry != null)
                Logger.Instance.LogTraceMessage("Executable: \"{0}\", version {1}.", entry.Location, entry.GetName().Version);
        }

        public static void LogEnvars()
        {
            foreach (System.Collections.DictionaryEntry variable in Environment.GetEnvironmentVariables())
                Logger.Instance.LogTraceMessage("Environment: {0}={1}", variable.Key, variable.Value);
        }
    }

    /// <summary>Where the current setup logs, kept in the registry so other tools find it.</summary>
    public static class LogInfoForRegistry
    {
        private const string KeyName = @"SOFTWARE\torneTec\Setup\Logging";

        public static void SetRegistryInfoForLog(string logDirectory)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyName))
                key.SetValue("LogDirectory", logDirectory ?? string.Empty);
        }

        public static string GetRegistryInfoForLog()
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(KeyName))
                return key?.GetValue("LogDirectory") as string;
        }

        public static void RemoveRegistryInfoForLog()
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(KeyName, true))
                key?.DeleteValue("LogDirectory", false);
        }
    }
}

namespace torneTec.SetupGen.Helpers
{
    /// <summary>The console of the process that started the setup (not named Console, which would clash with System.Console in the callers).</summary>
    public static class ParentConsole
    {
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        private static extern bool AttachConsole(int processId);

        /// <summary>Sends standard output and errors to the parent's console (on Windows; elsewhere the console is shared already).</summary>
        public static void ConnectToParentConsole()
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                AttachConsole(-1);
        }
    }
}
