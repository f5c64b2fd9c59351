// The bootstrapper's internal functions (InternalBsActionStore calls them by name from the
// package's action table), written from their callers. Settings of other products are kept in
// the registry under HKLM\SOFTWARE\torneTec\<Product> (Mono's registry here) and in files of the
// target folder; programs are started with Process.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;
using Microsoft.Win32;
using torneTec.SetupGen.Bootstrapper.DataStores;
using torneTec.SetupGen.Logging;

namespace torneTec.SetupGen.Bootstrapper.InternalBSFunctions
{
    /// <summary>
    /// Shared helper for the functions below. Each product keeps its settings under
    /// HKLM\SOFTWARE\torneTec\&lt;product&gt;, and a product argument containing backslashes, such
    /// as "Setup\Firewall\" + name, addresses a nested key. It also reads the target folder and
    /// runs external programs.
    /// </summary>
    internal static class ProductSettings
    {
        internal const string Root = @"SOFTWARE\torneTec";

        /// <summary>
        /// CreateSubKey creates any missing key on the path, so Set works on a fresh machine; a
        /// null value is stored as an empty string, while the log line shows the value as passed.
        /// </summary>
        internal static void Set(string product, string name, string value)
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(Root + "\\" + product))
                key.SetValue(name, value ?? string.Empty);
            Logger.Instance.LogTraceMessage("{0}: {1} = \"{2}\"", product, name, value);
        }

        /// <summary>
        /// Returns null when the key or value is missing; the as-cast also yields null for a value
        /// stored as a non-string type, such as a DWORD.
        /// </summary>
        internal static string Get(string product, string name)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(Root + "\\" + product))
                return key?.GetValue(name) as string;
        }

        /// <summary>
        /// The key is opened writable, and a missing key or value is ignored; the log line is
        /// written either way.
        /// </summary>
        internal static void Remove(string product, string name)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(Root + "\\" + product, true))
                key?.DeleteValue(name, false);
            Logger.Instance.LogTraceMessage("{0}: {1} removed", product, name);
        }

        /// <summary>
        /// Deletes the key with all its subkeys, and throws nothing when the key is absent;
        /// RemoveKey(@"RCPHIL\" + release) therefore leaves other releases in place.
        /// </summary>
        internal static void RemoveKey(string product)
        {
            Registry.LocalMachine.DeleteSubKeyTree(Root + "\\" + product, false);
            Logger.Instance.LogTraceMessage("{0}: settings removed", product);
        }

        /// <summary>
        /// Read from DSTARGETDIR on every access, so a change to that property applies to all later
        /// calls.
        /// </summary>
        internal static string TargetDir
        {
            get { return Globals.Properties.GetProperty("DSTARGETDIR"); }
        }

        /// <summary>Runs a program and returns its exit code.</summary>
        internal static int Run(string file, string arguments)
        {
            // Blocks until the program ends and returns its exit code. With UseShellExecute false
            // the file is started directly, and a program that cannot be started raises
            // Win32Exception, which ExtractCabFile catches.
            Logger.Instance.LogInfoMessage("Starting \"{0}\" {1}", file, arguments);
            using (Process process = Process.Start(new ProcessStartInfo(file, arguments ?? string.Empty) { UseShellExecute = false }))
            {
                process.WaitForExit();
                Logger.Instance.LogInfoMessage("\"{0}\" exited with {1}.", file, process.ExitCode);
                return process.ExitCode;
            }
        }
    }

    /// <summary>
    /// Each of these exceptions is thrown by the class of the same prefix below; only
    /// RegistryManipulatorException keeps the original exception as its inner exception.
    /// </summary>
    public class ControlDeskNGFunctionsException : Exception { public ControlDeskNGFunctionsException(string message) : base(message) { } }
    public class TargetLinkFunctionsException : Exception { public TargetLinkFunctionsException(string message) : base(message) { } }
    public class SystemDeskFunctionsException : Exception { public SystemDeskFunctionsException(string message) : base(message) { } }
    public class ModelCompareFunctionsException : Exception { public ModelCompareFunctionsException(string message) : base(message) { } }
    public class InstallationSetInstanceProductException : Exception { public InstallationSetInstanceProductException(string message) : base(message) { } }
    public class RegistryManipulatorException : Exception { public RegistryManipulatorException(string message, Exception inner) : base(message, inner) { } }

    /// <summary>General setup functions: folders, files, EULAs, registry values.</summary>
    public class General
    {
        /// <summary>
        /// Records the program and description as registry values under Setup\Firewall\&lt;name&gt;
        /// of the torneTec key.
        /// </summary>
        public void ConfigureFirewall(string exe, string name, string description)
        {
            ProductSettings.Set(@"Setup\Firewall\" + name, "Program", exe);
            ProductSettings.Set(@"Setup\Firewall\" + name, "Description", description);
        }

        public void CreateDirectory(string folder) { Directory.CreateDirectory(folder); }

        /// <summary>
        /// Deletes recursively, and does nothing when the folder is absent, so calling it twice is
        /// harmless.
        /// </summary>
        public void DeleteDirectory(string folder)
        {
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
        }

        /// <summary>The folder that holds the product's initial configuration (Config below it).</summary>
        public void CreateInitialConfigDir(string folder) { Directory.CreateDirectory(Path.Combine(folder, "Config")); }

        /// <summary>
        /// Goes through DeleteDirectory, so a missing Config folder is no error.
        /// </summary>
        public void DeleteInitialConfigDir(string folder) { DeleteDirectory(Path.Combine(folder, "Config")); }

        /// <summary>Fails when the target folder has no InstallationSet\Info\InstallationSetInstance.xml.</summary>
        public void CheckInstallationSetInstance()
        {
            // Built from the target folder at each call; with DSTARGETDIR unset, the path resolves
            // relative to the working directory.
            string file = Path.Combine(ProductSettings.TargetDir, "InstallationSet", "Info", "InstallationSetInstance.xml");
            if (!File.Exists(file))
                throw new FileNotFoundException("The installation set instance file is missing.", file);
        }

        public void RemoveMaintenanceShortcut(string name, string menuFolder)
        {
            // The shortcut lives in the all-users Start menu programs folder under menuFolder; an
            // absent one is skipped.
            string link = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonPrograms), menuFolder, name + ".lnk");
            if (File.Exists(link))
                File.Delete(link);
        }

        /// <summary>Removes the empty folders that the uninstall leaves in the target folder.</summary>
        public void CleanupTargetdirOnUninstall()
        {
            string target = ProductSettings.TargetDir;
            if (string.IsNullOrEmpty(target) || !Directory.Exists(target))
                return;
            // Sorting by path length, longest first, handles children before their parents, so a
            // parent left empty by deleting its children is removed in the same pass. Example: if
            // target\A holds only the empty folder B, then A\B is deleted first, A is now empty
            // and is deleted, and finally target goes too if nothing else remains. Folders holding
            // any file stay.
            foreach (string dir in Directory.GetDirectories(target, "*", SearchOption.AllDirectories).OrderByDescending(d => d.Length))
                if (!Directory.EnumerateFileSystemEntries(dir).Any())
                    Directory.Delete(dir);
            if (!Directory.EnumerateFileSystemEntries(target).Any())
                Directory.Delete(target);
        }

        public void CreateConfigWorkDir()
        {
            // CommonApplicationData\torneTec\Config; CreateDirectory also creates missing parents
            // and accepts an existing folder.
            Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "torneTec", "Config"));
        }

        /// <summary>Copies the EULA files (Eula*.*) of the setup's folder into <paramref name="folder"/>.</summary>
        public void CopyStandardEULAFiles(string folder)
        {
            // MsiSearchPath must name an existing folder, or GetFiles throws; existing copies in
            // the destination are overwritten.
            string source = Globals.Properties.GetProperty("MsiSearchPath");
            Directory.CreateDirectory(folder);
            foreach (string file in Directory.GetFiles(source, "Eula*.*"))
                File.Copy(file, Path.Combine(folder, Path.GetFileName(file)), true);
        }

        public void CopyEULAFile(string file, string folder, string shortcut, string description)
        {
            Directory.CreateDirectory(folder);
            string target = Path.Combine(folder, Path.GetFileName(file));
            File.Copy(file, target, true);
            // A shortcut is made only when one is named, and .lnk is appended when the name lacks
            // it.
            if (!string.IsNullOrEmpty(shortcut))
                new torneTec.SetupGen.Helpers.ShellLink { Target = target, Description = description }.Save(shortcut.EndsWith(".lnk") ? shortcut : shortcut + ".lnk");
        }

        /// <summary>Writes the selected features (name, install state) into InstallationSet\Info\InstallationSet.xml of the target folder.</summary>
        public void SetInstallationSet(string[][] features, string mappingXmlPath)
        {
            // Each row is [name] or [name, state]; a missing state becomes an empty attribute. For
            // example, {"Core","1"} and {"Docs"} give Feature Name="Core" State="1" and Feature
            // Name="Docs" State="". The file is rewritten from scratch on each call.
            string dir = Path.Combine(ProductSettings.TargetDir, "InstallationSet", "Info");
            Directory.CreateDirectory(dir);
            new XDocument(new XElement("InstallationSet", new XAttribute("Mapping", mappingXmlPath ?? string.Empty),
                features.Select(f => new XElement("Feature", new XAttribute("Name", f[0]), new XAttribute("State", f.Length > 1 ? f[1] : string.Empty))))).Save(Path.Combine(dir, "InstallationSet.xml"));
        }

        /// <summary>Deletes the decrypted archives that Mapping.xml names for the packages (&lt;Package Name=""&gt;&lt;Archive Path=""/&gt;).</summary>
        public void DeleteDecryptedArchives(string[] packages, string mappingXmlPath)
        {
            // A missing Mapping.xml means there is nothing to delete; only Package elements whose
            // Name is in packages are considered.
            if (!File.Exists(mappingXmlPath))
                return;
            foreach (XElement package in XDocument.Load(mappingXmlPath).Descendants("Package").Where(p => packages.Contains((string)p.Attribute("Name"))))
                foreach (XElement archive in package.Elements("Archive"))
                {
                    // Archive paths are taken relative to the target folder. A missing Path
                    // attribute yields the target folder itself, which File.Exists reports as
                    // false, so nothing is deleted for it.
                    string path = Path.Combine(ProductSettings.TargetDir, (string)archive.Attribute("Path") ?? string.Empty);
                    if (File.Exists(path))
                        File.Delete(path);
                }
        }

        public void DeleteARPValue(string valueName)
        {
            // The value sits under the uninstall entry named by MAINPRODUCTCODE; a missing key or
            // value is ignored.
            string key = torneTec.SetupGen.Helpers.Arp.ArpMainEntry.UninstallKey + "\\" + Globals.Properties.GetProperty("MAINPRODUCTCODE");
            using (RegistryKey arp = Registry.LocalMachine.OpenSubKey(key, true))
                arp?.DeleteValue(valueName, false);
        }

        public void DeleteFile(string file)
        {
            if (File.Exists(file))
                File.Delete(file);
        }

        /// <summary>
        /// Entries whose names end in "/" are folders; for every other entry its parent folder is
        /// created first, then the file is extracted, replacing an existing one.
        /// </summary>
        public void ExtractZipFile(string zipFile, string target)
        {
            Directory.CreateDirectory(target);
            using (ZipArchive archive = ZipFile.OpenRead(zipFile))
                foreach (ZipArchiveEntry entry in archive.Entries)
                {
                    string path = Path.Combine(target, entry.FullName);
                    if (entry.FullName.EndsWith("/"))
                        Directory.CreateDirectory(path);
                    else
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(path));
                        entry.ExtractToFile(path, true);
                    }
                }
        }

        /// <summary>Extracts a cabinet with the system's expand tool (expand on Windows, cabextract elsewhere); false when it fails.</summary>
        public bool ExtractCabFile(string cabFile, string target)
        {
            Directory.CreateDirectory(target);
            try
            {
                // Success means exit code 0 from expand on Windows or cabextract elsewhere. Only a
                // tool that cannot be started is turned into false here; other exceptions from Run
                // pass through to the caller.
                return Environment.OSVersion.Platform == PlatformID.Win32NT
                    ? ProductSettings.Run("expand", "\"" + cabFile + "\" -F:* \"" + target + "\"") == 0
                    : ProductSettings.Run("cabextract", "-d \"" + target + "\" \"" + cabFile + "\"") == 0;
            }
            catch (System.ComponentModel.Win32Exception ex)
            {
                Logger.Instance.LogErrorMessage("Can't extract \"{0}\": {1}", cabFile, ex.Message);
                return false;
            }
        }

        public void CleanupFilesInTargetDir(string extension)
        {
            // "log" and ".log" both give the pattern "*.log", searched through all subfolders of
            // the target folder.
            foreach (string file in Directory.GetFiles(ProductSettings.TargetDir, "*" + (extension.StartsWith(".") ? extension : "." + extension), SearchOption.AllDirectories))
                File.Delete(file);
        }

        public void DeleteHKLMRegKeyWithoutSubkeys(string baseKey, string key, bool is64)
        {
            // Opens HKLM in the requested 32- or 64-bit view. The key is deleted only when both it
            // and its parent exist and it has no subkeys; values inside it do not prevent
            // deletion.
            using (RegistryKey hklm = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, is64 ? RegistryView.Registry64 : RegistryView.Registry32))
            using (RegistryKey parent = hklm.OpenSubKey(baseKey, true))
            {
                if (parent == null)
                    return;
                using (RegistryKey sub = parent.OpenSubKey(key))
                    if (sub == null || sub.SubKeyCount > 0)
                        return;
                parent.DeleteSubKey(key, false);
            }
        }

        /// <summary>Notes whether the machine is in the company's domain (USERDNSDOMAIN).</summary>
        public void CheckForTORNETECDomain()
        {
            // An unset variable counts as empty. TORNETECDOMAIN becomes "1" when the domain
            // contains "tornetec" in any letter case, otherwise "0".
            string domain = Environment.GetEnvironmentVariable("USERDNSDOMAIN") ?? string.Empty;
            Globals.Properties.AddProperty("TORNETECDOMAIN", domain.IndexOf("tornetec", StringComparison.OrdinalIgnoreCase) >= 0 ? "1" : "0");
        }
    }

    public class AutomationDesk
    {
        public static void ConfigureAutomationDesk(string mode)
        {
            // Only the exact, case-sensitive string "install" records the folder; any other mode
            // removes the whole AutomationDesk key.
            if (mode == "install")
                ProductSettings.Set("AutomationDesk", "InstallDir", ProductSettings.TargetDir);
            else
                ProductSettings.RemoveKey("AutomationDesk");
        }
    }

    public class SYNECT
    {
        /// <summary>Registers the SYNECT server database for the version; 0 on success.</summary>
        public static int InstallSYNECTServerMsSql(string shortVersion)
        {
            // Returns 0 unconditionally; a registry failure surfaces as an exception rather than a
            // return code.
            ProductSettings.Set(@"SYNECT\" + shortVersion, "DatabaseServer", "MsSql");
            return 0;
        }
    }

    public class RCPHIL
    {
        /// <summary>
        /// These record or clear RCPHIL values. CleanUpUninstall removes the two environment values
        /// but keeps the key, and DeactivateTornetecSet stores an empty ActiveSet rather than
        /// deleting it.
        /// </summary>
        public void SetEnvironment() { ProductSettings.Set("RCPHIL", "Environment", ProductSettings.TargetDir); }
        public void SetASMEnvironment() { ProductSettings.Set("RCPHIL", "ASMEnvironment", ProductSettings.TargetDir); }
        public void MasterSetupReg(string programFolder, string release) { ProductSettings.Set(@"RCPHIL\" + release, "ProgramFolder", programFolder); }
        public void RemoveMasterSetupReg(string release) { ProductSettings.RemoveKey(@"RCPHIL\" + release); }
        public void CleanUpUninstall() { ProductSettings.Remove("RCPHIL", "Environment"); ProductSettings.Remove("RCPHIL", "ASMEnvironment"); }
        public void DeactivateTornetecSet() { ProductSettings.Set("RCPHIL", "ActiveSet", string.Empty); }
    }

    public class ConfigurationDesk
    {
        /// <summary>Writes a batch file that opens a command prompt with the product's folder on PATH.</summary>
        public void CreateCommandPromptBatch()
        {
            string dir = ProductSettings.TargetDir;
            Directory.CreateDirectory(dir);
            // The batch file puts the target folder ahead of the existing PATH, and cmd /k keeps
            // the prompt open afterwards.
            File.WriteAllText(Path.Combine(dir, "ConfigurationDeskCommandPrompt.bat"), "@echo off\r\nset PATH=" + dir + ";%PATH%\r\ncmd /k\r\n");
        }

        /// <summary>
        /// Records the current target folder as ConfigurationDesk's ActiveInstallation.
        /// </summary>
        public void DeactivateOldCFD() { ProductSettings.Set("ConfigurationDesk", "ActiveInstallation", ProductSettings.TargetDir); }
    }

    public class XILAPI
    {
        /// <summary>Registers the implementation manifest file of the XIL API in the folder.</summary>
        public void ConfigureIMF(string file, string path) { ProductSettings.Set(@"XILAPI\ImplementationManifests", Path.GetFileName(file), Path.Combine(path, Path.GetFileName(file))); }
    }

    public class SystemDeskFunctions
    {
        /// <summary>
        /// Each version has its own key, so uninstalling one version removes only that version's
        /// Standard flag.
        /// </summary>
        public void ConfigureSystemDeskStandard(bool install, string version)
        {
            if (install)
                ProductSettings.Set(@"SystemDesk\" + version, "Standard", "1");
            else
                ProductSettings.RemoveKey(@"SystemDesk\" + version);
        }
    }

    public static class ModelCompareFunctions
    {
        /// <summary>Fails when an older Model Compare is still registered.</summary>
        public static void CheckOldMOC()
        {
            // Any non-empty InstallDir under ModelCompare blocks the setup, whatever folder it
            // names; CheckOldTL does the same for TargetLink.
            if (!string.IsNullOrEmpty(ProductSettings.Get("ModelCompare", "InstallDir")))
                throw new ModelCompareFunctionsException("An older Model Compare is installed. Remove it first.");
        }
    }

    public static class TargetLinkFunctions
    {
        public static void CheckOldTL()
        {
            if (!string.IsNullOrEmpty(ProductSettings.Get("TargetLink", "InstallDir")))
                throw new TargetLinkFunctionsException("An older TargetLink is installed. Remove it first.");
        }
    }

    public class ControlDeskNGFunctions
    {
        public void ConfigureControlDeskNG(string command)
        {
            // As in AutomationDesk, any command other than the exact "install" removes the
            // ControlDesk key.
            if (command == "install")
                ProductSettings.Set("ControlDesk", "InstallDir", ProductSettings.TargetDir);
            else
                ProductSettings.RemoveKey("ControlDesk");
        }

        /// <summary>Points the in2soft configuration file at the target folder (attribute InstallDir of its root).</summary>
        public void ConfigureIn2softConfigXml(string configXmlPath)
        {
            // A missing file throws; otherwise InstallDir on the root element is set to the target
            // folder, replaced when present, and the file is saved in place.
            if (!File.Exists(configXmlPath))
                throw new ControlDeskNGFunctionsException("File not found: \"" + configXmlPath + "\".");
            XDocument doc = XDocument.Load(configXmlPath);
            doc.Root.SetAttributeValue("InstallDir", ProductSettings.TargetDir);
            doc.Save(configXmlPath);
        }

        public void ExtractWebView(string cabFilePath)
        {
            // Extracts into TargetDir\WebView and turns a false result from ExtractCabFile into an
            // exception.
            if (!new General().ExtractCabFile(cabFilePath, Path.Combine(ProductSettings.TargetDir, "WebView")))
                throw new ControlDeskNGFunctionsException("Can't extract \"" + cabFilePath + "\".");
        }
    }

    public class PythonExtensionsFunctions
    {
        /// <summary>
        /// The .pth file that ConfigurePythonSearchPath and CleanUpPythonSearchPath share in
        /// site-packages.
        /// </summary>
        private const string PthFile = "torneTec.pth";

        /// <summary>Adds the product's Python folder to the .pth file in site-packages.</summary>
        public void ConfigurePythonSearchPath(string sitePackagesDir)
        {
            Directory.CreateDirectory(sitePackagesDir);
            string pth = Path.Combine(sitePackagesDir, PthFile);
            // The entry is added only when an identical line is not already present, so repeated
            // installs do not duplicate it; the file is rewritten either way.
            List<string> lines = File.Exists(pth) ? File.ReadAllLines(pth).ToList() : new List<string>();
            string entry = Path.Combine(ProductSettings.TargetDir, "Python");
            if (!lines.Contains(entry))
                lines.Add(entry);
            File.WriteAllLines(pth, lines);
        }

        public void CleanUpPythonSearchPath(string sitePackagesDir)
        {
            string pth = Path.Combine(sitePackagesDir, PthFile);
            if (!File.Exists(pth))
                return;
            string entry = Path.Combine(ProductSettings.TargetDir, "Python");
            // Drops every line that exactly equals the entry and deletes the file once no lines
            // remain, so a file created only for this entry disappears.
            List<string> lines = File.ReadAllLines(pth).Where(l => l != entry).ToList();
            if (lines.Count == 0)
                File.Delete(pth);
            else
                File.WriteAllLines(pth, lines);
        }

        public static void ConfigurePythonExtensions() { ProductSettings.Set("PythonExtensions", "InstallDir", ProductSettings.TargetDir); }
    }

    public class MatlabConfiguration
    {
        /// <summary>
        /// All three return true regardless of outcome, because failures surface as exceptions.
        /// Each product root gets its own key under Matlab\Connections.
        /// </summary>
        public bool RemoveMatlabConnectionsForProduct(string productRoot) { ProductSettings.RemoveKey(@"Matlab\Connections\" + Key(productRoot)); return true; }
        public bool AddAllCompatibleMatlabConnectionsForProduct(string productRoot) { ProductSettings.Set(@"Matlab\Connections\" + Key(productRoot), "Mode", "AllCompatible"); return true; }
        public bool ConfigureNewestPreferredMatlabForProduct(string productRoot) { ProductSettings.Set(@"Matlab\Connections\" + Key(productRoot), "Mode", "NewestPreferred"); return true; }

        /// <summary>
        /// Backslashes, slashes and colons become underscores so the root fits in one key name:
        /// C:\Prog\X becomes C__Prog_X, and null becomes an empty name.
        /// </summary>
        private static string Key(string productRoot) { return (productRoot ?? string.Empty).Replace('\\', '_').Replace('/', '_').Replace(':', '_'); }
    }

    public static class RealTimeTesting
    {
        /// <summary>
        /// Each version keeps its own platform and Python choice.
        /// </summary>
        public static void ConfigureRtt(string version, bool x64, bool python312)
        {
            ProductSettings.Set(@"RealTimeTesting\" + version, "Platform", x64 ? "x64" : "x86");
            ProductSettings.Set(@"RealTimeTesting\" + version, "Python", python312 ? "3.12" : "default");
        }

        /// <summary>
        /// The version's key is removed whole; x64 and python312 are not used for it.
        /// </summary>
        public static void CleanupRtt(string version, bool x64, bool python312) { ProductSettings.RemoveKey(@"RealTimeTesting\" + version); }

        public static void RemoveMaintenanceShortcut(string version)
        {
            // Uses the shortcut name "RealTimeTesting <version>" in the torneTec menu folder.
            new General().RemoveMaintenanceShortcut("RealTimeTesting " + version, "torneTec");
        }
    }

    /// <summary>Licence and installation set registry entries of the product.</summary>
    public static class RegistryManipulator
    {
        /// <summary>
        /// Both keys are named by MAINPRODUCTCODE, and the removal runs through Guard.
        /// </summary>
        public static void RemoveLicenseMap() { Guard(() => ProductSettings.RemoveKey(@"Licensing\" + Globals.Properties.GetProperty("MAINPRODUCTCODE"))); }
        public static void RemoveInstallationSetRegistryInfo() { Guard(() => ProductSettings.RemoveKey(@"InstallationSets\" + Globals.Properties.GetProperty("MAINPRODUCTCODE"))); }

        /// <summary>Creates the (empty) local licence storage folder of the machine; it holds no licence.</summary>
        public static void CreateLocalLicenseStorage()
        {
            Guard(() => Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "torneTec", "Licenses")));
        }

        /// <summary>
        /// Any exception from the action becomes a RegistryManipulatorException whose message
        /// starts "Registry update failed:" and whose inner exception is the original; the folder
        /// creation above is wrapped in the same way.
        /// </summary>
        private static void Guard(System.Action action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                throw new RegistryManipulatorException("Registry update failed: " + ex.Message, ex);
            }
        }
    }

    /// <summary>Cascaded setups (setups of global resources that come with the product).</summary>
    public static class GlobalResourcesSetups
    {
        /// <summary>Installs each (feature name, mode) pair whose mode is "1" or "2" from the folder of that name beside the MSI files.</summary>
        public static void InstallGlobalResources(string[][] features, bool installDebug)
        {
            foreach (string[] feature in features)
            {
                // Rows with fewer than two entries, or a mode other than exactly "1" or "2", are
                // skipped: for {"A","1"}, {"B","0"} and {"C"} only A is installed.
                if (feature.Length < 2 || (feature[1] != "1" && feature[1] != "2"))
                    continue;
                string folder = Path.Combine(Globals.Properties.GetProperty("MsiSearchPath"), feature[0]);
                if (!Directory.Exists(folder))
                    throw new DirectoryNotFoundException("The setup of \"" + feature[0] + "\" is not in \"" + folder + "\".");
                // Runs this bootstrapper again on the feature's folder, without UI, and adds
                // --verbose on request. The first missing folder or non-zero exit code throws and
                // stops the loop, leaving resources installed earlier in place.
                int rc = new BootStrapperCascaded().ExecuteBootstrapperSetup("--install --all --cascaded --nogui --msisearchpath \"" + folder + "\"" + (installDebug ? " --verbose" : string.Empty));
                if (rc != 0)
                    throw new InvalidOperationException("The setup of \"" + feature[0] + "\" ended with " + rc + ".");
            }
        }

        /// <summary>
        /// Returns false when the file is missing or the setup exits with a non-zero code; a
        /// failure to start it still throws from Run.
        /// </summary>
        public static bool ExecuteSetupExe(string file, string arguments)
        {
            if (!File.Exists(file))
            {
                Logger.Instance.LogErrorMessage("Setup not found: \"{0}\".", file);
                return false;
            }
            return ProductSettings.Run(file, arguments) == 0;
        }

        public static void RepairModifyCascadedSetup(string packageName, string folderName, string guid, bool modify, bool quiet)
        {
            // For modify and quiet with guid G this gives "--modify G --cascaded --force true
            // --nogui". folderName appears only in the error message.
            string args = (modify ? "--modify " : "--repair ") + guid + " --cascaded --force true" + (quiet ? " --nogui" : string.Empty);
            int rc = new BootStrapperCascaded().ExecuteBootstrapperSetup(args);
            if (rc != 0)
                throw new InvalidOperationException("The " + (modify ? "modify" : "repair") + " of \"" + packageName + "\" (" + folderName + ") ended with " + rc + ".");
        }
    }

    /// <summary>Starts another bootstrapper (this program) for a cascaded setup and returns its exit code.</summary>
    public class BootStrapperCascaded
    {
        public int ExecuteBootstrapperSetup(string arguments)
        {
            // The entry assembly is this bootstrapper itself. Under Mono, detected by the
            // Mono.Runtime type, it is started through the mono command with its path quoted;
            // otherwise it is started directly, and in both cases the call waits for it to end.
            string self = System.Reflection.Assembly.GetEntryAssembly().Location;
            return Type.GetType("Mono.Runtime") != null
                ? ProductSettings.Run("mono", "\"" + self + "\" " + arguments)
                : ProductSettings.Run(self, arguments);
        }
    }

    /// <summary>InstallationSetInstance.xml: &lt;InstallationSetInstance SubName="" Version=""&gt;&lt;Product UniqueName="" Installed=""/&gt;...</summary>
    public class InstallationSetInstance
    {
        public void AlterPredefinedInstallationSetInfoGlobalResource(string file, string subName, string version)
        {
            // Creates the root element when the file is absent, sets or replaces SubName and
            // Version, and creates the file's folder before saving.
            XDocument doc = File.Exists(file) ? XDocument.Load(file) : new XDocument(new XElement("InstallationSetInstance"));
            doc.Root.SetAttributeValue("SubName", subName);
            doc.Root.SetAttributeValue("Version", version);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            doc.Save(file);
        }

        /// <summary>
        /// Returns false when the file or the product is missing; only the first Product with a
        /// matching UniqueName is changed.
        /// </summary>
        public bool SetProductInstalledFlagISIxml(string file, string uniqueName, bool installed)
        {
            if (!File.Exists(file))
                return false;
            XDocument doc = XDocument.Load(file);
            XElement product = doc.Root.Elements("Product").FirstOrDefault(p => (string)p.Attribute("UniqueName") == uniqueName);
            if (product == null)
                return false;
            product.SetAttributeValue("Installed", installed ? "1" : "0");
            doc.Save(file);
            return true;
        }
    }

    /// <summary>A product entry of InstallationSetInstance.xml in the target folder.</summary>
    public class InstallationSetInstanceProduct
    {
        public InstallationSetInstanceProduct()
        {
        }

        /// <summary>Creates the entry from "un=name|ver=version" style arguments.</summary>
        public InstallationSetInstanceProduct(string args)
        {
            // The arguments are split on '|' before parsing. un is required; a missing ver gives
            // an empty Version attribute. The entry is created, along with the file, when it is
            // missing.
            torneTec.SetupGen.Helpers.CmdArgParser parser = new torneTec.SetupGen.Helpers.CmdArgParser((args ?? string.Empty).Split('|'));
            if (parser["un"] == null || parser["un"].Count == 0)
                throw new InstallationSetInstanceProductException("No unique name (un) given.");
            Update(parser["un"][0].ToString(), e => e.SetAttributeValue("Version", parser["ver"] != null && parser["ver"].Count > 0 ? parser["ver"][0].ToString() : string.Empty), true);
        }

        /// <summary>
        /// Creates the entry, and the file if needed, when it does not exist yet, then marks it
        /// installed with "1".
        /// </summary>
        public void ChangeProductEntry(string uniqueName) { Update(uniqueName, e => e.SetAttributeValue("Installed", "1"), true); }

        /// <summary>
        /// Removing needs both the file and the product entry, and throws otherwise; the file is
        /// saved even when no products remain.
        /// </summary>
        public void RemoveProductEntry(string uniqueName) { Update(uniqueName, e => e.Remove(), false); }

        /// <summary>
        /// Shared load, change and save step for the entry named uniqueName in the target folder's
        /// InstallationSetInstance.xml. With create false, a missing file or product throws; with
        /// create true, both are created. The change is applied to the first matching Product, then
        /// the whole document is saved.
        /// </summary>
        private static void Update(string uniqueName, Action<XElement> change, bool create)
        {
            string file = Path.Combine(ProductSettings.TargetDir, "InstallationSet", "Info", "InstallationSetInstance.xml");
            if (!File.Exists(file) && !create)
                throw new InstallationSetInstanceProductException("File not found: \"" + file + "\".");
            XDocument doc = File.Exists(file) ? XDocument.Load(file) : new XDocument(new XElement("InstallationSetInstance"));
            XElement product = doc.Root.Elements("Product").FirstOrDefault(p => (string)p.Attribute("UniqueName") == uniqueName);
            if (product == null)
            {
                if (!create)
                    throw new InstallationSetInstanceProductException("No product \"" + uniqueName + "\" in \"" + file + "\".");
                product = new XElement("Product", new XAttribute("UniqueName", uniqueName));
                doc.Root.Add(product);
            }
            change(product);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            doc.Save(file);
        }
    }

    /// <summary>Makes an installed set the active one of its product (registry ActiveInstallationSet).</summary>
    public class InstallationSetHandler
    {
        /// <summary>
        /// Returns false without writing when targetDir is empty or not an existing folder;
        /// otherwise the folder becomes the ActiveInstallationSet under the key named by
        /// MAINPRODUCTCODE.
        /// </summary>
        public bool ActivateInstallationSet(string targetDir)
        {
            if (string.IsNullOrEmpty(targetDir) || !Directory.Exists(targetDir))
                return false;
            ProductSettings.Set(@"InstallationSets\" + Globals.Properties.GetProperty("MAINPRODUCTCODE"), "ActiveInstallationSet", targetDir);
            return true;
        }
    }
}
