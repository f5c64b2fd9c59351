using torneTec.AutosarCompare.Core.Console;
using torneTec.Common.TraceLog;

namespace torneTec.AutosarCompare.Core.Environment
{
    /// <summary>
    /// Inbterface for accessing application info svervices, e. g. the current product name.
    /// </summary>
    public interface IAppEnvironmentProvider
    {
        /// <summary>
        /// The complete path to the bin directory.
        /// </summary>
        string BinDirectory { get; }

        /// <summary>
        /// Obtains the temporary work directory.
        /// NOTE: This method is faster than <see cref="UserWorkDir"/>
        /// !!After the application is closed, this directory is deleted!!
        /// </summary>
        string TempDir { get; }

        /// <summary>
        /// Obtains the user-specific work directory.
        /// NOTE: This method is slower than <see cref="TempDir"/>.
        /// !!We make sure this directory is deleted after the application is closed!!
        /// </summary>
        string UserWorkDir { get; }

        /// <summary>
        /// Obtains the path to the patch info directory.
        /// This property is needed for the patch mechanism, e.g. when installing an patch with the Add/Remove tool.
        /// </summary>
        string PatchInfoDir { get; }

        /// <summary>
        /// The current product name. This value is equal to the common product name, e. g. "ModelDifference V3" or "BusDatabaseMerge V2".
        /// </summary>
        string ProductName { get; }

        /// <summary>
        /// The assembly version number of the main executable.
        /// </summary>
        Version BuildVersion { get; }

        /// <summary>
        /// Gets the technical (internal) version number, which is read from the software version file.
        /// </summary>
        string TechnicalVersion { get; }

        /// <summary>
        /// Gets the release (external) version number, which is read from the software version file.
        /// </summary>
        string ReleaseVersion { get; }

        /// <summary>
        /// Returns true when this executable was started interactively (with user interface), otherwise false.
        /// </summary>
        bool IsInteractiveInstance { get; }

        /// <summary>
        /// Tells whether this process runs as a console host; ConsoleHostClientLogger carries its
        /// logging.
        /// </summary>
        bool IsConsoleHost { get; }
        IConsoleHostClientLogger ConsoleHostClientLogger { get; }

        /// <summary>
        /// Returns a logger instance for the given log file name.
        /// </summary>
        ILogger GetLogger(string name);

        /// <summary>
        /// Shows the context sensitive help of the context id and file name
        /// </summary>
        void ShowHelp(AppModule module, int contextId);

        /// <summary>
        /// Returns false when the license check fails; the InvalidLicense exit code covers that
        /// case.
        /// </summary>
        bool CheckLicense();
    }
}
