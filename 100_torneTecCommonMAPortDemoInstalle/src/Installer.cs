/*
 * Installs and removes a demo MAPort. Install copies the demo's DLL from a search folder into a
 * per-assembly folder under the temp directory. It then fills placeholders in embedded resource
 * templates to write an implementation manifest and, unless the options say otherwise, a
 * configuration file into the manifest folder. Every path comes from the assembly name that
 * MaPortDemoInfos gives, so Uninstall finds the same folder and files that Install created.
 * Install skips a DLL, manifest or config file that already exists, so running it again does not
 * refresh old files.
 */
using System;
using System.IO;

namespace torneTec.Common.MAPortDemo.Installer;

public class Installer
{
    /// <summary>
    /// Folder that the implementation manifests go to: the appSettings key "ImplementationManifestFolder"
    /// of the program's configuration, else CYREVIK/XIL/Implementation in the common application data folder.
    /// </summary>
    public static string ManifestFolder { get; set; } =
        System.Configuration.ConfigurationManager.AppSettings["ImplementationManifestFolder"]
        ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "CYREVIK", "XIL", "Implementation");

    /// <summary>
    /// Reads ManifestFolder on each access, so a value set before Install or Uninstall applies to
    /// every manifest and config path.
    /// </summary>
    private static string imfFolder => ManifestFolder;
    /// <summary>
    /// Built once, with an entry for each enum member, so GetInfo succeeds for any defined member.
    /// </summary>
    private static readonly MaPortDemoInfos MaPortDemoInfos = new();

    /// <summary>
    /// GetFullPath throws ArgumentException when the source is missing, before any folder or file
    /// is created.
    /// </summary>
    public static void Install(MAPortDemos maPortDemo, string searchPath, MAPortDemoInstallerOptions options  = MAPortDemoInstallerOptions.InstallAllFiles)
    {
        var maPortDemoInfo    = MaPortDemoInfos.GetInfo(maPortDemo);
        // Holds the DLL file name, e.g. "torneTec.XIL.MAPortDemo210.dll", used both to find the
        // source and to name the copy.
        var folder            = maPortDemoInfo.DllName;
        var sourcePath        = GetFullPath(maPortDemo, searchPath, folder);
        var assemblyName      = maPortDemoInfo.AssemblyName;
        var destinationPath   = GetDestinationPath(assemblyName);
        var destinationFile   = Path.Combine(destinationPath, folder);

        if (!Directory.Exists(destinationPath))
        {
            DeleteDirectory(destinationPath);
            Directory.CreateDirectory(destinationPath);
        }

        // An existing copy is kept, so a newer DLL at the source replaces it only after Uninstall.
        if (!File.Exists(destinationFile))
        {
            File.Copy(sourcePath, destinationFile);
        }

        // Created before the manifest and config writes because File.WriteAllText does not create
        // missing folders.
        if (!Directory.Exists(imfFolder))
        {
            Directory.CreateDirectory(imfFolder);
        }

        // The manifest records destinationPath, so it points at the folder holding the copied DLL.
        CreateImplementationManifestFile(maPortDemo, assemblyName, destinationPath, maPortDemoInfo);
        CreateDemoConfigurationFiles(options, assemblyName, maPortDemoInfo);
    }

    private static void CreateImplementationManifestFile(
        MAPortDemos msPortDemo,
        string assemblyName,
        string destinationPath,
        MaPortDemoInfo maPortDemoInfo)
    {
        var imfFile = GetImfPath(assemblyName);
        // An existing manifest is left as it is, even if the folder or version has changed.
        if (File.Exists(imfFile))
        {
            return;
        }

        var contents = Resource.torneTec_ImplementationManifest_Demo_v1_0;
        contents = contents.Replace("[MAPortAssemblyName]", assemblyName);
        contents = contents.Replace("[MAPortPath]",         destinationPath);
        contents = contents.Replace("[MAPortName]",         maPortDemoInfo.MaPortName);
        contents = contents.Replace("[XILAPIVersion]",      maPortDemoInfo.XilApiVersion);
        // LegacyDemo220 gets "4.5" and every other member gets "8.0".
        contents = contents.Replace("[TechnologyVersion]",  msPortDemo == MAPortDemos.LegacyDemo220 ? "4.5" : "8.0");

        File.WriteAllText(imfFile, contents);
    }

    private static void CreateDemoConfigurationFiles(MAPortDemoInstallerOptions options, string assemblyName, MaPortDemoInfo maPortDemoInfo)
    {
        // Only DoNotInstallConfigurationFiles skips this step; InstallAllFiles goes on.
        if (options == MAPortDemoInstallerOptions.DoNotInstallConfigurationFiles)
        {
            return;
        }

        var configPath = GetMAPortConfigPath(assemblyName);
        if (File.Exists(configPath))
        {
            return;
        }

        var contents = Resource.DS_XIL_API_MAPort_Config_Demo;
        contents = contents.Replace("[MAPortName]",    maPortDemoInfo.MaPortName);
        contents = contents.Replace("[XILAPIVersion]", maPortDemoInfo.XilApiVersion);

        File.WriteAllText(configPath, contents);
    }

    /// <summary>
    /// Needs no search path because every location comes from the assembly name. Items that are
    /// missing are skipped, so calling it when nothing is installed does nothing.
    /// </summary>
    public static void Uninstall(MAPortDemos maPortDemo)
    {
        var assemblyName    = MaPortDemoInfos.GetInfo(maPortDemo).AssemblyName;
        var destinationPath = GetDestinationPath(assemblyName);
        DeleteDirectory(destinationPath);

        var imfFile = GetImfPath(assemblyName);
        if (File.Exists(imfFile))
        {
            File.Delete(imfFile);
        }

        var configPath = GetMAPortConfigPath(assemblyName);
        if (File.Exists(configPath))
        {
            File.Delete(configPath);
        }
    }

    /// <summary>
    /// Removes the top-level files first, then the folder itself; does nothing when the folder is
    /// absent.
    /// </summary>
    private static void DeleteDirectory(string directory)
    {
        if (Directory.Exists(directory))
        {
            foreach (var file in Directory.GetFiles(directory))
            {
                File.Delete(file);
            }

            Directory.Delete(directory);
        }
    }

    private static string GetDestinationPath(string assemblyName)
    {
        // Path.GetTempPath follows the process's temp setting, so the copy location can differ
        // between users.
        return Path.Combine(Path.GetTempPath(), assemblyName);
    }

    private static string GetFullPath(
        MAPortDemos maPortDemo,
        string searchPath,
        string folder)
    {
        // The legacy build lives in a sibling net48 tree: searchPath "bin/net8.0" becomes
        // "bin/net8.0/../net48/TestSuite/Unit". Path.Combine keeps the ".." as is.
        if (maPortDemo == MAPortDemos.LegacyDemo220)
        {
            searchPath = Path.Combine(searchPath, "..", "net48", "TestSuite", "Unit");
        }

        var fullPath = Path.Combine(searchPath, folder);
        // Either an existing file or an existing folder of that name is accepted.
        if (!File.Exists(fullPath)
            && !Directory.Exists(fullPath))
        {
            throw new ArgumentException("Directory or file not found: " + fullPath);
        }

        return fullPath;
    }

    /// <summary>
    /// Names depend only on the assembly name, e.g. "torneTec_ImplementationManifest
    /// torneTec.XIL.MAPortDemo210 v1.0.imf".
    /// </summary>
    private static string GetImfPath(string assemblyName)
    {
        return Path.Combine(imfFolder, $"torneTec_ImplementationManifest {assemblyName} v1.0.imf");
    }
    private static string GetMAPortConfigPath(string assemblyName)
    {
        // Kept beside the manifest in the same folder, so Uninstall removes both from there.
        return Path.Combine(imfFolder, $"DS_XIL_API_MAPort_Config {assemblyName} v1.0.xml");
    }
}
