using System.IO;

namespace torneTec.SupportManager.Services
{
    /// <summary>
    /// Reads the application manifest of a module. The native resource API (RT_MANIFEST) is not
    /// available here; the manifest that lies beside the module ("&lt;module&gt;.manifest") is read.
    /// </summary>
    internal static class NativeResources
    {
        /// <summary>The manifest text, or null when the module has none.</summary>
        internal static string GetApplicationManifest(string modulePath)
        {
            string manifestPath = modulePath + ".manifest";
            return File.Exists(manifestPath) ? File.ReadAllText(manifestPath) : null;
        }
    }
}
