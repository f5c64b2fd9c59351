using torneTec.AutosarCompare.Core.Console;

using TraceLogILogger = torneTec.Common.TraceLog.ILogger;

namespace torneTec.AutosarCompare.Core.Environment;

/// <summary>
/// This class provides information about the application domain.
/// <para/>
/// Since this is a static class, this information is globally accessible fronts any module as soon as this module depends on the CoreServices module.
/// </summary>
public static class AppEnvironment
{
    #region Folders

    /// <summary>
    /// This directory contains the modules which are shipped with this product by default.
    /// </summary>
    public static string BinDirectory => CoreServices.Get<IAppEnvironmentProvider>().BinDirectory;

    /// <summary>
    /// This is a directory that can be used for temporary files, e. g. if we have to compare two versions of the same ARXML file with changed file extensions.
    /// </summary>
    public static string TempDir => CoreServices.Get<IAppEnvironmentProvider>().TempDir;

    /// <summary>
    /// the "documents" or "user work area" folder.
    /// </summary>
    public static string UserWorkDir => CoreServices.Get<IAppEnvironmentProvider>().UserWorkDir;

    /// <summary>
    /// directory containing "refinement" information for patching user setting (e. g. the transformation rules).
    /// </summary>
    public static string PatchInfoDir => CoreServices.Get<IAppEnvironmentProvider>().PatchInfoDir;

    /// <summary>
    /// Display product name of the application, e. g. "ARXML Comparison"
    /// </summary>
    public static string ProductName => CoreServices.Get<IAppEnvironmentProvider>().ProductName;

    /// <summary>
    /// Hard version number, containing information about the build numbers, e. g. "1.1.0.37"
    /// </summary>
    public static System.Version BuildVersion => CoreServices.Get<IAppEnvironmentProvider>().BuildVersion;
    #endregion Fodlers

    #region Versioning
    /// <summary>
    /// Technical version, displayed in the Help "About dialog".
    /// <para/>
    /// Format: "vX.Y.Z", e. g. "v1.1.0".
    /// </summary>
    public static string TechnicalVersion => CoreServices.Get<IAppEnvironmentProvider>().TechnicalVersion;

    /// <summary>
    /// Release version, containing information about beta, gerneral availability etc., e. g. "General Availablility", "GA Update<n>", "Hotfix <n>", "Beta", or empty string.
    /// </summary>
    public static string ReleaseVersion => CoreServices.Get<IAppEnvironmentProvider>().ReleaseVersion;
    #endregion Versioning

    #region AppInstanceProperties

    /// <summary>
    /// It is possible that more than one instance of the Autosar Comparison is running at the same time.
    /// <para/>
    /// Due to the fact that several subordinated tools are not able to start more than one instance (e. g. Data dictionary Manager, ModelMAnagement WorkflowAssistant)
    /// the user shall be able anyway to use these tools.
    /// </summary>
    public static bool IsInteractiveInstance => CoreServices.Get<IAppEnvironmentProvider>().IsInteractiveInstance;

    /// <summary>
    /// Like every member here, this resolves the provider from CoreServices on each access, so the
    /// provider must be registered before the first call.
    /// </summary>
    public static bool IsConsoleHost => CoreServices.Get<IAppEnvironmentProvider>().IsConsoleHost;
    #endregion AppInstanceProperties

    #region Console interaction
    public static IConsoleHostClientLogger ConsoleHostClientLogger => CoreServices.Get<IAppEnvironmentProvider>().ConsoleHostClientLogger;
    #endregion Console interaction

    #region Operations
    /// <summary>
    /// Each call to a member of this class looks up the provider again and caches nothing.
    /// </summary>
    public static TraceLogILogger GetLogger(string name) => CoreServices.Get<IAppEnvironmentProvider>().GetLogger(name);

    /// <summary>
    /// contextId must be below 4096, because the provider throws ArgumentOutOfRangeException
    /// otherwise.
    /// </summary>
    public static void ShowHelp(AppModule module, int contextId) => CoreServices.Get<IAppEnvironmentProvider>().ShowHelp(module, contextId);

    /// <summary>
    /// Forwards to the provider, which runs LicenseCheck each time this is called.
    /// </summary>
    public static bool CheckLicense() => CoreServices.Get<IAppEnvironmentProvider>().CheckLicense();


    #endregion Operations
}
