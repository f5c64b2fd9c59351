/*
 * Turns host encryption events into HelpInstaller runs through one shared caller. A decrypted file
 * is passed with action install, and a file that is about to be removed is passed with action
 * uninstall.
 */
using torneTec.Help.SessionManagerPlugin.HelpInstaller;
using torneTec.SessionManager.Interfaces;

namespace torneTec.Help.SessionManagerPlugin
{
    public class EncryptionEventHandler : IEncryptionEvents
    {
        private readonly HelpInstallerCaller helpInstallerCaller;

        public EncryptionEventHandler(HelpInstallerCaller helpInstallerCaller)
        {
            this.helpInstallerCaller = helpInstallerCaller;
        }

        public void OnFileDecrypted(string filepath, ILogging sessionManagerLogger)
        {
            helpInstallerCaller.Call("install", filepath);
        }

        public void OnFileRemoving(string filepath, ILogging sessionManagerLogger)
        {
            helpInstallerCaller.Call("uninstall", filepath);
        }
    }
}
