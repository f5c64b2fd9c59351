/*
 * Presents the help product to the host as never running and always startable, creating a new
 * startup info for each query.
 */
using torneTec.SessionManager.Interfaces;
using IProduct = torneTec.SessionManager.Interfaces.Plugins.IProduct;

namespace torneTec.Help.SessionManagerPlugin
{
    public class HelpProduct : IProduct
    {
        public IProductStartupInfo CanStart => new HelpProductStartupInfo();

        public bool IsRunning => false;
    }
}
