using Microsoft.Win32;
using torneTec.SetupGen.PreMastersetup.Core.Interfaces;

namespace torneTec.SetupGen.PreMastersetup.Helpers
{
    /// <summary>
    /// Registers the pre-setup to start once after the next logon (RunOnce of the current user).
    /// </summary>
    public class PreMsRegistry
    {
        public const string RunOnceKey = @"Software\Microsoft\Windows\CurrentVersion\RunOnce";
        public const string RunOnceValue = "torneTecSetup";
        private readonly IPreMsLogger logger;

        public PreMsRegistry(IPreMsLogger logger)
        {
            this.logger = logger;
        }

        public void MakeOneRunOnceEntry(string command)
        {
            using (var key = Registry.CurrentUser.CreateSubKey(RunOnceKey))
            {
                key.SetValue(RunOnceValue, command);
            }
            logger.Debug("RunOnce: " + command);
        }
    }
}
