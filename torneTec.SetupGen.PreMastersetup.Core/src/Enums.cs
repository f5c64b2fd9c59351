namespace torneTec.SetupGen.PreMastersetup.Core.Enums
{
    /// <summary>
    /// Kind of a message that the pre-setup reports to its front end.
    /// </summary>
    public enum ResultType
    {
        Info,
        Warning,
        Error,
        Success,
    }

    /// <summary>
    /// Why the pre-setup asks for a restart.
    /// </summary>
    public enum RestartType
    {
        /// <summary>No restart is needed.</summary>
        Ignore,
        /// <summary>Windows reports a pending restart.</summary>
        PendingRestart,
        /// <summary>A pending restart that only an administrator can complete.</summary>
        PendingRestartAsAdmin,
        /// <summary>An installed redistributable needs a restart.</summary>
        RestartNeededRedistInstall,
        RestartAsAdmin = PendingRestartAsAdmin,
        UAC = PendingRestartAsAdmin,
    }
}

namespace torneTec.SetupGen.PreMastersetup.Core.Events
{
    using torneTec.SetupGen.PreMastersetup.Core.Enums;

    /// <summary>Asks the front end whether to restart; returns true if the computer restarts.</summary>
    public delegate bool AskRestartMessageHandler(RestartType restartType, out bool retrySetupAfterRestart, out bool ignorePendingReboot);

    /// <summary>Reports that an installed redistributable needs a restart; returns true if the computer restarts.</summary>
    public delegate bool RedistInstallRestartRequiredHandler(out bool retry);
}

namespace torneTec.SetupGen.PreMastersetup.Core.Globals
{
    /// <summary>
    /// Process-wide state of the pre-setup.
    /// </summary>
    public static class Global
    {
        /// <summary>Set by the tests: no process is started and no computer is restarted.</summary>
        public static bool UnitTestMode { get; set; }
    }
}

namespace torneTec.SetupGen.PreMastersetup.Core.Constants
{
    public static class DsPreMsConstants
    {
        /// <summary>Name of the mutex that keeps a second pre-setup from starting.</summary>
        public const string MutexNamePreMasterSetup = "torneTec_PreMasterSetup_Mutex";

        /// <summary>Master setup that the pre-setup starts, beside the pre-setup executable.</summary>
        public const string MasterSetupExe = "torneTec.MasterSetup.exe";

        /// <summary>List of the redistributables that the master setup needs, beside the pre-setup executable.</summary>
        public const string RedistributablesFile = "Redistributables.xml";

        /// <summary>Exit code of an installer that needs a restart.</summary>
        public const int ExitCodeRestartRequired = 3010;
    }
}
