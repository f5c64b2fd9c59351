using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace torneTec.SessionManager.Services
{
    /// <summary>
    /// Custom MATLAB compatibility changes of installation sets: which MATLAB releases an
    /// installation set supports beyond (or instead of) its own list. They are kept per set in the
    /// file <see cref="Constants.MatlabCompatibilityOverridesFileName"/> in the set's root folder:
    /// <c>&lt;MatlabCompatibilityOverrides InstallationGUID="..."&gt;&lt;Override MatlabRelease="R2023a" Support="Supported"/&gt;&lt;/MatlabCompatibilityOverrides&gt;</c>.
    /// </summary>
    public class MatlabCompatibilityOverridesManager
    {
        private readonly InstallationSetServer sessionManager;

        public MatlabCompatibilityOverridesManager(InstallationSetServer sessionManager)
        {
            this.sessionManager = sessionManager;
        }

        private static string OverridesFile(InstallationSet set) => Path.Combine(set.RootDirectory, Constants.MatlabCompatibilityOverridesFileName);

        /// <summary>
        /// Imports a changes file into the installation set it names (attribute InstallationGUID).
        /// Returns the display names of the sets that were changed. An existing file of the set is
        /// only replaced when <paramref name="overwriteExisting"/> is set.
        /// </summary>
        public List<string> Import(string settingsFile, bool overwriteExisting)
        {
            XElement root = XDocument.Load(settingsFile).Root;
            if (root == null || root.Name != "MatlabCompatibilityOverrides")
            {
                throw new InvalidDataException($"The file '{settingsFile}' holds no MATLAB compatibility changes.");
            }
            string guid = (string)root.Attribute("InstallationGUID");
            var changed = new List<string>();
            foreach (InstallationSet set in sessionManager.InstallationSets.Where(s => string.Equals(s.GUID, guid, StringComparison.OrdinalIgnoreCase)))
            {
                string target = OverridesFile(set);
                if (File.Exists(target) && !overwriteExisting)
                {
                    SessionManagerLogging.WriteInfoLogEntry(GetType(), $"'{target}' exists and is kept.");
                    continue;
                }
                File.Copy(settingsFile, target, true);
                changed.Add(set.DisplayName);
            }
            return changed;
        }

        /// <summary>Writes the changes of the installation set in the root folder to a file.</summary>
        public void Export(string targetFile, string installationRoot, bool overwriteExisting)
        {
            InstallationSet set = sessionManager.GetInstallationSet(installationRoot)
                ?? throw new DirectoryNotFoundException($"No installation set found at '{installationRoot}'.");
            string source = OverridesFile(set);
            if (!File.Exists(source))
            {
                throw new FileNotFoundException($"The installation set '{set.DisplayName}' has no custom MATLAB compatibility changes.", source);
            }
            File.Copy(source, targetFile, overwriteExisting);
        }
    }
}
