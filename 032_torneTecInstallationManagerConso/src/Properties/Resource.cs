using System.IO;
using System.Reflection;

namespace torneTec.InstallationManager.Console.Properties
{
    /// <summary>Resources of the console: the bash completion template (InstallationManager.Console.bash).</summary>
    internal static class Resource
    {
        /// <summary>The bash completion script template; the generated arrays go after its "#local variables" line.</summary>
        internal static string InstallationManager_Console
        {
            get
            {
                using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("torneTec.InstallationManager.Console.Properties.InstallationManager.Console.bash"))
                using (var reader = new StreamReader(stream))
                {
                    return reader.ReadToEnd();
                }
            }
        }
    }
}
