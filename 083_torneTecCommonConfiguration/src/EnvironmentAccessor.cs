/*
 * Builds a description of the installed product. It locates the running executable, reads an "<exe
 * name>.Configuration.xml" file and the installation-set XML file that file points to, and derives
 * per-user, common, global, log, temp and work-folder paths from those values. The parameterless
 * and bool constructors run Initialize, which calls FillExecutableInformation,
 * GetConfigurationFilePath, ReadConfigurationFile, FillOsPaths and FillEnvironmentPaths in that
 * order. The string constructor and the ExecutablePath setter take a similar route through
 * SetExecutablePath, using a caller-given path. Errors go through ThrowException, which logs and
 * records them but throws only once the instance is initialized. The first instance passing
 * through Initialize becomes a process-wide default, and the folder roots and the Linux random
 * suffix are static, so all instances share them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;
using Microsoft.Win32;

namespace torneTec.Common.Configuration
{
    /// <summary>
    /// This class provides information about the environment.
    /// </summary>
    [ComVisible(true)]
    [ProgId("torneTec.Common.Configuration.EnvironmentAccessor")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("B5A59AAB-BA67-4573-9FA1-1715A9CB0EE1")]

    public class EnvironmentAccessor : IEnvironmentAccessor3, IEnvironmentAccessor2, IEnvironmentAccessor, IDisposable
    {
        #region members

        /// <summary>
        /// Guards defaultEnvironmentAccessor, which Initialize writes and
        /// GetDefaultEnvironmentAccessor reads.
        /// </summary>
        private static readonly object DefaultEnvironmentAccessorLock = new object();

        /// <summary>
        /// Appended to an executable's base name, so "app.exe" gives "app.Configuration.xml";
        /// combined with torneTecPart it forms the fallback name "torneTec.Configuration.xml".
        /// </summary>
        private const string ConfigurationFileName = ".Configuration.xml";

        /// <summary>
        /// Holds the first instance that completed Initialize; later instances leave it unchanged.
        /// </summary>
        private static EnvironmentAccessor defaultEnvironmentAccessor;

        /// <summary>
        /// Tells CreatePathFromList what to do with the composed path: None only builds it, Create
        /// makes the directory, and CheckExistence requires that it already exists.
        /// </summary>
        private enum PathConstraints
        {
            None = 0,
            Create,
            CheckExistence
        }

        /// <summary>
        /// Static roots rewritten by FillOsPaths on every initialization and shared by all
        /// instances; Environment.GetFolderPath creates the local one if it is missing.
        /// </summary>
        private static string folderCsidlLocalAppData;

        /// <summary>
        /// The common application data root is taken as returned and is not created here.
        /// </summary>
        private static string folderCsidlCmnAppData;

        /// <summary>
        /// Created lazily by the ReadSettings property under objectLock and disposed in Dispose
        /// when it implements IDisposable; the write accessor below follows the same pattern.
        /// </summary>
        private IReadSettings readSettings;

        private IReadSettingsGlobal readSettingsGlobal;

        private IWriteSettings writeSettings;

        /// <summary>
        /// Result of Path.GetTempPath and the base of tempPath on both Windows and Linux.
        /// </summary>
        private string folderTempDirectory;

        /// <summary>
        /// Taken from the GUID attribute of InstallationSetInstance; it is required by
        /// IsConfigurationValidInternal, used as a path segment, and used as the registry value
        /// name for the online help path.
        /// </summary>
        private string releaseGuid;

        /// <summary>
        /// Remains null except on Windows when the registry value described in CreateOnlineHelpPath
        /// exists and is a string.
        /// </summary>
        private string onlineHelpPath;

        /// <summary>
        /// Taken from the UniqueProductName attribute of the configuration file's root element;
        /// productPart is derived from it.
        /// </summary>
        private string productName;

        /// <summary>
        /// The directory part of executablePath; the ExecutablePath property returns this, not the
        /// full file path.
        /// </summary>
        private string executableDirectory;

        private string applicationSettingsPath;

        private string commonApplicationSettingsPath;

        /// <summary>
        /// Unlike the other settings paths, this folder must already exist, because
        /// FillEnvironmentPaths builds it with CheckExistence.
        /// </summary>
        private string commonGlobalSettingsPath;

        /// <summary>
        /// Always ends in ".exe", even on Linux, because GetExecutableName appends it.
        /// </summary>
        private string executableName;

        /// <summary>
        /// The full path of the running executable, or of the path given to SetExecutablePath.
        /// </summary>
        private string executablePath;

        /// <summary>
        /// Taken from the InstallationSetPath attribute or, when that is absent, inferred from the
        /// location of the installation-set info file.
        /// </summary>
        private string installationSetPath;

        /// <summary>
        /// Exposed through TempPath, whose getter creates the folder again if it is missing and
        /// creation is allowed.
        /// </summary>
        private string tempPath;

        private string pythonVersion;

        private string toolVersion;

        private string userWorkFolder;

        private string logPath;

        private string productRoot;

        /// <summary>
        /// Becomes true only after the paths are filled; until then ThrowException records errors
        /// without throwing, and IsConfigurationValid reports false.
        /// </summary>
        private bool isInitialized;

        /// <summary>
        /// The product name as used in paths: unchanged on Windows, lower-cased on Linux, and left
        /// unset on other platforms.
        /// </summary>
        private string productPart;

        /// <summary>
        /// Generated once per process on Linux and shared by every instance, so all of them use the
        /// same temp folder.
        /// </summary>
        private static string randomPart;

#pragma warning disable IDE1006
        /// <summary>
        /// These parts are lower-cased in the constructor on Linux, so folder names there are
        /// "tornetec" and "log".
        /// </summary>
        private string torneTecPart = "torneTec";
        private string logPart = "Log";
#pragma warning restore IDE1006

        /// <summary>
        /// Serializes initialization, SetExecutablePath and the lazy creation of the settings
        /// accessors within one instance.
        /// </summary>
        private readonly object objectLock = new object();

        /// <summary>
        /// Receives one Add call for each ProductExtension element read from the installation-set
        /// file.
        /// </summary>
        private readonly ProductExtensions productExtensions = new ProductExtensions();
        /// <summary>
        /// The last exception that happened.
        /// </summary>
        private ConfigurationException lastException;

        #endregion

        /// <summary>
        /// The default constructor takes the fully qualified executable path and creates everything automatically.
        /// </summary>
        public EnvironmentAccessor()
            : this(true/*createDirectoriesAutomatically*/)
        {
        }

        /// <summary>
        /// The standard constructor, taking into account if the settings paths given by the configuration file should be created or not.
        /// </summary>
        /// <param name="createDirectoriesAutomatically"></param>
        public EnvironmentAccessor(bool createDirectoriesAutomatically)
        {
            // Must be set before Initialize, because FillEnvironmentPaths reads it to decide
            // whether to create the settings and temp folders.
            CreateDirectoriesAutomatically = createDirectoriesAutomatically;

            if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            {
                // Lower-cased before Initialize runs, so every path built from these parts uses
                // the Linux spelling.
                torneTecPart = torneTecPart.ToLowerInvariant();
                logPart = logPart.ToLowerInvariant();
                if (string.IsNullOrEmpty(randomPart))
                {
                    // Path.GetRandomFileName returns an 8.3-style name; Remove(8) keeps the eight
                    // characters before the dot.
                    randomPart = Path.GetRandomFileName().Remove(8);
                }
            }

            // Because isInitialized is still false, errors raised inside Initialize are recorded
            // in lastException rather than thrown.
            Initialize();
        }

        /// <summary>
        /// Creates the instance and tries to find the settings of an application on the given path.
        /// </summary>
        /// <param name="exePath">The path to the application.</param>
        public EnvironmentAccessor(string exePath)
        {
            CreateDirectoriesAutomatically = true;
            // Bypasses Initialize, so this instance never becomes the default. If the
            // configuration file is missing, the error is only recorded; reading is then skipped,
            // the invalid-file error replaces it, and no paths are filled, but isInitialized still
            // becomes true.
            SetExecutablePath(exePath);
        }

        /// <summary>
        /// Creates the default EnvironmentAccessor
        /// </summary>
        /// <returns>The default EnvironmentAccessor</returns>
        /// <remarks>
        /// As the method name suggests, this only returns the default instance.
        /// If the default instance has not been created before, a new instance is returned. This new instance is not the default
        /// instance: calling this method again, will return the same instance again.
        /// This is a helper method to support a special case for the XmlSettingsHandler.
        /// The change of the DotNet framework version has broken the XmlSettingsHandler.
        /// The change of the ExecutablePath property is no longer supported.
        /// </remarks>
        internal static EnvironmentAccessor GetDefaultEnvironmentAccessor()
        {
            // Constructing below runs Initialize, which takes this same lock again on the same
            // thread; Monitor locks are re-entrant, so this does not block.
            lock (DefaultEnvironmentAccessorLock)
            {
                if (defaultEnvironmentAccessor == null)
                {
                    // Initialize stores this new instance as the default because the field is
                    // still null, so the next call returns the same object.
                    return new EnvironmentAccessor();
                }
                return defaultEnvironmentAccessor;
            }
        }

        /// <summary>
        /// Fixed at construction; the string constructor always uses true.
        /// </summary>
        internal bool CreateDirectoriesAutomatically { get; }

        #region IEnvironmentAccessor interface


        /// <summary>
        /// Path to the application settings.
        /// </summary>
        public string ApplicationSettingsPath
        {
            get { return applicationSettingsPath; }
        }

        /// <summary>
        /// Path to Common Application Settings.
        /// </summary>
        public string CommonApplicationSettingsPath
        {
            get { return commonApplicationSettingsPath; }
        }

        /// <summary>
        /// Path to common settings of the torneTec installation.
        /// </summary>
        public string CommonGlobalSettingsPath
        {
            get { return commonGlobalSettingsPath; }
        }

        /// <summary>
        /// The name of the executable.
        /// </summary>
        public string ExecutableName
        {
            get { return executableName; }
        }

        /// <summary>
        /// The name of the executable's path.
        /// </summary>
        public string ExecutablePath
        {
            // The getter returns the executable's folder, while the setter expects a full
            // executable path and reads the configuration file beside it.
            get { return executableDirectory; }
            set
            {
                // Once the instance is initialized, errors for the new path are thrown rather than
                // only recorded.
                SetExecutablePath(value);
            }
        }

        /// <summary>
        /// The path of the installation set.
        /// </summary>
        public string InstallationSetPath
        {
            get { return installationSetPath; }
        }

        /// <summary>
        /// Path for temporary files generated by the tool.
        /// </summary>
        public string TempPath
        {
            get
            {
                // Creates the folder again if it was removed after initialization. A null
                // tempPath, as on platforms other than Windows and Linux, makes CreateDirectory
                // return without doing anything.
                if (Directory.Exists(tempPath) == false && CreateDirectoriesAutomatically)
                {
                    CreateDirectory(tempPath);
                }
                return tempPath;
            }
        }
        /// <summary>
        /// The version of the Python installation.
        /// </summary>
        public string PythonVersion
        {
            get { return pythonVersion; }
        }

        /// <summary>
        /// The Name of the installed product.
        /// </summary>
        public string ProductName
        {
            get { return productName; }
        }
        /// <summary>
        /// The GUID of the installation set.
        /// </summary>
        public string InstallationGuid
        {
            get { return releaseGuid; }
        }

        /// <summary>
        /// The path name of the online help.
        /// </summary>
        public string OnlineHelpPath
        {
            get { return onlineHelpPath; }
        }

        /// <summary>
        /// Path to the root of the product.
        /// </summary>
        public string ProductRoot
        {
            get { return productRoot; }
        }

        /// <summary>
        /// Checks whether the configuration is OK or not.
        /// </summary>
        /// <returns>True if all settings have been found, false otherwise.</returns>
        public bool IsConfigurationValid()
        {
            // Both checks are needed: values can be present before initialization completes, and
            // an initialized instance can still lack values when reading failed.
            return IsConfigurationValidInternal() && isInitialized;
        }

        /// <summary>
        /// If any errors occur, the corresponding expception is thrown.
        /// </summary>
        /// <returns>True if all settings have been found, false otherwise.</returns>
        public bool IsConfigurationValidEx()
        {
            if (lastException != null)
            {   // throw the last exception that happened, if any:
                // Rethrows whatever ThrowException recorded most recently, including errors
                // recorded while the constructor ran.
                throw lastException;
            }
            return IsConfigurationValid();
        }

        /// <summary>
        /// Checks whether the mandatory configuration values have been read, regardless of the initialization state.
        /// </summary>
        /// <returns></returns>
        public bool IsConfigurationValidInternal()
        {
            // The GUID, the product name and the installation set path must all be non-empty;
            // otherwise FillEnvironmentPaths builds no paths.
            return !(string.IsNullOrEmpty(releaseGuid) || string.IsNullOrEmpty(productName) || string.IsNullOrEmpty(installationSetPath));
        }

        /// <summary>
        /// Returns an accessor to the read services.
        /// </summary>
        public torneTec.Common.Configuration.IReadSettings ReadSettings
        {
            get
            {
                // Double-checked locking: the outer check avoids taking objectLock once the object
                // exists, and the inner check stops two threads from both creating one.
                // ReadSettingsGlobal and WriteSettings use the same pattern.
                if (readSettings == null)
                {
                    lock (objectLock)
                    {
                        if (readSettings == null)
                        {
                            // Receives this instance, so the reader works with this instance's
                            // paths.
                            readSettings = new ReadSettings(this); 
                        }
                    }
                }
                return readSettings;
            }
        }

        /// <summary>
        /// Returns an accessor to the read services.
        /// </summary>
        public torneTec.Common.Configuration.IReadSettingsGlobal ReadSettingsGlobal
        {
            get
            {
                if (readSettingsGlobal == null)
                {
                    lock (objectLock)
                    {
                        if (readSettingsGlobal == null)
                        {
                            readSettingsGlobal = new ReadSettingsGlobal(this);
                        }
                    }
                }
                return readSettingsGlobal;
            }
        }

        /// <summary>
        /// Returns an accessor to the write services.
        /// </summary>
        public torneTec.Common.Configuration.IWriteSettings WriteSettings
        {
            get
            {
                if (writeSettings == null)
                {
                    lock (objectLock)
                    {
                        if (writeSettings == null)
                        {
                            writeSettings = new WriteSettings(this);
                        }
                    }
                }
                return writeSettings;
            }
        }

        /// <summary>
        /// Path for working within the tool (e.g View Collections, Lab Library etc.)
        /// </summary>
        public string UserWorkFolder
        {
            get
            {
                return userWorkFolder;
            }
        }

        /// <summary>
        /// Common torneTec log path.
        /// </summary>
        public string LogPath
        {
            get
            {
                return logPath;
            }
        }

        /// <summary>
        /// The Release of the installed product.
        /// </summary>
        public string Release { get; private set; }

        /// <summary>
        /// MajorVersion of the installed product.
        /// </summary>
        public string MajorVersion { get; private set; }

        /// <summary>
        /// MinorVersion of installed product.
        /// </summary>
        public string MinorVersion { get; private set; }

        /// <summary>
        /// MaintenanceVersion of installed product.
        /// </summary>
        public string MaintenanceVersion { get; private set; }

        /// <summary>
        /// BuildVersion of installed product.
        /// </summary>
        public string BuildVersion { get; private set; }

        /// <summary>
        /// Provides additioal properties of the product
        /// </summary>
        public IProductExtensions ProductExtensions { get { return productExtensions; } }

        #endregion IEnvironmentAccessor interface

        public string SetExecutablePath(string newExecutablePath)
        {
            // Returns the previous full executable path, which is null on an instance from the
            // string constructor, not the new one.
            string result = executablePath;
            lock (objectLock)
            {
                // Path.GetFullPath resolves a relative path against the current working directory.
                executablePath = Path.GetFullPath(newExecutablePath);
                executableName = GetExecutableName();
                executableDirectory = Path.GetDirectoryName(executablePath);

                if (executableDirectory != null)
                {
                    // For example, "C:\Tools\app.exe" gives "C:\Tools\app.Configuration.xml".
                    string configFilePath = Path.Combine(executableDirectory, Path.GetFileNameWithoutExtension(executableName) + ConfigurationFileName);

                    if (!File.Exists(configFilePath))
                    {
                        // After initialization this throws. Before initialization, execution
                        // continues, and ReadConfigurationFile skips the missing file and records
                        // an invalid-file error instead.
                        ThrowException(string.Format("File {0} not found.", configFilePath), typeof(FileNotFoundException));
                    }
                    ReadConfigurationFile(configFilePath);
                }
                // Runs after reading, because FillEnvironmentPaths needs both the folder roots and
                // the GUID and product read from the file.
                FillOsPaths();
                FillEnvironmentPaths();
                isInitialized = true;
                this.IsConfigurationValidInternal();
            }
            return result;
        }

        /// <summary>
        /// Creates the directory given in the argument and throws IOException on error.
        /// </summary>
        /// <param name="directory">The diretory to create.</param>
        private static void CreateDirectory(string directory)
        {
            // Catches only I/O, access and argument errors, logs them and rethrows them; other
            // exception types pass through unlogged. A null or empty directory does nothing.
            Exception exception = null;
            if (!string.IsNullOrEmpty(directory))
            {
                try
                {
                    Directory.CreateDirectory(directory);
                }
                catch (IOException e)
                {
                    exception = e;
                }
                catch (UnauthorizedAccessException e)
                {
                    exception = e;
                }
                catch (ArgumentException e)
                {
                    exception = e;
                }
            }

            if (exception != null)
            {
                ErrorLogger.LogError(exception);
                throw exception;
            }
        }

        private void Initialize()
        {
            // The outer check skips locking once initialized; the check repeated under objectLock
            // stops two threads from initializing twice.
            if (isInitialized == false)
            {
                lock (objectLock)
                {
                    if (isInitialized == false)
                    {
                        // The order matters: the executable name selects the configuration file,
                        // and the file supplies the GUID and product that FillEnvironmentPaths
                        // needs.
                        FillExecutableInformation();
                        ReadConfigurationFile(GetConfigurationFilePath());

                        // get the OS paths
                        FillOsPaths();

                        FillEnvironmentPaths();

                        isInitialized = true;
                    }
                }
                // Taken after objectLock is released, so the two locks are never held together
                // here.
                lock (DefaultEnvironmentAccessorLock)
                {
                    // Only the first initialized instance becomes the default; later instances
                    // leave it unchanged.
                    if (defaultEnvironmentAccessor == null)
                    {
                        defaultEnvironmentAccessor = this;
                    }
                }
            }
        }

        private void FillEnvironmentPaths()
        {
            // With invalid values, every path, including tempPath and onlineHelpPath, keeps its
            // previous value, which is null on a first run.
            if (IsConfigurationValidInternal())
            {
                // Only the per-user settings folder and the temp folder may be created. The common
                // settings and log paths are built but not created, and the global path must
                // already exist.
                PathConstraints constraints = this.CreateDirectoriesAutomatically ? PathConstraints.Create : PathConstraints.None;
                // On Windows this is local application data plus "torneTec\<GUID>\<product>"; on
                // Linux the fixed part and the product are lower-cased.
                applicationSettingsPath = CreatePathFromList(new string[] { folderCsidlLocalAppData, torneTecPart, releaseGuid, productPart }, constraints);
                commonApplicationSettingsPath = CreatePathFromList(new string[] { folderCsidlCmnAppData, torneTecPart, releaseGuid, productPart }, PathConstraints.None);
                // A missing folder goes through ThrowException, so it is only recorded during
                // construction but thrown afterwards.
                commonGlobalSettingsPath = CreatePathFromList(new string[] { folderCsidlCmnAppData, torneTecPart, releaseGuid }, PathConstraints.CheckExistence);
                logPath = CreatePathFromList(new string[] { folderCsidlCmnAppData, torneTecPart, releaseGuid, logPart }, PathConstraints.None);

                if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                {
                    tempPath = CreatePathFromList(new string[] { folderTempDirectory, torneTecPart, releaseGuid, productPart }, constraints);
                }
                else if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
                {
                    // The Linux temp folder is flat, "<temp>/<product>-<random part>", and shared
                    // by all instances in the process. Other platforms leave tempPath unset.
                    tempPath = CreatePathFromList(new string[] { folderTempDirectory, productPart + "-" + randomPart }, constraints);
                }

                CreateOnlineHelpPath();
            }
        }

        private void CreateOnlineHelpPath()
        {
            // On platforms other than Windows, or without a GUID, onlineHelpPath stays unchanged.
            if (releaseGuid != null && RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                // A 64-bit process reads the WOW6432Node view, e.g.
                // "SOFTWARE\\Wow6432Node\\torneTec\\HelpDesk\\LocationMap". The release GUID is
                // the value name.
                string keyBaseEntry = "SOFTWARE" + "\\" + (Environment.Is64BitProcess ? @"Wow6432Node" + "\\" : "") + "torneTec" + "\\" + "HelpDesk" + "\\" + "LocationMap";
                var lm = Registry.LocalMachine;
                RegistryKey key = lm.OpenSubKey(keyBaseEntry);
                if (key != null)
                {
                    // A missing value or a non-string value yields null.
                    onlineHelpPath = key.GetValue(releaseGuid) as string;
                    key.Close();
                }
            }
        }

        private string CreatePathFromList(string[] pathElements, PathConstraints constraints)
        {
            string path = string.Empty;

            // Path.Combine starts over at any rooted element, dropping earlier ones, and throws
            // ArgumentNullException for a null element. For example, {"C:\Data", "torneTec", "G",
            // "P"} gives "C:\Data\torneTec\G\P".
            for (int i = 0; i < pathElements.Length; i++)
            {
                path = Path.Combine(path, pathElements[i]);
            }

            switch (constraints)
            {
                case PathConstraints.Create:
                    CreateDirectory(path);
                    break;
                case PathConstraints.CheckExistence:
                    CheckDirectory(path);
                    break;
                default:
                    break;
            }

            return path;
        }

        private void ReadConfigurationFile(string filePath)
        {
            // A missing file skips parsing but still reaches the validity check at the end, which
            // records or throws an invalid-file error.
            if (File.Exists(filePath))
            {
                try
                {
                    using (XmlTextReader reader = new XmlTextReader(filePath))
                    {
                        // With no resolver, the reader does not fetch external resources such as
                        // DTDs referenced by the file.
                        reader.XmlResolver = null;
                        reader.WhitespaceHandling = WhitespaceHandling.None;
                        while (reader.Read())
                        {
                            // MoveToContent skips declarations, comments and other non-content
                            // nodes, so LocalName refers to an element.
                            reader.MoveToContent();
                            // Only the first element whose name starts with "Configuration" is
                            // processed; the break at its end stops reading the outer file.
                            if (reader.LocalName.StartsWith("Configuration"))
                            {
                                productName = reader.GetAttribute("UniqueProductName");
                                if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                                {
                                    productPart = productName;
                                }
                                else if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
                                {
                                    productPart = productName.ToLowerInvariant();
                                }

                                string installationSetFilePath = reader.GetAttribute("InstallationSetInfoPath");

                                // Without this attribute only productName is set, so the GUID
                                // check at the end reports the file as invalid.
                                if (null == installationSetFilePath)
                                    break;

                                string installationSetInfoPath = null;

                                // A relative path is resolved against the configuration file's
                                // folder; for example, "Set\Info.xml" next to
                                // "C:\App\app.Configuration.xml" gives "C:\App\Set\Info.xml".
                                if (Path.IsPathRooted(installationSetFilePath))
                                {
                                    installationSetInfoPath = installationSetFilePath;
                                }
                                else
                                {
                                    installationSetInfoPath = Path.Combine(Path.GetDirectoryName(filePath), installationSetFilePath);
                                }

                                if (null == installationSetInfoPath)
                                    break;

                                // A missing installation-set file surfaces as
                                // FileNotFoundException when reading starts, and the catch below
                                // handles it.
                                using (XmlTextReader installationSetReader = new XmlTextReader(installationSetInfoPath))
                                {
                                    installationSetReader.XmlResolver = null;
                                    // Copies the outer reader's setting, so whitespace nodes are
                                    // skipped here too.
                                    installationSetReader.WhitespaceHandling = reader.WhitespaceHandling;
                                    {
                                        while (installationSetReader.Read())
                                        {
                                            installationSetReader.MoveToContent();
                                            if (installationSetReader.LocalName == "InstallationSetInstance")
                                            {
                                                // An InstallationSetInstance element without
                                                // attributes is ignored, and values from an earlier
                                                // element stay.
                                                if (installationSetReader.AttributeCount > 0)
                                                {
                                                    // Any attribute missing from the element becomes
                                                    // null; a later InstallationSetInstance element
                                                    // overwrites all of these values.
                                                    releaseGuid = installationSetReader.GetAttribute("GUID");
                                                    Release = installationSetReader.GetAttribute("Release");
                                                    installationSetPath = installationSetReader.GetAttribute("InstallationSetPath");
                                                    pythonVersion = installationSetReader.GetAttribute("PythonVersion");
                                                    MajorVersion = installationSetReader.GetAttribute("MajorVersion");
                                                    MinorVersion = installationSetReader.GetAttribute("MinorVersion");
                                                    MaintenanceVersion = installationSetReader.GetAttribute("MaintenanceVersion");
                                                    BuildVersion = installationSetReader.GetAttribute("BuildVersion");

                                                    // Infer the installation set path if the corresponding instance file has
                                                    // not at least an InstallationPath attribute.

                                                    if (null == installationSetPath)
                                                    {
                                                        // For example, "C:\Inst\Set\Cfg\Info\Set.xml" first
                                                        // gives "C:\Inst\Set\Cfg\Info"; the loop then goes
                                                        // up twice, to "C:\Inst\Set".
                                                        installationSetPath = Path.GetDirectoryName(Path.GetFullPath(installationSetInfoPath));
                                                        for (long directoryCounter = 0; directoryCounter < 2; ++directoryCounter)
                                                        {
                                                            installationSetPath = Path.GetDirectoryName(installationSetPath);
                                                        }
                                                    }
                                                }
                                            }
                                            else if (installationSetReader.LocalName == "Product")
                                            {
                                                // Validate the product element.
                                                if ((installationSetReader.GetAttribute("UniqueName") == productName) && (null != installationSetPath))
                                                {
                                                    // Reached only for the Product whose UniqueName
                                                    // equals productName while installationSetPath is
                                                    // known. A matching Product placed before
                                                    // InstallationSetInstance is skipped unless a path
                                                    // remains from an earlier read.
                                                    string relativePath = installationSetReader.GetAttribute("RelativePath");
                                                    string majorVersionAttributeValue = installationSetReader.GetAttribute("MajorVersion");
                                                    string minorVersionAttributeValue = installationSetReader.GetAttribute("MinorVersion");
                                                    string maintenanceVersionAttributeValue = installationSetReader.GetAttribute("MaintenanceVersion");

                                                    if (!string.IsNullOrEmpty(majorVersionAttributeValue) && !string.IsNullOrEmpty(minorVersionAttributeValue))
                                                    {
                                                        string majorMinorVersion = string.Format("{0}.{1}", majorVersionAttributeValue, minorVersionAttributeValue);
                                                        // Major 4, minor 2 and maintenance 0 give "4.2";
                                                        // maintenance 3 gives "4.2.3". A missing major or
                                                        // minor version falls back to the Version attribute.
                                                        if (!string.IsNullOrEmpty(maintenanceVersionAttributeValue) && maintenanceVersionAttributeValue != "0")
                                                        {
                                                            toolVersion = string.Format("{0}.{1}", majorMinorVersion, maintenanceVersionAttributeValue);
                                                        }
                                                        else
                                                        {
                                                            toolVersion = majorMinorVersion;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        toolVersion = installationSetReader.GetAttribute("Version");
                                                    }

                                                    // When Release is null, the last element is
                                                    // left empty.
                                                    userWorkFolder = CreatePathFromList(new string[] { Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), torneTecPart, productPart, this.Release ?? string.Empty }, PathConstraints.None);

                                                    // ProductRoot resolves RelativePath against
                                                    // installationSetPath; for example, "C:\Inst\Set"
                                                    // with "..\Prod" gives "C:\Inst\Prod". Without
                                                    // RelativePath, productRoot keeps its previous
                                                    // value.
                                                    if (null != relativePath)
                                                    {
                                                        productRoot = Path.GetFullPath(Path.Combine(installationSetPath, relativePath));
                                                    }
                                                }
                                            }
                                            else if (installationSetReader.LocalName == "ProductExtension")
                                            {
                                                // Missing attributes become empty strings, so every
                                                // property of the added extension is non-null.
                                                string kind = installationSetReader.GetAttribute("Kind") ?? string.Empty;
                                                string version = installationSetReader.GetAttribute("Version") ?? string.Empty;
                                                string issueId = installationSetReader.GetAttribute("IssueId") ?? string.Empty;
                                                string user = installationSetReader.GetAttribute("User") ?? string.Empty;
                                                string date = installationSetReader.GetAttribute("Date") ?? string.Empty;
                                                string majorVersion = installationSetReader.GetAttribute("MajorVersion") ?? string.Empty;
                                                string minorVersion = installationSetReader.GetAttribute("MinorVersion") ?? string.Empty;
                                                string maintenanceVersion = installationSetReader.GetAttribute("MaintenanceVersion") ?? string.Empty;
                                                string buildVersion = installationSetReader.GetAttribute("BuildVersion") ?? string.Empty;
                                                string patchLevel = installationSetReader.GetAttribute("PatchLevel") ?? string.Empty;
                                                string hotfixLevel = installationSetReader.GetAttribute("HotfixLevel") ?? string.Empty;
                                                string subBuildVersion = installationSetReader.GetAttribute("SubBuildVersion") ?? string.Empty;
                                                string servicePackLevel = installationSetReader.GetAttribute("ServicePackLevel") ?? string.Empty;
                                                string filename = installationSetReader.GetAttribute("FileName") ?? string.Empty;

                                                // Every ProductExtension element is added in file
                                                // order, whichever product it names.
                                                this.productExtensions.Add(new ProductExtension()
                                                {
                                                    Kind = kind,
                                                    Version = version,
                                                    IssueId = issueId,
                                                    User = user,
                                                    Date = date,
                                                    MajorVersion = majorVersion,
                                                    MinorVersion = minorVersion,
                                                    MaintenanceVersion = maintenanceVersion,
                                                    BuildVersion = buildVersion,
                                                    PatchLevel = patchLevel,
                                                    HotfixLevel = hotfixLevel,
                                                    SubBuildVersion = subBuildVersion,
                                                    ServicePackLevel = servicePackLevel,
                                                    FileName = filename,
                                                });
                                            }
                                        }
                                    }
                                }
                                // Stops reading the outer file after the first Configuration
                                // element, whether or not the installation-set file was read.
                                break;
                            }
                        }
                    }
                }
                catch (XmlException xmle)
                {
                    // The original message and exception type are wrapped in a
                    // ConfigurationException; values assigned before the parse error stay set.
                    ThrowException(xmle.Message, xmle.GetType());
                }
                catch (FileNotFoundException fnfe)
                {
                    ThrowException(fnfe.Message, fnfe.GetType());
                }
            }

            // Only the GUID and the product name are checked here; installationSetPath is checked
            // later by IsConfigurationValidInternal.
            if (string.IsNullOrEmpty(releaseGuid) || string.IsNullOrEmpty(productName))
            {
                ThrowException(string.Format("File {0} is invalid.", filePath), typeof(ArgumentException));
            }
        }

        // Returns the path of the current calling assembly.
        private string GetAssemblyPath()
        {
            return Path.GetDirectoryName(System.Reflection.Assembly.GetCallingAssembly().Location);
        }

        /// <summary>
        /// Determines the path of the configuration file.
        /// </summary>
        /// <returns>The config path.</returns>
        private string GetConfigurationFilePath()
        {
            // Search order: library folder with the exe name, then exe folder with the exe name,
            // then library folder with the fixed name "torneTec.Configuration.xml".
            string configFilePath = null;
            string filenameWithoutExtention = Path.GetFileNameWithoutExtension(executableName);
            // When libraryPath is empty, both library-folder candidates are skipped.
            string libraryPath = this.GetAssemblyPath();

            if (!string.IsNullOrEmpty(libraryPath))
            {
                // Try to find a configuration file in the library directory first.
                configFilePath = Path.Combine(libraryPath, filenameWithoutExtention + ConfigurationFileName);
            }

            if ((string.IsNullOrEmpty(configFilePath)) || (!File.Exists(configFilePath)))
            {   // Determine the config path relativly to the exe path.
                // For example, "C:\Tools\app.exe" gives "C:\Tools\app.Configuration.xml" when the
                // library folder holds no such file.
                configFilePath = Path.Combine(executableDirectory, filenameWithoutExtention + ConfigurationFileName);
            }

            if ((string.IsNullOrEmpty(configFilePath)) || (!File.Exists(configFilePath)))
            {
                if (!string.IsNullOrEmpty(libraryPath))
                {   // Determine the path of the fixed config file name ("torneTec.Configuration.xml")
                    // on the assembly path as a fall-back solution.
                    configFilePath = Path.Combine(libraryPath, torneTecPart + ConfigurationFileName);
                }
            }

            // When no candidate exists, the last path tried is reported. During construction this
            // is only recorded, the path is still returned, and ReadConfigurationFile then reports
            // the file as invalid.
            if (!File.Exists(configFilePath))
            {
                ThrowException(string.Format("File {0} not found.", configFilePath), typeof(FileNotFoundException));
            }

            return configFilePath;
        }

        #region OS specific methods

        /// <summary>
        /// Fills paths that are OS specific.
        /// </summary>
        private void FillOsPaths()
        {
            folderTempDirectory = Path.GetTempPath();

            // SpecialFolderOption.Create creates the local application data folder if it is
            // missing; the common folder is returned without creating it.
            folderCsidlLocalAppData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create);
            folderCsidlCmnAppData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
        }

        /// <summary>
        /// Checks whether the given directory exists and throws an appropriate exception otherwise.
        /// </summary>
        /// <param name="directoryPath"></param>
        private void CheckDirectory(string directoryPath)
        {
            // Goes through ThrowException, so a missing directory throws only after
            // initialization.
            if (!Directory.Exists(directoryPath))
            {
                string msg = String.Format("Directory {0} was not found.", directoryPath);
                ThrowException(msg, typeof(DirectoryNotFoundException));
            }
        }

        private string GetExecutableName()
        {
            // Always appends ".exe": "/opt/app/tool" gives "tool.exe", and "C:\x\app.EXE" gives
            // "app.exe".
            return Path.GetFileNameWithoutExtension(executablePath) + ".exe";
        }

        private void FillExecutableInformation()
        {
            // The buffer starts at 260 characters and grows by 260 while the returned length
            // equals the buffer size and the last error is 122; a return of 0 means no name was
            // obtained.
            uint size = 260;
            StringBuilder sb = new StringBuilder((int)size);
            uint ret = NativeMethods.GetModuleFileName(IntPtr.Zero, sb, sb.Capacity);
            while (ret != 0 && ret == size && Marshal.GetLastWin32Error() == 122)
            {
                size += 260;
                sb.Capacity = (int)size;
                ret = NativeMethods.GetModuleFileName(IntPtr.Zero, sb, sb.Capacity);
            }

            if (ret != 0)
            {
                try
                {
                    // If the returned name is rejected as a path argument, the file name of the
                    // current process's main module is used instead.
                    executablePath = Path.GetFullPath(sb.ToString());
                }
                catch (ArgumentException)
                {
                    #region workaround

                    if (System.Diagnostics.Process.GetCurrentProcess() != null && System.Diagnostics.Process.GetCurrentProcess().MainModule != null)
                    {
                        executablePath = System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName;
                    }

                    #endregion
                }

                executableName = GetExecutableName();
                executableDirectory = Path.GetDirectoryName(executablePath);
            }
            else
            {
                // During construction this is only recorded, and executablePath, executableName
                // and executableDirectory stay unset.
                ThrowException("Could not get module filename.", typeof(InsufficientMemoryException));
            }

        }
        #endregion

        /// <summary>
        /// Wraps the message and the original exception type in a ConfigurationException, stores it
        /// as lastException and logs it every time. It throws only when isInitialized is true, so
        /// code running during construction continues past the call.
        /// </summary>
        private void ThrowException(string exceptionMessage, Type exceptionType)
        {
            ConfigurationException ex = new ConfigurationException(exceptionMessage, exceptionType);
            lastException = ex;
            ErrorLogger.LogError(ex);

            if (isInitialized)
            {
                throw ex;
            }
        }

        #region IDispose
        /// <summary>
        /// Releases the object.
        /// </summary>
        public void Dispose()
        {
            (readSettings as IDisposable)?.Dispose();
            (writeSettings as IDisposable)?.Dispose();
            XmlSettingsHandler.RemoveInstance(this);
        }
        #endregion IDispose
    }
}
