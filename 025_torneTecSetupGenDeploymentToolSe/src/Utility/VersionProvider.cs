namespace torneTec.SetupGen.DeploymentToolSet.Core.Utility
{
    using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces;
    using System;
    using System.Diagnostics;

    /// <summary>
    /// The class provides the product version.
    /// </summary>
    public class VersionProvider : IVersionProvider
    {
        /// <summary>
        /// Provides the product version.
        /// </summary>
        /// <param name="assembly">The executable.</param>
        /// <returns>The product version of the assembly.</returns>
        public Version? GetVersion(string assembly)
        {
            // ProductVersion may be null or hold text such as a suffix, and then TryParse fails
            // and null is returned instead of throwing.
            _ = Version.TryParse(FileVersionInfo.GetVersionInfo(assembly).ProductVersion, out Version? version);

            return version;
        }
    }
}
