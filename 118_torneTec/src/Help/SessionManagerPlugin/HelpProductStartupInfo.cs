/*
 * Always allows the help product to start and gives a fixed reason text.
 */
using torneTec.SessionManager.Interfaces;

namespace torneTec.Help.SessionManagerPlugin
{
    public class HelpProductStartupInfo : IProductStartupInfo
    {
        public bool CanStart => true;

        public string StartupRejectionReason => "Can start.";
    }
}
