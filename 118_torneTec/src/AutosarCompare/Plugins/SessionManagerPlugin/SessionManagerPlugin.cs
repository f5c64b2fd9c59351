/*
 * Entry point that the session manager loads. It works out which installation set this plugin
 * belongs to and hands out the AutosarCompare product object by name.
 */
namespace torneTec.AutosarCompare.Plugins.SessionManagerPlugin
{
    using System.Linq;
    using torneTec.AutosarCompare.Core;
    using torneTec.SessionManager.Interfaces;
    using torneTec.SessionManager.Interfaces.Plugins;
    using torneTec.SessionManager.Interfaces.Support;

    using JetBrains.Annotations;

    [UsedImplicitly]
    public class SessionManagerPlugin : torneTec.SessionManager.Interfaces.Plugins.IInstallationSet
    {
        internal static string InstallationSetGuid;

        internal AutosarCompare AutosarCompare { get; set; }

        public void InitPlugin([NotNull] ISessionManager sessionManager) {

            // Resolved once per process, because the field is static. The first set whose root
            // directory prefixes this assembly's path, ignoring case, and which lists the product
            // wins; for example, root "C:\Tools" matches "C:\Tools\Plugins\x.dll". Without a
            // match, the executable name is used in place of the GUID.
            if (InstallationSetGuid == null)
            {
                var assembly = GetType().Assembly;
                var pluginDir = assembly.Location;
                InstallationSetGuid = sessionManager.InstallationSets
                                             .FirstOrDefault(o => pluginDir.StartsWith(o.RootDirectory, System.StringComparison.OrdinalIgnoreCase) && o.Products.Any(p => p.UniqueName == Constants.ExecutableName))
                                             ?.GUID ?? Constants.ExecutableName;
            }

            this.AutosarCompare = new AutosarCompare();
        }

        public torneTec.SessionManager.Interfaces.Plugins.IProduct GetProduct(string uniqueProductName)
        {
            // Exact, case-sensitive match; every other name gets null.
            if (uniqueProductName == torneTec.AutosarCompare.Plugins.SessionManagerPlugin.Constants.ProductName)
                return this.AutosarCompare;
            return null;
        }
    }
}
