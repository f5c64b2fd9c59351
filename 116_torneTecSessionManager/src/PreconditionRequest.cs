using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Principal;

namespace torneTec.SessionManager
{
    /// <summary>
    /// Checks that must hold before installations are changed: administrator rights, no pending
    /// reboot, and the right to write (only one process at a time may change installations; the
    /// right is a lock file in the data folder held open by the process that has it).
    /// </summary>
    public class PreconditionRequest : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>Raised when a right changes (the write access is gained).</summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        private static PreconditionRequest instance;
        private static FileStream writeAccessLock;

        /// <summary>When set (by a command argument), the checks are skipped.</summary>
        public static bool BypassChecks { get; set; }

        /// <summary>When set, the current user counts as a standard user.</summary>
        public static bool SimulateStandardUserRights { get; set; }

        public static PreconditionRequest Instance => instance ?? (instance = new PreconditionRequest());

        public static string WriteAccessLockFile => Path.Combine(Constants.ProgramDataTornetecInstallationManagerDataFolder, "WriteAccess.lock");

        /// <summary>Takes the write right unless another process holds it.</summary>
        public static bool TryGainWriteAccess()
        {
            if (writeAccessLock != null)
            {
                return true;
            }
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(WriteAccessLockFile));
                writeAccessLock = new FileStream(WriteAccessLockFile, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None);
                instance?.PropertyChanged?.Invoke(instance, new System.ComponentModel.PropertyChangedEventArgs(nameof(HasGeneralWriteAccessRight)));
                return true;
            }
            catch (IOException ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(PreconditionRequest), false, "The write access is held by another process.", ex);
                return false;
            }
        }

        public bool HasGeneralWriteAccessRight => writeAccessLock != null;

        public bool HasUserAdminRights
        {
            get
            {
                if (SimulateStandardUserRights)
                {
                    return false;
                }
                if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                {
                    return new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator);
                }
                return string.Equals(Environment.UserName, "root", StringComparison.Ordinal);
            }
        }

        /// <summary>A reboot is pending when the system says so (on Linux: /var/run/reboot-required).</summary>
        public bool IsSystemRebootRequired =>
            !RuntimeInformation.IsOSPlatform(OSPlatform.Windows) && File.Exists("/var/run/reboot-required");

        /// <summary>MATLAB integrations are changed under the same write right as installations.</summary>
        public bool HasCurrentMatlabIntegrationWriteAccess => BypassChecks || HasGeneralWriteAccessRight;

        /// <summary>Write access to the installations (activation, software updates).</summary>
        public bool HasCurrentInstallationWriteAccess => BypassChecks || HasGeneralWriteAccessRight;

        /// <summary>False when the recorded MATLAB connections (MatlabIntegrations.xml) can't be read.</summary>
        public bool IsMatlabIntegrationWorkingProperly
        {
            get
            {
                try
                {
                    if (File.Exists(Services.MatlabIntegrationManager.IntegrationsFile))
                    {
                        System.Xml.Linq.XDocument.Load(Services.MatlabIntegrationManager.IntegrationsFile);
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(GetType(), false, ex);
                    return false;
                }
            }
        }

        /// <summary>The restrictions currently in force.</summary>
        public System.Collections.Generic.List<RestrictionItem> Restrictions
        {
            get
            {
                var result = new System.Collections.Generic.List<RestrictionItem>();
                if (!HasGeneralWriteAccessRight)
                {
                    result.Add(new RestrictionItem("Another program currently has the right to modify installations.", "Close the other program (e.g. the InstallationManager) and try again."));
                }
                if (!HasUserAdminRights)
                {
                    result.Add(new RestrictionItem("The current user has no administrator rights.", "Run the program with administrator rights."));
                }
                if (IsSystemRebootRequired)
                {
                    result.Add(new RestrictionItem("A system reboot is pending.", "Reboot the computer."));
                }
                return result;
            }
        }

        public void LogCurrentState()
        {
            SessionManagerLogging.WriteInfoLogEntry(GetType(),
                $"HasGeneralWriteAccessRight: {HasGeneralWriteAccessRight}, HasUserAdminRights: {HasUserAdminRights}, IsSystemRebootRequired: {IsSystemRebootRequired}, BypassChecks: {BypassChecks}.");
        }
    }
}
