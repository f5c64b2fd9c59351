/*
 * Reads a file's product version string and parses it into a Version, returning null when the text
 * does not parse.
 */
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces;
using System;
using System.Diagnostics;

namespace torneTec.SetupGen.DeploymentToolSet.Core.Utility
{
    /// <summary>
    /// Provides version information.
    /// </summary>
    public class VersionProvider : IVersionProvider
    {
        /// <inheritdoc/>
        public Version GetVersion(string assembly)
        {
            Version version;
            // TryParse failure leaves version null: "1.2.3" parses, "1.2.3-beta" gives null.
            Version.TryParse(FileVersionInfo.GetVersionInfo(assembly).ProductVersion, out version);

            return version;
        }
    }
}
