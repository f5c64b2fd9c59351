/*
 * Finds the installed help desks through the session manager and derives from them the help
 * mapping (*.hmap) files and the paths of the receiver, handler and viewer executables.
 * Constructing a PathProvider registers the session manager directory with the assembly resolver.
 * Initialize must then return true before the path properties can be relied on. The static session
 * manager is created lazily and shared by every instance and by the two static queries. One query
 * maps a product to its help desk root by matching releases; the other counts how many
 * installations carry a given product version. Exceptions inside these three methods are logged
 * and turned into false, null or true.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using torneTec.Common.Help.HelpAbsLayerHelper.Logging;
using torneTec.SessionManager;
using torneTec.SessionManager.Initialization;
using torneTec.SessionManager.Interfaces;
using torneTec.SessionManager.Interfaces.Enums;

namespace torneTec.Common.Help.HelpAbsLayerHelper
{
    /// <summary>
    /// Path calculator.
    /// </summary>
    public class PathProvider
    {
        /// <summary>
        /// Debug logger.
        /// </summary>
        private readonly ILogger logger;

        /// <summary>
        /// Session manager.
        /// </summary>
        private static ISessionManager sessionManager;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="logger">Logger.</param>
        public PathProvider(ILogger logger)
        {
            // This runs on every construction and before any member reads SessionManager, so the
            // resolver registration comes ahead of the first session manager access.
            PathProvider.InitializeSessionManagerDirectory();
            this.logger = logger;
        }

        /// <summary>
        /// Collection of help absLayer mapping files.
        /// </summary>
        public IList<string> HelpMappingPaths { get; private set; }

        /// <summary>
        /// Path to directory with the help layer application files.
        /// </summary>
        public string PathToHelpAbsLayerDirectory { get; private set; }

        /// <summary>
        /// Path to receiver executable.
        /// </summary>
        public string PathToReceiver { get; private set; }

        /// <summary>
        /// Path to handler executable.
        /// </summary>
        public string PathToHandler { get; private set; }

        /// <summary>
        /// Path to viewer executable.
        /// </summary>
        public string PathToViewer { get; private set; }

        /// <summary>
        /// Session manager, created and initialized on first use.
        /// </summary>
        internal static ISessionManager SessionManager
        {
            get
            {
                // The instance is created and initialized on the first read only. Every later
                // read, from any PathProvider or static method, gets the same object.
                if (sessionManager == null)
                {
                    sessionManager = SessionManagerFactory.CreateInstance();
                    sessionManager.Initialize();
                }

                return sessionManager;
            }
        }

        /// <summary>
        /// Initializes path provider.
        /// </summary>
        /// <returns>True on success; false on failure.</returns>
        public bool Initialize()
        {
            // Help desk sets are sorted by ascending Version. Because of that order, the last
            // directory collected further down belongs to the highest version.
            try
            {
                // Get installations of type:
                // InstallationSetKind.HelpDesk
                var helpSet = SessionManager.InstallationSets
                    .Where(h => h.Type == InstallationSetKind.HelpDesk)
                    .OrderBy(h => h.Version).ToList();

                var helpDeskInstallationPaths = new List<string>();

                foreach (var set in helpSet)
                {
                    var rootDirectory = set.RootDirectory;

                    if (string.IsNullOrEmpty(rootDirectory))
                    {
                        this.logger.Log("Help installation root directory is null or empty.", MessageType.Warning);
                        continue;
                    }

                    if (!Directory.Exists(rootDirectory))
                    {
                        this.logger.Log("Help installation directory does not exist.", MessageType.Warning);
                        continue;
                    }

                    // The help directory is the parent of the set's root directory. For example, a
                    // root of D:\Inst\Help\Set gives D:\Inst\Help.
                    var directoryInfo = new DirectoryInfo(rootDirectory).Parent;

                    if (directoryInfo == null)
                    {
                        this.logger.Log("Help installation directory info is null.", MessageType.Warning);
                        continue;
                    }

                    var helpDirectory = directoryInfo.FullName;

                    if (string.IsNullOrEmpty(helpDirectory))
                    {
                        this.logger.Log("Help installation directory is null or empty.", MessageType.Warning);
                        continue;
                    }

                    if (!Directory.Exists(helpDirectory))
                    {
                        this.logger.Log(
                            "Help installation directory does not exist.",
                            MessageType.Warning);
                        continue;
                    }

                    // Two sets with the same parent add that directory twice. The duplicate check
                    // on the mapping files keeps the list from repeating entries.
                    helpDeskInstallationPaths.Add(helpDirectory);
                }

                // HelpMappingPaths is replaced with a new list on each call, so repeated calls do
                // not pile up entries.
                this.HelpMappingPaths = new List<string>();
                foreach (var helpLocation in helpDeskInstallationPaths)
                {
                    // The search is recursive below each help directory. A directory without
                    // mapping files is only warned about and does not make Initialize fail.
                    var filesFoundInHelpLocation = new DirectoryInfo(helpLocation).GetFiles("*.hmap", SearchOption.AllDirectories).ToList();
                    if (!filesFoundInHelpLocation.Any())
                    {
                        this.logger.Log($"No torneTecHelp mapping file(s) at: '{helpLocation}'",
                            MessageType.Warning);
                    }

                    foreach (var hmapFile in filesFoundInHelpLocation)
                    {
                        // List.Contains compares strings ordinally, so two paths that differ only
                        // in letter case are both kept.
                        if (!this.HelpMappingPaths.Contains(hmapFile.FullName))
                        {
                            this.HelpMappingPaths.Add(hmapFile.FullName);
                        }
                    }
                }

                // Because of the ascending sort, this picks the highest-version help directory
                // that passed all checks. It is null when none passed, and then Initialize returns
                // false.
                var lastSuitable = helpDeskInstallationPaths.LastOrDefault();

                if (lastSuitable == null)
                {
                    this.logger.Log("Found no help installation.",
                        MessageType.Error);
                    return false;
                }

                var directory = new DirectoryInfo(lastSuitable);

                // The executables live one level above the help directory. For example, a root of
                // D:\Inst\Help\Set gives help directory D:\Inst\Help, whose parent D:\Inst leads
                // to D:\Inst\HelpDeskAccess\bin.
                var parent = directory.Parent;
                if (parent == null)
                {
                    this.logger.Log(
                        "Help installation directory is null or empty.",
                        MessageType.Error);
                    return false;
                }

                var help = parent.FullName;

                if (string.IsNullOrEmpty(help))
                {
                    this.logger.Log(
                        "Help installation directory is null or empty.",
                        MessageType.Error);
                    return false;
                }

                if (!Directory.Exists(help))
                {
                    this.logger.Log(
                        "Help installation directory does not exist.",
                        MessageType.Error);
                    return false;
                }

                var helpAbsLayerDirectory = Path.Combine(
                    help,
                    Constants.PathSegmentHelpDeskAccess,
                    Constants.PathSegmentHelpDeskAccessBin);

                if (string.IsNullOrEmpty(helpAbsLayerDirectory))
                {
                    this.logger.Log(
                        "HelpDeskAccess installation directory is null or empty.",
                        MessageType.Error);
                    return false;
                }

                if (!Directory.Exists(helpAbsLayerDirectory))
                {
                    this.logger.Log(
                        "HelpDeskAccess installation directory does not exist.",
                        MessageType.Error);
                    return false;
                }

                // These checks repeat the previous two on the same value after it is stored. The
                // property is left set even when a later check returns false.
                this.PathToHelpAbsLayerDirectory = helpAbsLayerDirectory;

                if (string.IsNullOrEmpty(this.PathToHelpAbsLayerDirectory))
                {
                    this.logger.Log(
                        "Path to HelpAbsLayer directory is null or empty.",
                        MessageType.Error);
                    return false;
                }

                if (!Directory.Exists(this.PathToHelpAbsLayerDirectory))
                {
                    this.logger.Log(
                        "Path to HelpAbsLayer directory does not exists.",
                        MessageType.Error);
                    return false;
                }

                // The receiver and the handler are required. If either is missing, Initialize
                // returns false, and the properties assigned before that point keep their values.
                this.PathToReceiver = Path.Combine(
                    this.PathToHelpAbsLayerDirectory,
                    Constants.FilenameHelpAbsLayerReceiver);

                if (!File.Exists(this.PathToReceiver))
                {
                    this.logger.Log(
                        "Receiver does not exist at: " + this.PathToReceiver,
                        MessageType.Error);
                    return false;
                }

                this.PathToHandler = Path.Combine(
                    this.PathToHelpAbsLayerDirectory,
                    Constants.FilenameHelpAbsLayerHandler);

                if (!File.Exists(this.PathToHandler))
                {
                    this.logger.Log(
                        "Handler does not exist at: " + this.PathToHandler,
                        MessageType.Error);
                    return false;
                }

                this.PathToViewer = Path.Combine(
                    this.PathToHelpAbsLayerDirectory,
                    Constants.FilenameHelpAbsLayerViewer);

                // A missing viewer is only logged. PathToViewer keeps the path that does not
                // exist, and Initialize still returns true.
                if (!File.Exists(this.PathToViewer))
                {
                    this.logger.Log(
                        "Viewer does not exist at: " + this.PathToViewer,
                        MessageType.Error);
                }

                return true;
            }
            catch (Exception ex)
            {
                // Any exception ends here and the method returns false. Properties assigned before
                // the exception are not reset.
                this.logger.Log(ex, MessageType.Error);
            }

            return false;
        }

        /// <summary>
        /// Gets the help location of a product from the installation data.
        /// </summary>
        /// <param name="productName">Name of product.</param>
        /// <param name="logger">Logger of dependency</param>
        /// <returns>Path.</returns>
        public static string GetHelpLocationFromInstallationManagerByProduct(
            string productName,
            ILogger logger)
        {
            try
            {
                // Only non-help-desk sets that contain products are searched, newest Release
                // first. When a product appears in several sets, the newest release whose help
                // desk qualifies wins.
                var installationSets = SessionManager.InstallationSets
                    .Where(i => i.Products.Any())
                    .Where(i => i.Type != InstallationSetKind.HelpDesk)
                    .OrderByDescending(h => h.Release)
                    .ToList();
                // The listing lines only write to the log. They do not affect which path is
                // returned.
                logger.Log($"PathProvider.GetHelpLocationFromInstallationManagerByProduct(): Listing Installations with sub-products and excluding HelpDesks:", MessageType.Info);
                installationSets.ForEach(h => logger.Log($"{nameof(PathProvider) + "." + nameof(PathProvider.GetHelpLocationFromInstallationManagerByProduct) + "(): "} ActiveState: '{h.IsActive}' Name: '{h.DisplayName}' Version: '{h.Version}'", MessageType.Info));
                // Help desk sets are also sorted newest Release first. FirstOrDefault below
                // therefore takes the first help desk in that order whose Release is equal.
                var helpSets = SessionManager.InstallationSets
                    .Where(i => i.Type == InstallationSetKind.HelpDesk)
                    .OrderByDescending(h => h.Release)
                    .ToList();
                logger.Log($"PathProvider.GetHelpLocationFromInstallationManagerByProduct(): Listing installed HelpDesks:", MessageType.Info);
                helpSets.ForEach(h => logger.Log($"{nameof(PathProvider) + "." + nameof(PathProvider.GetHelpLocationFromInstallationManagerByProduct) + "(): "} Name: '{h.DisplayName}' Version: '{h.Version}'", MessageType.Info));

                foreach (IInstallationSet installation in installationSets)
                {
                    // The product is matched by exact, case-sensitive UniqueName. Its version is
                    // not considered here.
                    if (installation.Products.FirstOrDefault(p => p.UniqueName == productName) != null)
                    {
                        logger.Log($"{nameof(PathProvider) + "." + nameof(PathProvider.GetHelpLocationFromInstallationManagerByProduct) + "(): "}Found current product '{productName}' as sub-product in installation: '{installation.DisplayName}'", MessageType.Info);
                        IInstallationSet helpInstallationSet = helpSets
                            .FirstOrDefault(h => h.Release == installation.Release);
                        if (helpInstallationSet != null)
                        {
                            logger.Log($"{nameof(PathProvider) + "." + nameof(PathProvider.GetHelpLocationFromInstallationManagerByProduct) + "(): "}Corresponding installations HelpDesk is: '" + helpInstallationSet.DisplayName + "'", MessageType.Info);
                            string helpLocationOfCurrentProduct = helpInstallationSet.RootDirectory;
                            // If the matching help desk root is missing, the loop moves on to the
                            // next older installation instead of returning.
                            if (!string.IsNullOrEmpty(helpLocationOfCurrentProduct) && Directory.Exists(helpLocationOfCurrentProduct))
                            {
                                logger.Log($"{nameof(PathProvider) + "." + nameof(PathProvider.GetHelpLocationFromInstallationManagerByProduct) + "(): "}HelpDesk path is : '" + helpLocationOfCurrentProduct + "'", MessageType.Info);
                                return helpLocationOfCurrentProduct;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Log(ex, MessageType.Error);
            }

            // The method returns null when no installation pairs with an existing help desk root,
            // or after an exception.
            return null;
        }

        /// <summary>
        /// Checks product version uniqueness across installations. (Appears at most once.)
        /// </summary>
        /// <param name="logger">Logger.</param>
        /// <param name="productName">Unique name of product.</param>
        /// <param name="productMajorVersion">Major version of product.</param>
        /// <param name="productMinorVersion">Minor version of product.</param>
        /// <returns></returns>
        public static bool IsProductWithVersionUniqueAcrossInstallations(ILogger logger, string productName, int productMajorVersion, int productMinorVersion)
        {
            try
            {
                // Despite its name, isUnique counts the software installations that contain the
                // product with this exact major and minor version.
                int isUnique = 0;
                var softwareInstallationSets = SessionManager.InstallationSets
                    .Where(i => i.Products.Any())
                    .Where(i => i.Type != InstallationSetKind.HelpDesk)
                    .OrderByDescending(h => h.Release)
                    .ToList();
                foreach (IInstallationSet installation in softwareInstallationSets)
                {
                    // For example, product "P" 3.1 present in two sets makes the count reach 2 on
                    // the second set, and the method returns false at once. A product with 3.2 in
                    // the second set does not count.
                    if (installation.Products.FirstOrDefault(p =>
                            p.UniqueName == productName
                            && p.MajorVersion == productMajorVersion
                            && p.MinorVersion == productMinorVersion) != null)
                    {
                        isUnique++;
                        if (isUnique > 1)
                        {
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Log(ex, MessageType.Error);
            }

            // The method returns true for zero matches or one match, and also when an exception
            // was logged.
            return true;
        }

        /// <summary>
        /// Initialize the SessionManager directory.
        /// </summary>
        public static void InitializeSessionManagerDirectory()
        {
            // This delegates to AssemblyResolve. The constructor calls it before it stores the
            // logger.
            AssemblyResolve.AddSessionManagerDirectory();
        }
    }
}
