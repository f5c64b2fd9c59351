/*
 * Implements IAppEnvironmentProvider on top of CoreLibrary. The constructor takes a single
 * snapshot of the product name, versions, instance flags and console host logger, while folder
 * paths are read from the environment accessor on every access. ShowHelp packs a module's numbers
 * and a context ID into one help context number and opens the product's help file with it.
 * Construction reads from CoreLibrary and CoreServices, so both have to be set up beforehand.
 */
using System.IO;
using System.Reflection;

using torneTec.AutosarCompare.Core.Console;

using TraceLogILogger = torneTec.Common.TraceLog.ILogger;

namespace torneTec.AutosarCompare.Core.Environment;

internal class AppEnvironmentProvider : IAppEnvironmentProvider
{
    private torneTec.Common.Configuration.IEnvironmentAccessor2 EnvironmentAccessor { get; }

    private torneTec.Common.TraceLog.ILoggerFactory LoggerFactory { get; }

    private torneTec.Common.Help.IHelpDesk HelpDesk { get; }

    public AppEnvironmentProvider()
    {
        EnvironmentAccessor = CoreLibrary.EnvironmentAccessor;
        LoggerFactory = CoreLibrary.LoggerFactory;
        HelpDesk = CoreLibrary.HelpDesk;
        ProductName = CoreLibrary.Application.Name;
        // Parses the entry assembly's file version string into a Version, so a malformed version
        // string throws here.
        BuildVersion = new Version(Assembly.GetEntryAssembly().GetCustomAttribute<AssemblyFileVersionAttribute>().Version);
        TechnicalVersion = CoreLibrary.Application.Version;
        ReleaseVersion = CoreLibrary.Application.ReleaseName;
        IsInteractiveInstance = CoreLibrary.IsInteractiveInstance;
        IsConsoleHost = CoreLibrary.IsConsoleHost;
        ConsoleHostClientLogger = CoreServices.Get<IConsoleHostClientLogger>();
    }

    #region Folders
    public string BinDirectory => ((torneTec.Common.Configuration.IEnvironmentAccessor)EnvironmentAccessor).ExecutablePath;

    public string TempDir => ((torneTec.Common.Configuration.IEnvironmentAccessor)EnvironmentAccessor).TempPath;

    public string UserWorkDir => EnvironmentAccessor.UserWorkFolder;

    /// <summary>
    /// The "PatchInfo" subfolder of the product root, recomputed on each read.
    /// </summary>
    public string PatchInfoDir => Path.Combine(((torneTec.Common.Configuration.IEnvironmentAccessor)EnvironmentAccessor).ProductRoot, "PatchInfo");

    public string ProductName { get; }

    public Version BuildVersion { get; }

    #endregion Folders

    #region Versioning
    public string TechnicalVersion { get; }

    public string ReleaseVersion { get; }
    #endregion Versioning

    #region AppInstanceProperties
    public bool IsInteractiveInstance { get; }

    public bool IsConsoleHost { get; }
    #endregion AppInstanceProperties

    public IConsoleHostClientLogger ConsoleHostClientLogger { get; }

    #region Operations
    public torneTec.Common.TraceLog.ILogger GetLogger(string name) => LoggerFactory.GetLogger(name);

    public void ShowHelp(AppModule module, int contextId)
    {
        var mainModuleNumber = module.MainModuleNumber;
        var subModuleNumber = module.SubModuleNumber;

        // The context ID takes the low 12 bits, so 4096 and above would spill into the submodule
        // bits.
        if (contextId >= 4096) { throw new ArgumentOutOfRangeException(nameof(contextId)); }

        // Main module at bit 23, submodule at bit 12; e.g. main 1, submodule 2, context 5 gives
        // 8388608 + 8192 + 5 = 8396805.
        int contextIdWithModuleNumber = (mainModuleNumber << 23) + (subModuleNumber << 12) + contextId;

        GetLogger(nameof(AppEnvironmentProvider)).Log(Common.TraceLog.LogLevel.Debug, $"Opening help file torneTecAutosarCompare with context ID ({mainModuleNumber},{subModuleNumber},{contextId}) = {contextIdWithModuleNumber}");
        // The combined number is handed to the help desk as a decimal string.
        HelpDesk.Open("torneTecAutosarCompare", contextIdWithModuleNumber.ToString(), true);
    }

    public bool CheckLicense() => LicenseCheck.CheckLicense();
    #endregion Operations
}
