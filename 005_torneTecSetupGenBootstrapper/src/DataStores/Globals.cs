/*
 * Holds the bootstrapper's process-wide state in one static class: the installer files, the
 * actions, the features and their sizes, the info and custom property stores, and the shared
 * property store. Two entry points fill it. InitFromMsiFiles reads the MSI packages in a search
 * path. LoadGlobalSettings rebuilds the same stores from the Bootstrapper.data file that
 * SaveGlobalSettings wrote through SaveToString under the common program files folder. A single
 * GlobalsInitialized flag lets whichever entry point succeeds first win until ClearGlobals or
 * ClearInstanceInfos resets it, and the static constructor creates the default properties before
 * any member is used.
 */
using System;
using System.Collections.Generic;
using System.Text;
using torneTec.SetupGen.Helpers.IniFile;
using Microsoft.Win32;
using System.Xml;
using torneTec.SetupGen.Logging;
using torneTec.SetupGen.Bootstrapper.DataStores.Interfaces;
using torneTec.SetupGen.PackageDB;
using torneTec.SetupGen.Helpers;
using System.IO;
using torneTec.SetupGen.Helpers.MsInstallerInterface;
using torneTec.SetupGen.Helpers.MsiFileAccess;

namespace torneTec.SetupGen.Bootstrapper.DataStores
{
    /// <summary>
    /// The Tool's Global properties and Methods
    /// </summary>
    internal static class Globals
    {
        #region Fields

        /// <summary>
        /// Set only after InitFromMsiFiles or LoadGlobalSettings finishes without an exception.
        /// Both return early while it is true, and ClearGlobals and ClearInstanceInfos set it back
        /// to false.
        /// </summary>
        private static bool m_GlobalsInitialized;
        /// <summary>
        /// Null until one of the init paths assigns it. SaveToString and every Create... helper
        /// dereference it, so one of those paths has to run first.
        /// </summary>
        private static InstallerFileStore m_InstallerFiles = null;
        /// <summary>
        /// Holds the package tree and the feature sizes. InitFromMsiFiles builds it from the file
        /// store's PackageDbData, and LoadFromString builds it from the saved p and t lines.
        /// </summary>
        private static IFeatureStore m_Features;
        /// <summary>
        /// Maps each feature GUID to its size. The map is created here once and is never replaced
        /// or emptied by ClearGlobals or ClearInstanceInfos, so LoadFromString adds into whatever
        /// entries it already holds.
        /// </summary>
        private static Dictionary<Guid, long> m_FeatureSizes = new Dictionary<Guid, long>();
        /// <summary>
        /// This value and m_CurrentInstallSize are only read and written through their properties.
        /// No method in this class computes or clears either of them.
        /// </summary>
        private static long alreadyInstalledSize = 0;
        /// <summary>
        /// Taken from the first installer file by InitFromMsiFiles, or rebuilt from the saved pre
        /// and post lines by LoadFromString.
        /// </summary>
        private static ActionStore m_Actions;
        /// <summary>
        /// Comes from the first installer file on the MSI path, or from the saved Info section on
        /// the maintenance path.
        /// </summary>
        private static InfoStore m_InfoStore;
        /// <summary>
        /// Assigned only by InitFromMsiFiles, from the first installer file. LoadFromString does
        /// not restore it, and neither clear method resets it.
        /// </summary>
        private static CustomPropertyStore m_CustomPropertyStore;
        private static long m_CurrentInstallSize;
        /// <summary>
        /// Path of the temp copy made by CopyGlobalSettingsToTemp. It stays null until a copy
        /// succeeds and goes back to null only when DeleteTemporaryGlobalSettings actually deletes
        /// the file.
        /// </summary>
        private static string copiedSettingsFileName;

        #endregion Fields

        #region Constructor

        static Globals()
        {
            // Runs on the first access to any member. The property store, with its default OS,
            // command line and folder properties, therefore exists before either init path adds to
            // it.
            ClearGlobals();
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// Has global stuff been loaded
        /// </summary>
        internal static bool GlobalsInitialized
        {
            get { return m_GlobalsInitialized; }
            // The setter is open to callers. Setting the flag to false makes the next init call
            // run again on top of the stores that are already assigned.
            set { m_GlobalsInitialized = value; }
        }

        /// <summary>
        /// The InstallerFile class.
        /// </summary>
        public static InstallerFileStore InstallerFiles
        {
            get { return m_InstallerFiles; }
            private set { m_InstallerFiles = value; }
        }

        /// <summary>
        /// Access
        /// </summary>
        internal static IFeatureStore Features
        {
            get { return m_Features; }
            private set { m_Features = value; }
        }

        /// <summary>
        /// Contains the estimated feature sizes of the product packages.
        /// </summary>
        internal static Dictionary<Guid, long> FeatureSizes
        {
            get { return m_FeatureSizes; }
            set { m_FeatureSizes = value; }
        }
        
        /// <summary>
        /// This property contains the size of features that were already installed. 
        /// </summary>
        internal static long AlreadyInstalledSize
        {
            get { return alreadyInstalledSize; }
            set { alreadyInstalledSize = value; }
        }
        
        /// <summary>
        /// Cache for UI property objects.
        /// </summary>
        internal static PropertyStore Properties
        {
            // The properties live in PropertyStore.GlobalProperties. Replacing them through this
            // setter replaces the store that every other user of that static sees.
            get { return PropertyStore.GlobalProperties; }
            private set { PropertyStore.GlobalProperties = value; }
        }

        /// <summary>
        /// Access
        /// </summary>
        internal static ActionStore Actions
        {
            get { return m_Actions; }
            private set { m_Actions = value; }
        }

        /// <summary>
        /// Access
        /// </summary>
        internal static InfoStore InfoStore
        {
            get { return m_InfoStore; }
            private set { m_InfoStore = value;}
        }

        /// <summary>
        /// Access
        /// </summary>
        internal static CustomPropertyStore CustomPropertyStore
        {
            get { return m_CustomPropertyStore; }
            private set { m_CustomPropertyStore = value; }
        }

        /// <summary>
        /// Returns the saved bootstrapper state file's path name.
        /// </summary>
        internal static string InstalledBootstrapperPathName
        {
            get
            {
                string bootstrapperPathName;
                // The path pattern contains [MAINPRODUCTCODE]. Without that property the getter
                // returns an empty string instead of expanding an incomplete path.
                if (Globals.Properties.Contains("MAINPRODUCTCODE"))
                {
                    // Points at Bootstrapper.exe in the same folder as the Bootstrapper.data file
                    // that SaveGlobalSettings writes and LoadGlobalSettings reads.
                    bootstrapperPathName = VariablePattern.ReplaceVariables(
                       "[%CommonProgramFiles]\\torneTec\\Setup\\[MAINPRODUCTCODE]\\Bootstrapper\\Bootstrapper.exe");
                }
                else
                {
                    bootstrapperPathName = String.Empty;
                }
                return bootstrapperPathName;
            }
        }
        /// <summary>
        /// Total size of the selected features.
        /// </summary>
        public static long CurrentInstallSize
        {
            get { return m_CurrentInstallSize; }
            internal set { m_CurrentInstallSize = value; }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// initialize global stuff
        /// </summary>
        internal static void InitFromMsiFiles(string msiSearchPath)
        {
            // The guard is shared with LoadGlobalSettings. After a successful maintenance load
            // this call only logs and returns.
            if (Globals.GlobalsInitialized)
            {
                Logger.Instance.LogTraceMessage("The Globals are already initialized. Skipping this call to InitFromMsiFiles.");
                return;
            }
            Logger.Instance.LogTraceMessage("Initializing the Globals from Msi files.");
            try
            {
                // The file store is created first because every following step reads from
                // InstallerFiles. The action, custom property and info stores come from its first
                // entry only.
                InstallerFiles = new InstallerFileStore(msiSearchPath, "*.msi");
                Logger.Instance.LogTraceMessage("CreateGlobalActionStoreFromMsiFiles.");
                CreateGlobalActionStoreFromMsiFiles();
                Logger.Instance.LogTraceMessage("CreateGlobalFeatureStoreFromMsiFiles.");
                CreateGlobalFeatureStoreFromMsiFiles();
                Logger.Instance.LogTraceMessage("CreateGlobalPropertyStoreFromMsiFiles.");
                // Runs before ReadReleaseVersion, which reads the MsiSearchPath and
                // CommonFiles64Folder properties to build the help folder paths.
                CreateGlobalPropertyStoreFromMsiFiles();
            
                Logger.Instance.LogTraceMessage("CreateGlobalCustomPropertyStoreFromMsiFiles.");
                CreateGlobalCustomPropertyStoreFromMsiFiles();
                Logger.Instance.LogTraceMessage("CreateGlobalInfoStoreFromMsiFiles.");
                CreateGlobalInfoStoreFromMsiFiles();
                
                Logger.Instance.LogTraceMessage("ReadReleaseVersion.");
                // Runs whatever the command line says, so a SetupInfo.xml in the MsiSearchPath
                // folder is required on this path. When the file is absent, BootstrapperException
                // is thrown and rethrown by the catch below.
                ReadReleaseVersion();
                
                // The target directory is read unless the --cascaded parameter is exactly "false".
                // Any other value, an absent one included, lets ReadDefaultTargetDir run.
                if (CommandLineOptions.MsCmdLineArgs.CmdParams["--cascaded"] != "false")
                {
                    Logger.Instance.LogTraceMessage("ReadDefaultTargetDir.");
                    ReadDefaultTargetDir();
                }

                // The custom properties are merged into the shared property store last, after the
                // MSI properties and the SetupInfo.xml values are already in.
                if (CustomPropertyStore.Info != null)
                {
                    Properties.AddProperties(CustomPropertyStore.Info );
                }
            }
            catch (NotImplementedException)
            {
                // Passed on unchanged, without setting an error level or logging.
                throw;
            }
            catch (Exception ex)
            {
                // Every other failure records error 1300, logs the message and stack trace, and
                // rethrows. The flag stays false, and the stores assigned before the failure
                // remain set.
                ErrorStates.ErrorState.PreMsiErrorLevel_3 = (int)Errors.Bootstrapper.Bootstrapper1300;
                Logger.Instance.LogErrorMessage("Can't read the MSI files in search path \"{0}\". Exception: \"{1}\".",
                    msiSearchPath, ex.Message);
                Logger.Instance.LogErrorMessage("Stack trace: {0}", Logger.Instance.GetFullStackTrace(ex));

                throw;
            }
           
            // Reached only when no step threw, so a failed call can be repeated later.
            Globals.GlobalsInitialized = true;
        }

        /// <summary>
        /// This function stores the required informations in a .data file
        /// </summary>
        internal static void SaveGlobalSettings()
        {
            try
            {
                // SaveToString dereferences InstallerFiles, Actions, Features and InfoStore, so
                // one of the init paths must have run. Any failure inside it comes back as
                // InvalidOperationException, which the catch below wraps again.
                string data = Globals.SaveToString();
                // An empty result writes nothing and leaves any existing file unchanged.
                if (!String.IsNullOrEmpty(data))
                {
                    // The [MAINPRODUCTCODE] variable makes the file specific to the product.
                    // LoadGlobalSettings, CopyGlobalSettingsToTemp and
                    // InstalledBootstrapperPathName expand the same pattern to find it again.
                    string fileName = VariablePattern.ReplaceVariables
                        ("[%CommonProgramFiles]\\torneTec\\Setup\\[MAINPRODUCTCODE]\\Bootstrapper\\Bootstrapper.data");
                    
                    // FileMode.Create truncates an existing file. It does not create missing
                    // folders, so an absent Bootstrapper folder leads into the catch below.
                    using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                    {
                        using (StreamWriter writer = new StreamWriter(fs))
                        {
                            writer.Write(data);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are marked as a post-MSI error and rethrown wrapped in
                // InvalidOperationException, because without this file a later maintenance run
                // cannot restore its state.
                ErrorStates.ErrorState.PostMsiErrorLevel_7 = (int)Errors.Bootstrapper.Bootstrapper1700;
                Logger.Instance.LogErrorMessage("Can't write global settings file \"[%CommonProgramFiles]\\torneTec\\Setup\\[MAINPRODUCTCODE]\\Bootstrapper\\Bootstrapper.data\": Exception: \"" +
                    ex.Message + "\".");
                Logger.Instance.LogErrorMessage("The modify functionality of the bootstrapper will fail!");
                Logger.Instance.LogErrorMessage("Stack trace: " + Logger.Instance.GetFullStackTrace(ex));
                throw new InvalidOperationException(
                    "Error saving the bootstrapper state to file \"[%CommonProgramFiles]\\torneTec\\Setup\\[MAINPRODUCTCODE]\\Bootstrapper\\Bootstrapper.data\".", ex);
            }
        }

        /// <summary>
        /// fill the globals with the global set via tool
        /// </summary>
        /// <param name="mainProductCode"></param>
        internal static void LoadGlobalSettings(string mainProductCode)
        {
            // Shares the guard with InitFromMsiFiles. When state is already loaded, the saved file
            // is not read at all.
            if (Globals.GlobalsInitialized)
            {
                Logger.Instance.LogTraceMessage("The Globals are already initialized. Skipping this call to LoadGlobalSettings.");
                return;
            }

            Logger.Instance.LogTraceMessage("Loading the Globals from the user computer.");
            try
            {
                // The product code must be in the property store before the file name is built,
                // because the path pattern expands [MAINPRODUCTCODE].
                Globals.Properties.AddProperty("MAINPRODUCTCODE", mainProductCode);
                string data;
                string mainProdCodeString = Globals.Properties.GetProperty("MAINPRODUCTCODE");
                // CLEANMAINPRODUCTCODE is the code without surrounding braces and in upper case.
                // For example, "{abc}" becomes "ABC".
                mainProdCodeString = mainProdCodeString.Trim(new char[] { '{', '}' });
                Globals.Properties.AddProperty("CLEANMAINPRODUCTCODE", (mainProdCodeString.ToUpper()));

                string fileName = VariablePattern.ReplaceVariables(
                    "[%CommonProgramFiles]\\torneTec\\Setup\\[MAINPRODUCTCODE]\\Bootstrapper\\Bootstrapper.data");
                
                Logger.Instance.LogInfoMessage("Reading saved data from file: {0}", fileName);

                // File.OpenText throws when the file does not exist. The general catch below turns
                // that into an InvalidOperationException and records error 1300.
                using (StreamReader sr = File.OpenText(fileName))
                {
                    data = sr.ReadToEnd();
                    sr.Close();
                    sr.Dispose();
                }
                
                // A false result means one of the sections failed to decode. The
                // InvalidOperationException thrown here is caught by the general catch below and
                // wrapped a second time.
                if(!Globals.LoadFromString(data))
                {
                    ErrorStates.ErrorState.PreMsiErrorLevel_3 = (int)Errors.Bootstrapper.Bootstrapper1300;
                    Logger.Instance.LogErrorMessage("Error restoring saved bootstrapper state from file \"" + fileName + "\".");
                    throw new InvalidOperationException(
                        "Error restoring saved bootstrapper state from file \"" + fileName + "\".");
                }
            }
            catch (MsiAccessException)
            {
                // MSI access errors from reading the cached packages in LoadFromString pass
                // through unwrapped, so callers can tell them apart from a damaged data file.
                ErrorStates.ErrorState.PreMsiErrorLevel_3 = (int)Errors.Bootstrapper.Bootstrapper1300;
                Logger.Instance.LogErrorMessage("Error reading local msi file");
                throw;
            }
            catch (Exception ex)
            {
                ErrorStates.ErrorState.PreMsiErrorLevel_3 = (int)Errors.Bootstrapper.Bootstrapper1300;
                Logger.Instance.LogErrorMessage("Error reading saved bootstrapper state from file \"" + 
                    "[%CommonProgramFiles]\\torneTec\\Setup\\[MAINPRODUCTCODE]\\Bootstrapper\\Bootstrapper.data" +
                    "\": exception \"" + ex.Message + "\"");
                Logger.Instance.LogErrorMessage("Stack trace: {0}", Logger.Instance.GetFullStackTrace(ex));
                // The error messages show the unexpanded path pattern, not the resolved file name
                // logged earlier.
                throw new InvalidOperationException(
                    "Error reading saved bootstrapper state from file \"" +
                    "[%CommonProgramFiles]\\torneTec\\Setup\\[MAINPRODUCTCODE]\\Bootstrapper\\Bootstrapper.data" + "\".", ex);
            }
            // Set only when the whole restore succeeded.
            Globals.GlobalsInitialized = true;
        }


        /// <summary>
        /// Makes a uniquely named copy of Bootstrapper.data in the user's temp folder and records
        /// its path for DeleteTemporaryGlobalSettings. Errors never leave this method. A missing
        /// source file sets error 1300 and is logged, and any exception is logged only as a
        /// warning.
        /// </summary>
        internal static void CopyGlobalSettingsToTemp()
        {
            Logger.Instance.LogTraceMessage("Copy the globals settings file to the temp folder.");
            // Starts as the unexpanded pattern, so the warning in the catch still has a name to
            // show if variable expansion throws.
            string originalFileFullName = "[%CommonProgramFiles]\\torneTec\\Setup\\[MAINPRODUCTCODE]\\Bootstrapper\\Bootstrapper.data";
            string copiedFileFullName = null;
            try
            {
                originalFileFullName = VariablePattern.ReplaceVariables(
                    "[%CommonProgramFiles]\\torneTec\\Setup\\[MAINPRODUCTCODE]\\Bootstrapper\\Bootstrapper.data");
                // Only the FullName of the FileInfo returned for the temp path, the "Bootstrapper"
                // prefix and the ".data" extension is used as the copy target.
                copiedFileFullName = Filesystem.CreateUniqueFileName(
                    System.IO.Path.GetTempPath(), 
                    "Bootstrapper", 
                    ".data").FullName;

                FileInfo anOriginalFileInfo = new FileInfo(originalFileFullName);
                if (anOriginalFileInfo.Exists)
                {
                   Logger.Instance.LogTraceMessage("Copy the globals settings file \"{0}\" to the temp directory \"{1}\".", 
                       originalFileFullName, copiedFileFullName);
                   // CopyTo without the overwrite flag throws if the target already exists. The
                   // field is assigned only after the copy returns, so a failed copy leaves no
                   // name recorded.
                   anOriginalFileInfo.CopyTo(copiedFileFullName);
                   copiedSettingsFileName = copiedFileFullName;
                }
                else
                {
                    // A missing source is not an exception here. The error level is set and the
                    // method returns normally with no copy recorded.
                    ErrorStates.ErrorState.PreMsiErrorLevel_3 = (int)Errors.Bootstrapper.Bootstrapper1300;
                    Logger.Instance.LogErrorMessage("Globals settings file \"{0}\" does not exist.", originalFileFullName);
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.LogWarningMessage("Can't copy the globals settings file \"{0}\" to the temp directory \"{1}\", exception: \"{2}\".",
                                                  originalFileFullName, copiedFileFullName, ex.Message);
            }
        }

        /// <summary>
        /// Removes the copy made by CopyGlobalSettingsToTemp. It only logs when no copy was
        /// recorded and never throws.
        /// </summary>
        internal static void DeleteTemporaryGlobalSettings()
        {
            Logger.Instance.LogTraceMessage("Deleting the temporary globals settings file.");
            if (copiedSettingsFileName == null)
            {
                Logger.Instance.LogWarningMessage("Can't delete the temporary globals settings file, because it was not copied to the temp folder.");
                return;
            }
            string fileName = copiedSettingsFileName;            
            try
            {
                FileInfo copiedFileInfo = new FileInfo(fileName);
                if (copiedFileInfo.Exists)
                {
                    copiedFileInfo.Delete();
                    // Cleared only after a successful delete. A file that has already vanished, or
                    // that could not be deleted, keeps its recorded name.
                    copiedSettingsFileName = null;
                }
                else
                {
                    Logger.Instance.LogWarningMessage("Can't delete the temporary globals settings file \"{0}\", because it does not exist.", fileName);
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.LogWarningMessage("Can't delete the temporary globals settings file \"{0}\", exception: \"{1}\".", fileName, ex.Message);
            }
        }

        /// <summary>
        /// write all required infromations to an string
        /// </summary>
        /// <returns></returns>
        internal static string SaveToString()
        {
            // Serializes the stores into INI text with one section per store. Each store's string
            // form is split into lines, and every line becomes a repeated setting under a short
            // key (m, pre, post, p, t, i). FeatureSize gets one GUID=size setting per entry
            // instead. LoadFromString reads the same section and key names back, so both methods
            // have to change together.
            Logger.Instance.LogTraceMessage("Saving the global data in a string");
            string returnValue = string.Empty;
            try
            {
                IniFileHandler ini = new IniFileHandler();

                #region Write the InstallerFile class.

                ini.Sections.AddSection("MsiFileStore");
                using (TextReader localPropertyReader = new StringReader(InstallerFiles.InstallerFileInfoListToString()))
                {
                    // Reading stops at the first empty line, so only the lines before a store
                    // string's first blank line are written to the section.
                    string str = localPropertyReader.ReadLine();
                    while (!String.IsNullOrEmpty(str))
                    {
                        ini.Sections.AddSetting("m", str);
                        str = localPropertyReader.ReadLine();
                    }
                }

                #endregion
                
                #region Write the ActionStore

                ini.Sections.AddSection("ActionStore");
                // Pre-MSI and post-MSI actions share one section and are told apart only by their
                // keys, pre and post.
                using (TextReader localPropertyReader = new StringReader(ActionStore.ActionListToString(Actions.PreMsiActions)))
                {
                    string str = localPropertyReader.ReadLine();
                    while (!String.IsNullOrEmpty(str))
                    {
                        ini.Sections.AddSetting("pre", str);
                        str = localPropertyReader.ReadLine();
                    }
                }

                using (TextReader localPropertyReader = new StringReader(ActionStore.ActionListToString(Actions.PostMsiActions)))
                {
                    string str = localPropertyReader.ReadLine();
                    while (!String.IsNullOrEmpty(str))
                    {
                        ini.Sections.AddSetting("post", str);
                        str = localPropertyReader.ReadLine();
                    }
                }

                #endregion

                #region Write the FeatureSizes

                ini.Sections.AddSection("FeatureSize");
                foreach (KeyValuePair<Guid, long> item in FeatureSizes)
                {
                    // Each entry becomes one setting named by the feature GUID. For example, a
                    // feature of 4096 bytes is stored with the value "4096", and LoadFromString
                    // later uses these keys as the list of features to size.
                    if (!String.IsNullOrEmpty(item.Key.ToString()))
                    {
                        ini.Sections.AddSetting(item.Key.ToString(), item.Value.ToString());
                    }
                }

                #endregion

                #region Write the FeatureStore

                ini.Sections.AddSection("FeatureStore");
                // The package tree (key p) and the tree state (key t) share the FeatureStore
                // section. LoadFromString builds the store from the tree first and applies the
                // state afterwards.
                using (TextReader localPropertyReader = new StringReader(FeatureStore.PackageTreeToString(Features.PackageTree)))
                {
                    string str = localPropertyReader.ReadLine();
                    while (!String.IsNullOrEmpty(str))
                    {
                        ini.Sections.AddSetting("p", str);
                        str = localPropertyReader.ReadLine();
                    }
                }

                using (TextReader localPropertyReader = new StringReader(Features.TreeStateToString()))
                {
                    string str = localPropertyReader.ReadLine();
                    while (!String.IsNullOrEmpty(str))
                    {
                        ini.Sections.AddSetting("t", str);
                        str = localPropertyReader.ReadLine();
                    }
                }

                #endregion

                #region Write the Properties

                ini.Sections.AddSection("Properties");
                // Only the NonBootstrapperProperties subset of the property store is written. The
                // rest of the store is not saved.
                using (TextReader localPropertyReader = new StringReader(PropertyStore.PropertiesToString(Properties.NonBootstrapperProperties)))
                {
                    string str = localPropertyReader.ReadLine();
                    while (!String.IsNullOrEmpty(str))
                    {
                        ini.Sections.AddSetting("p", str);
                        str = localPropertyReader.ReadLine();
                    }
                }

                #endregion

                #region Write the Info array

                ini.Sections.AddSection("Info");
                using (TextReader localPropertyReader = new StringReader(InfoStore.InfoListToString(InfoStore.Info)))
                {
                    string str = localPropertyReader.ReadLine();
                    while (!String.IsNullOrEmpty(str))
                    {
                        ini.Sections.AddSetting("i", str);
                        str = localPropertyReader.ReadLine();
                    }
                }

                #endregion
                
                returnValue = ini.ToString();
            }
            catch (Exception ex)
            {
                // Any failure while building the text, including a store that is still null,
                // records error 1300 and surfaces as InvalidOperationException.
                ErrorStates.ErrorState.PreMsiErrorLevel_3 = (int)Errors.Bootstrapper.Bootstrapper1300;
                Logger.Instance.LogErrorMessage("Cant convert the globals into a string. Exception: \"{0}\".", ex.Message);
                throw new InvalidOperationException("Cant convert the globals into a string.", ex);
            }
            Logger.Instance.LogTraceMessage("Finished saving the global data in a string");
            return returnValue;
        }

        /// <summary>
        /// restore the globals from a string
        /// </summary>
        /// <param name="globalData"></param>
        internal static bool LoadFromString(string globalData)
        {
            // Rebuilds the stores in a fixed order, and each step runs only when the step before
            // it decoded: properties, installer files, pre actions, post actions, package tree,
            // feature sizes, tree state, info. Properties come first because
            // GetLocalCachedMsiFilesForMaintenance reads MsiSeqCount and the ProductCode_Seq
            // values from them. A decode failure returns false, MSI access errors are rethrown,
            // and any other exception is logged and also returns false. Stores assigned before a
            // failure stay assigned.
            Logger.Instance.LogTraceMessage("Loading the global data from a string.");
            bool succeeded = false;
            try
            {
                IniFileHandler ini = new IniFileHandler();

                StringBuilder sb = new StringBuilder();

                // This result is replaced by the property decode result two statements later. Only
                // that later value decides whether the following sections are read.
                succeeded = ini.FromString(globalData); // Decode INI data.

                IDictionary<string, string> curProperties;
                foreach (string propertyLine in ini.GetSection("Properties").AllSettings("p"))
                {
                    sb.AppendLine(propertyLine);
                }
                // The properties are decoded from all p lines of the Properties section joined
                // with line breaks, which reverses the split done in SaveToString.
                succeeded = PropertyStore.PropertiesFromString(sb.ToString(), out curProperties);
                if (succeeded && curProperties != null)
                {
                    Globals.Properties.AddProperties(curProperties);
                    Globals.Properties.AddProperties(curProperties);
                }

                if (succeeded)
                {// Read the InstallerInformation.
                    Section msiFileStoreSection = ini.GetSection("MsiFileStore");
                    sb = new StringBuilder();
                    foreach (string sInstallerInformationLine in msiFileStoreSection.AllSettings("m"))
                    {
                        sb.AppendLine(sInstallerInformationLine);
                    }
                    // The file store is rebuilt from the saved m lines rather than by scanning a
                    // folder as InitFromMsiFiles does.
                    InstallerFiles = new InstallerFileStore(sb.ToString());
                    if (InstallerFiles == null)
                    {
                        ErrorStates.ErrorState.PreMsiErrorLevel_3 = (int)Errors.Bootstrapper.Bootstrapper1300;
                        Logger.Instance.LogErrorMessage("Error collecting InstallerFiles!");
                        succeeded = false;
                        return false;
                    }

                    // Read the ActionStore.
                    Section actionStoreSection = ini.GetSection("ActionStore");

                    sb = new StringBuilder();
                    foreach (string sActionLine in actionStoreSection.AllSettings("pre"))
                    {
                        sb.AppendLine(sActionLine);
                    }
                    SortedList<uint,Action> actions;
                    // The pre actions must decode before a new ActionStore is created. The post
                    // actions then go into that same store.
                    succeeded = ActionStore.ActionListFromString(sb.ToString(), out actions);
                    if (succeeded)
                    {
                        Actions = new ActionStore();
                        Actions.PreMsiActions = actions;

                        sb = new StringBuilder();
                        foreach (string sActionLine in actionStoreSection.AllSettings("post"))
                        {
                            sb.AppendLine(sActionLine);
                        }
                        succeeded = ActionStore.ActionListFromString(sb.ToString(), out actions);
                        if (succeeded)
                        {
                            Actions.PostMsiActions = actions;
                            
                            // read the feature store
                            Section featureStoreSection = ini.GetSection("FeatureStore");
                            sb = new StringBuilder();
                            foreach (string sFeatureLine in featureStoreSection.AllSettings("p"))
                            {
                                sb.AppendLine(sFeatureLine);
                            }
                            PackageTree packageTree;
                            // The package tree is decoded here, but the FeatureStore is created
                            // only once the feature sizes are known, because its constructor takes
                            // both.
                            succeeded = FeatureStore.PackageTreeFromString(sb.ToString(), out packageTree);
                            if (succeeded)
                            {
                                // Create a map of msiProductCode and corresponding local msi files
                                // for each chained product in the bootstrapper.
                                Dictionary<string, string> msiPackageForMaintenance = GetLocalCachedMsiFilesForMaintenance();

                                // Get all required feature IDs from the setup database.
                                IList<string> requiredFeatureIDs = new List<string>();

                                // The required feature IDs are the GUID-shaped keys of the saved
                                // FeatureSize section, each kept once. Repeated keys are only
                                // logged.
                                Logger.Instance.LogTraceMessage("Loading FeatureSize section.");
                                // Read Feature sizes
                                Section featureSizes = ini.GetSection("FeatureSize");
                                if (featureSizes != null)
                                {
                                    Logger.Instance.LogTraceMessage("Loading featureSizes from string.");
                                    foreach (KeyValuePair<string, IList<string>> featureSize in featureSizes.Settings)
                                    {
                                        Guid featureId;
                                        if (!String.IsNullOrEmpty(featureSize.Key) &&
                                            SetupGen.Helpers.MsiGuid.MsiGuid.IsGuid(featureSize.Key, out featureId))
                                        {
                                            if (!requiredFeatureIDs.Contains(featureSize.Key))
                                            {
                                                requiredFeatureIDs.Add(featureSize.Key);
                                            }
                                            else
                                            {
                                                string message = "The feature GUID " + featureSize.Key + " has already been added before.";
                                                Logger.Instance.LogTraceMessage(message);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Without the section no features are required. No sizes are
                                    // queried or restored, and the FeatureStore is built from
                                    // whatever FeatureSizes already holds.
                                    Logger.Instance.LogTraceMessage("Failed loading featureSizes from string.");
                                }

                                // Get the feature sizes for all available msi files.
                                Dictionary<string, long> allFeatureSizes = new Dictionary<string, long>();
                                // Reads the sizes of the required features from each cached
                                // package. The first value seen for a feature is kept unless it is
                                // 0, in which case a later package's value replaces it. For
                                // example, a feature reported as 0 by the first package and as
                                // 4096 by the second ends up at 4096.
                                foreach (KeyValuePair<string, string> productCodeVsMsiFile in msiPackageForMaintenance)
                                {
                                    foreach (KeyValuePair<string, long> featureVsSize in MsiFeatureStore.GetFeatureSizesBySql(productCodeVsMsiFile.Value, requiredFeatureIDs))
                                    {
                                        if (!allFeatureSizes.ContainsKey(featureVsSize.Key))
                                        {
                                            allFeatureSizes.Add(featureVsSize.Key, featureVsSize.Value);
                                        }
                                        else if (allFeatureSizes[featureVsSize.Key] == 0)
                                        {
                                            allFeatureSizes[featureVsSize.Key] = featureVsSize.Value;
                                        }
                                    }
                                }
                                // A package that got no feature installed has no cached package: its
                                // features keep the saved size, which the FeatureStore needs for every package.
                                foreach (string featureId in requiredFeatureIDs)
                                {
                                    if (!allFeatureSizes.ContainsKey(featureId))
                                    {
                                        // The saved text is parsed as a long, so "2048" gives
                                        // 2048. A value that is not numeric throws
                                        // FormatException, and the whole load then returns false.
                                        allFeatureSizes.Add(featureId, long.Parse(featureSizes.Setting(featureId)));
                                    }
                                }

                                // Add calculated feature sizes from msi file to the FeatureSizes store.
                                foreach (KeyValuePair<string, long> featureSize in allFeatureSizes)
                                {
                                    Guid featureId;
                                    // Only keys that parse as GUIDs reach the store. A GUID
                                    // already present in FeatureSizes keeps its earlier size and
                                    // the new value is dropped.
                                    if (SetupGen.Helpers.MsiGuid.MsiGuid.IsGuid(featureSize.Key, out featureId))
                                    {
                                        // Feature: Must not contain already the added feature.
                                        if (!FeatureSizes.ContainsKey(featureId))
                                        {
                                            FeatureSizes.Add(featureId, featureSize.Value);
                                        }
                                        else
                                        {
                                            string message = "The feature size of the feature " + featureId + " has already been inserted.";
                                            Logger.Instance.LogTraceMessage(message);
                                        }
                                    }
                                }

                                // The store receives the shared FeatureSizes map, not the local
                                // allFeatureSizes built above.
                                Features = new FeatureStore(packageTree, FeatureSizes);

                                sb = new StringBuilder();
                                foreach (string sFeatureLine in featureStoreSection.AllSettings("t"))
                                {
                                    sb.AppendLine(sFeatureLine);
                                }
                                // The saved t lines restore the selection state, which is only
                                // possible once the store exists.
                                succeeded = Features.TreeStateFromString(sb.ToString());
                                
                                if (succeeded)
                                {
                                    // Read the Info array.
                                    Section infoSection = ini.GetSection("Info");
                                    sb = new StringBuilder();
                                    foreach (string sInfoLine in infoSection.AllSettings("i"))
                                    {
                                        sb.AppendLine(sInfoLine);
                                    }

                                    IDictionary<string, string> info;
                                    // A failed info decode leaves InfoStore as it was and makes
                                    // the method return false, but the action data below is still
                                    // read.
                                    succeeded = InfoStore.InfoListFromString(sb.ToString(), out info);
                                    if (succeeded)
                                    {
                                        InfoStore = new InfoStore();
                                        InfoStore.Info = info;
                                    }

                                    // If the file store returns an existing local package when
                                    // called with String.Empty, that package's action database
                                    // data is attached to InstallerFiles.
                                    string executableMsiFile = InstallerFiles.GetLocalMsiPackageForMaintenance(String.Empty);
                                    if (!String.IsNullOrEmpty(executableMsiFile) && File.Exists(executableMsiFile))
                                    {
                                        MsiFile msiFile = new MsiFile(executableMsiFile);
                                        InstallerFiles.ActionDbData = msiFile.GetActionDbData();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (MsiAccessException mex)
            {
                // MSI access errors keep their type. LoadGlobalSettings rethrows them unchanged as
                // well.
                ErrorStates.ErrorState.PreMsiErrorLevel_3 = (int)Errors.Bootstrapper.Bootstrapper1300;
                Logger.Instance.LogErrorMessage("Could not instanciate msi file. Exception: \"{0}\".", mex.Message);
                throw;
            }
            catch (Exception ex)
            {
                // Any other exception, for example a FormatException from a saved size, turns into
                // a false result instead of propagating.
                ErrorStates.ErrorState.PreMsiErrorLevel_3 = (int)Errors.Bootstrapper.Bootstrapper1300;
                Logger.Instance.LogErrorMessage("Could not decode the global data. Exception: \"{0}\".", ex.Message);
                succeeded = false;
            }
            if (!succeeded)
            {
                ErrorStates.ErrorState.PreMsiErrorLevel_3 = (int)Errors.Bootstrapper.Bootstrapper1300;
                Logger.Instance.LogErrorMessage("Could not decode the global data.");
                succeeded = false;
            }
            else
            {
                Logger.Instance.LogTraceMessage("Finished loading the global data from a string.");
            }
            return succeeded;
        }

        /// <summary>
        /// Maps each distinct product code listed in the properties MsiSeqCount and
        /// ProductCode_Seq1 to ProductCode_SeqN onto its locally cached MSI path. MsiSeqCount must
        /// exist and parse as an int: null throws ArgumentNullException, and non-numeric text
        /// throws FormatException. For example, MsiSeqCount "3" with Seq1 = A, Seq2 absent and Seq3
        /// = A yields a single lookup for A.
        /// </summary>
        private static Dictionary<string, string> GetLocalCachedMsiFilesForMaintenance()
        {
            Logger.Instance.LogTraceMessage("Getting local cached msi files.");
            Dictionary<string, string> msiPackageForMaintenance = new Dictionary<string, string>();
            IList<string> productCodes = new List<string>();

            string strSequenceCount = Globals.Properties.GetProperty("MsiSeqCount");
            if (strSequenceCount == null)
            {
                Logger.Instance.LogErrorMessage("Could not get sequence count - value is null.");
                throw new ArgumentNullException("sequenceCount");
            }

            // Read the property for sequence count
            int sequenceCount = int.Parse(strSequenceCount);
            Logger.Instance.LogTraceMessage("Sequence counter is: {0}", sequenceCount);

            // Indices are 1-based and inclusive. A count of 0 or below skips the loop, and the
            // method returns an empty map.
            for (int index = 1; index <= sequenceCount; index++)
            {
                // Property names are built by appending the index, so index 2 reads
                // "ProductCode_Seq2".
                string propertyNameToRead = string.Format("{0}{1}", "ProductCode_Seq", index);
                string msiProductCode = Globals.Properties.GetProperty(propertyNameToRead);
                Logger.Instance.LogTraceMessage("Sequence property is: {0}", propertyNameToRead);
                if (msiProductCode != null)
                {
                    if (!productCodes.Contains(msiProductCode))
                    {
                        productCodes.Add(msiProductCode);
                    }
                    else
                    {
                        string message = "Trying to add product code " + msiProductCode + " more than one time.";
                        Logger.Instance.LogTraceMessage(message);
                    }
                }
            }

            foreach (string msiProductCode in productCodes)
            {
                // Read the locally cached msi path and save in a dictionary.
                string localCachedMsiFile = InstallerFiles.GetLocalMsiPackageForMaintenance(msiProductCode);

                // Null or empty paths are skipped, so a product without a cached package is absent
                // from the result. LoadFromString then falls back to the saved sizes for its
                // features.
                if (!string.IsNullOrEmpty(localCachedMsiFile))
                {
                    Logger.Instance.LogTraceMessage("Local package for msiProdutCode {0} is: {1}", msiProductCode, localCachedMsiFile);
                    if (!msiPackageForMaintenance.ContainsKey(msiProductCode))
                    {
                        msiPackageForMaintenance.Add(msiProductCode, localCachedMsiFile);
                    }
                    else
                    {
                        string message = "Trying to associate local file " + localCachedMsiFile + " more than one time with product code " + msiProductCode + ".";
                        Logger.Instance.LogTraceMessage(message);
                    }
                }
            }
            return msiPackageForMaintenance;
        }

        /// <summary>
        /// reset the globals
        /// </summary>
        internal static void ClearGlobals()
        {
            // Resets the instance stores and the init guard, and replaces the property store with
            // a fresh one holding only the defaults. FeatureSizes, CustomPropertyStore, the two
            // size values and the temp copy path are left as they are.
            InstallerFiles = null;
            Features = null;
            // The new store must exist before AddDefaultProperties runs, because that method
            // writes into Globals.Properties.
            Properties = new PropertyStore();
            AddDefaultProperties();
            Actions = null;
            InfoStore = null;
            GlobalsInitialized = false;
        }

        /// <summary>
        /// Performs the same reset as ClearGlobals but keeps the current property store. Properties
        /// gathered so far survive, and the next init call adds to them.
        /// </summary>
        internal static void ClearInstanceInfos()
        {
            InstallerFiles = null;
            Features = null;
            Actions = null;
            InfoStore = null;
            GlobalsInitialized = false;
        }

        /// <summary>
        /// Creates the GlobalActions from the Msi files.
        /// </summary>
        private static void CreateGlobalActionStoreFromMsiFiles()
        {
            // Uses the actions of the first installer file only. Actions from the other files are
            // not merged.
            Actions = InstallerFiles.InstallerFiles[0].Actions;
        }

        /// <summary>
        /// Create the Global Feature Store from the respective Msi files.
        /// </summary>
        private static void CreateGlobalFeatureStoreFromMsiFiles()
        {
            // FeatureStore: Create or replace old one.
            try
            {
                // Builds the size map from every installer file. For a GUID found in more than one
                // file, the first file's size is kept, and features whose ID yields no GUID are
                // skipped. The map is local and goes only into the new FeatureStore, not into the
                // static FeatureSizes.
                Logger.Instance.LogTraceMessage("Creating global FeatureStore");

                // FeatureSize: Must not contain already the added feature.
                Dictionary<Guid, long> featureSizes = new Dictionary<Guid, long>();

                foreach (InstallerFile msiFile in InstallerFiles.InstallerFiles)
                {
                    Logger.Instance.LogTraceMessage("Collecting feature sizes from msi file \"{0}\".",
                                                    msiFile.MsiFileInfo.FullName);
                    foreach (MsiFeature msiFeature in msiFile.MsiFeatures.Features)
                    {
                        Guid featureGuid;
                        if (MsiFeature.FeatureIdToGuid(msiFeature.FeatureID, out featureGuid))
                        {
                            if (!featureSizes.ContainsKey(featureGuid))
                            {
                                featureSizes.Add(featureGuid, msiFeature.Size);
                                Logger.Instance.LogTraceMessage("Feature \"{0}\", size {1} bytes.",
                                                                msiFeature.FeatureID, msiFeature.Size);
                            }
                            else
                            {
                                Logger.Instance.LogTraceMessage("Feature \"{0}\": size already collected.",
                                                                msiFeature.FeatureID);
                            }
                        }
                        else
                        {
                            Logger.Instance.LogTraceMessage("Feature \"{0}\" without embedded Guid will be ignored. Size: {1} bytes.",
                                                            msiFeature.FeatureID, msiFeature.Size);
                        }
                    }
                }
                // The package tree is deserialized from the file store's PackageDbData. Any
                // failure in this method is logged with error 1300 and rethrown as
                // MsiAccessException.
                Features = new FeatureStore(PackageTree.DeSerializePackageTree(InstallerFiles.PackageDbData), featureSizes);
            }
            catch (Exception ex)
            {
                ErrorStates.ErrorState.PreMsiErrorLevel_3 = (int)Errors.Bootstrapper.Bootstrapper1300;
                Logger.Instance.LogErrorMessage("Could not create the global feature store. Exception: \"{0}\".",
                                                ex.Message);
                Logger.Instance.LogErrorMessage("Stack trace: {0}", Logger.Instance.GetFullStackTrace(ex));
                throw new MsiAccessException("Could not create the global feature store.", ex);
            }
        }

        /// <summary>
        /// Create the Global Property Store from the respective Msi files.
        /// </summary>
        private static void CreateGlobalPropertyStoreFromMsiFiles()
        {
            // fill the cache from the msipackages and override the transformations
            Logger.Instance.LogTraceMessage("Filling the global property store:");
            // Each installer file contributes in turn: its main product code if none is set yet,
            // its transformation settings, a mandatory CreationTimestamp check, and all of its
            // special properties. A file with no CreationTimestamp or a blank one throws, and so
            // does a main product code that is not a GUID. After the loop, at least one file must
            // have supplied MAINPRODUCTCODE.
            foreach (InstallerFile msiFile in InstallerFiles.InstallerFiles)
            {
                Logger.Instance.LogTraceMessage("Reading properties from msi file \"{0}\".", msiFile.MsiFileInfo.Name);
                string msiMainProdCode;
                string msiTransformationEnabled;
                string msiCreationTimeStamp;
                if (!msiFile.MsiPropertyStore.Properties.TryGetValue("MAINPRODUCTCODE", out msiMainProdCode))
                {
                    Logger.Instance.LogWarningMessage("MSI file \"{0}\" contains no main product code.", 
                        msiFile.MsiFileInfo.FullName);
                }
                else
                {
                    // Only the first file that has the property sets the product code. Values in
                    // later files are ignored.
                    if (!Properties.Contains("MAINPRODUCTCODE"))
                    {
                        Logger.Instance.LogTraceMessage("Original main product code: \"{0}\".", msiMainProdCode);
                        try
                        {
                            Guid mainProdCode = new Guid(msiMainProdCode);
                            // The code is normalized to the braced upper-case form, so a
                            // lower-case value without braces becomes
                            // "{XXXXXXXX-XXXX-XXXX-XXXX-XXXXXXXXXXXX}" in upper case.
                            msiMainProdCode = mainProdCode.ToString("B").ToUpper();
                            Logger.Instance.LogTraceMessage("Normalized main product code: \"{0}\".", 
                                msiMainProdCode);
                        }
                        catch (Exception ex)
                        {
                            ErrorStates.ErrorState.PreMsiErrorLevel_3 = (int)Errors.Bootstrapper.Bootstrapper1300;
                            Logger.Instance.LogErrorMessage("The main product code property is not a valid Guid. Exception: \"{0}\".",  ex.Message);
                            Logger.Instance.LogErrorMessage("Stack trace: {0}", Logger.Instance.GetFullStackTrace(ex));
                            // An unparsable code becomes an empty string, so the check below
                            // throws InvalidOperationException for this file.
                            msiMainProdCode = string.Empty;
                        }
                        if (String.IsNullOrEmpty(msiMainProdCode))
                        {// Is required
                            Logger.Instance.LogErrorMessage("Invalid main product code in MSI file \"" + msiFile.MsiFileInfo.FullName + "\".");
                         throw new InvalidOperationException("Invalid main product code in MSI file \"" + msiFile.MsiFileInfo.FullName + "\".");
                        }

                        Globals.Properties.AddProperty("MAINPRODUCTCODE", msiMainProdCode);
						Globals.Properties.AddProperty("MAINPRODUCTCODE", msiMainProdCode);
                       
                        string mainProdCodeString = Globals.Properties.GetProperty("MAINPRODUCTCODE");
                        char[] charsToRemove = new char[] { '{', '}' };
                        // As in LoadGlobalSettings, CLEANMAINPRODUCTCODE is the normalized code
                        // with the braces removed.
                        mainProdCodeString = mainProdCodeString.Trim(charsToRemove);
                        Globals.Properties.AddProperty("CLEANMAINPRODUCTCODE", (mainProdCodeString.ToUpper()));
                    }
                }

                if (msiFile.MsiPropertyStore.Properties.TryGetValue("Transformations", out msiTransformationEnabled))
                {
                    if (!string.IsNullOrEmpty(msiTransformationEnabled))
                    {
                        // Transformations are enabled by "1" or by "true" in any casing. Any other
                        // value leaves this file's transformation properties unset.
                        if ("1" == msiTransformationEnabled ||
                            "true" == msiTransformationEnabled.ToLower())
                        {
                            Logger.Instance.LogTraceMessage("Transformations are enabled.");
                            Globals.Properties.AddProperty("Transformations", "1");
                            Globals.Properties.AddProperty("Transformations", "1");
                            string msiTransformationsNamePrefix;
                            if (msiFile.MsiPropertyStore.Properties.TryGetValue("TransformationsNamePrefix",
                                                                               out msiTransformationsNamePrefix))
                            {
                                if (!string.IsNullOrEmpty(msiTransformationsNamePrefix))
                                {
                                    Logger.Instance.LogTraceMessage("Transformation name prefix found: \"{0}\".", msiTransformationsNamePrefix);
                                    Globals.Properties.AddProperty("TransformationsNamePrefix",
                                                               msiTransformationsNamePrefix);
                                    Globals.Properties.AddProperty("TransformationsNamePrefix",
                                                               msiTransformationsNamePrefix);
                                }
                                else
                                {
                                    msiTransformationsNamePrefix = null;
                                }
                            }
                            // Falls back to the prefix "_Set " when the file gives an empty
                            // prefix, or none at all under the usual TryGetValue convention.
                            if (msiTransformationsNamePrefix == null)
                            {
                                Globals.Properties.AddProperty("TransformationsNamePrefix", 
                                    "_Set ");
                                Globals.Properties.AddProperty("TransformationsNamePrefix", 
                                    "_Set ");
                            }
                        }
                    }
                }
                if (msiFile.MsiPropertyStore.Properties.TryGetValue("CreationTimestamp", 
                    out msiCreationTimeStamp))
                {
                    // IsNullOrWhiteSpace also rejects values that contain only spaces, such as "
                    // ".
                    if (string.IsNullOrWhiteSpace(msiCreationTimeStamp))
                    {
                        Logger.Instance.LogErrorMessage("CreationTimestamp in MSI file is null or whitespace.");
                        throw new InvalidOperationException("CreationTimestamp in MSI file is null or whitespace.");
                    }
                    else
                    {
                        Logger.Instance.LogInfoMessage("CreationTimestamp in MSI file is <" + msiCreationTimeStamp + ">.");
                    }
                }
                else
                {
                    // A missing timestamp sets error 1300 here. The whitespace case above relies
                    // on the catch in InitFromMsiFiles to set it.
                    ErrorStates.ErrorState.PreMsiErrorLevel_3 = (int)Errors.Bootstrapper.Bootstrapper1300;
                    Logger.Instance.LogErrorMessage("MSI file does not contain a CreationTimestamp.");
                    throw new InvalidOperationException("MSI file does not contain a CreationTimestamp.");
                }

                // Store special properties into the global property store
                foreach (KeyValuePair<string, string> property in msiFile.MsiPropertyStore.SpecialProperties)
                {
                    // Special properties are copied from every file, in the order the file store
                    // lists the files.
                    Globals.Properties.AddProperty(property.Key, property.Value);
                    Globals.Properties.AddProperty(property.Key, property.Value);
                }
            }

            // Checked once after all files, so a single file with a valid code is enough.
            if (!Properties.Contains("MAINPRODUCTCODE"))
            {
                ErrorStates.ErrorState.PreMsiErrorLevel_3 = (int)Errors.Bootstrapper.Bootstrapper1300;
                Logger.Instance.LogErrorMessage("None of the MSI files contains a valid main product code.");
                throw new InvalidOperationException("None of the MSI files contains a valid main product code.");
            }
        }
        
        /// <summary>
        /// Create the Global Info Store from the respective Msi files.
        /// </summary>
        private static void CreateGlobalInfoStoreFromMsiFiles()
        {
            // Takes the info store of the first file only. LoadFromString decodes the saved Info
            // section instead.
            InfoStore = InstallerFiles.InstallerFiles[0].InfoStore;
        }

        /// <summary>
        /// Create the Custom Property Store from the respective Msi files.
        /// </summary>
        private static void CreateGlobalCustomPropertyStoreFromMsiFiles()
        {
            // Uses only the first file's custom property store. InitFromMsiFiles later adds its
            // Info entries to the shared properties when Info is not null.
            CustomPropertyStore = InstallerFiles.InstallerFiles[0].CustomPropertyStore;
        }
        
        /// <summary>
        /// Reads the DefaultTargetDir from the XML file.
        /// </summary>
        internal static void ReadDefaultTargetDir()
        {
            // Runs only when DSTARGETDIR is already set, and then replaces it with the value from
            // SetupInfo.xml in the MsiSearchPath folder. The file path is built by plain
            // concatenation, so MsiSearchPath must end with a separator: "C:\Setup\" gives
            // "C:\Setup\SetupInfo.xml".
            if (Globals.Properties.Contains("DSTARGETDIR"))
            {
                // generate filepath to SetupInfo.xml
                string searchPath = Globals.Properties.GetProperty("MsiSearchPath");
                string bootstrapperTarget = Globals.Properties.GetProperty("DSTARGETDIR");
                searchPath += "SetupInfo.xml";

                // if file exists, load it 
                FileInfo fileInfo = new FileInfo(searchPath);
                if (!fileInfo.Exists)
                {
                    string errorMessage = "File " + searchPath + " does not exist.";
                    ErrorStates.ErrorState.PreMsiErrorLevel_3 = (int)Errors.Bootstrapper.Bootstrapper1300;
                    throw new Exceptions.BootstrapperException(errorMessage);
                }
                XmlDocument doc = new XmlDocument();
                try
                {
                    // The file is read as UTF-8 text and parsed with LoadXml. Only XmlException is
                    // translated into BootstrapperException; other read errors propagate as they
                    // are.
                    Encoding fileEncoding = Encoding.GetEncoding("UTF-8");
                    using (StreamReader strReader = new StreamReader(fileInfo.FullName , fileEncoding))
                    {
                        doc.LoadXml(strReader.ReadToEnd());
                    }
                }
                catch (XmlException ex)
                {
                    ErrorStates.ErrorState.PreMsiErrorLevel_3 = (int)Errors.Bootstrapper.Bootstrapper1300;
                    throw new Exceptions.BootstrapperException("Error loading SetupInfo.xml - xml is not valid: " + ex.Message);
                }

                XmlElement xmlStart = doc.DocumentElement;
                if (xmlStart == null)
                {
                    ErrorStates.ErrorState.PreMsiErrorLevel_3 = (int)Errors.Bootstrapper.Bootstrapper1300;
                    throw new Exceptions.BootstrapperException("Error loading SetupInfo.xml - root element is null!");
                }
                if (xmlStart.Attributes == null)
                {
                    ErrorStates.ErrorState.PreMsiErrorLevel_3 = (int)Errors.Bootstrapper.Bootstrapper1300;
                    throw new Exceptions.BootstrapperException("Error loading SetupInfo.xml - Attributes are null!");
                }

                // Both attributes are read from the root element and must be present. A missing
                // one throws BootstrapperException with error 1300.
                XmlAttribute xmlTargetBaseDir = xmlStart.Attributes["DefaultTargetBaseDir"];
                if (xmlTargetBaseDir == null)
                {
                    ErrorStates.ErrorState.PreMsiErrorLevel_3 = (int)Errors.Bootstrapper.Bootstrapper1300;
                    throw new Exceptions.BootstrapperException("Error loading SetupInfo.xml - DefaultTargetBaseDir is null!");
                }
                XmlAttribute xmlTargetDir = xmlStart.Attributes["DefaultTargetDir"];
                if (xmlTargetDir == null)
                {
                    ErrorStates.ErrorState.PreMsiErrorLevel_3 = (int)Errors.Bootstrapper.Bootstrapper1300;
                    throw new Exceptions.BootstrapperException("Error loading SetupInfo.xml - DefaultTargetDir is null!");
                }
                if (String.IsNullOrEmpty(xmlTargetDir.InnerText))
                {
                    ErrorStates.ErrorState.PreMsiErrorLevel_3 = (int)Errors.Bootstrapper.Bootstrapper1300;
                    throw new Exceptions.BootstrapperException("Error loading SetupInfo.xml - DefaultTargetDir is empty!");
                }
                // A leading backslash is rejected because Path.Combine returns the second part
                // alone when it is rooted, which would drop the base directory.
                if (xmlTargetDir.InnerText.StartsWith("\\"))
                {
                    ErrorStates.ErrorState.PreMsiErrorLevel_3 = (int)Errors.Bootstrapper.Bootstrapper1300;
                    throw new Exceptions.BootstrapperException("Error loading SetupInfo.xml - DefaultTargetDir must not start with backslash!");
                }

                // After the checks above, only an empty DefaultTargetBaseDir reaches the warning
                // branch, and that branch keeps the existing DSTARGETDIR value.
                if (!String.IsNullOrEmpty(xmlTargetBaseDir.InnerText) &&
                    !String.IsNullOrEmpty(xmlTargetDir.InnerText))
                {
                    string firstPart = VariablePattern.ReplaceVariables(xmlTargetBaseDir.InnerText);
                    string secondPart = VariablePattern.ReplaceVariables(xmlTargetDir.InnerText);
                    // Both parts get variable substitution first. For example, "C:\Apps\" and
                    // "Tool\Bin" combine to "C:\Apps\Tool\Bin".
                    bootstrapperTarget = System.IO.Path.Combine(firstPart, secondPart);
                    Globals.Properties.AddProperty("DSTARGETDIR", bootstrapperTarget);
                }
                else
                {
                    Logger.Instance.LogWarningMessage("DefaultTargetBaseDir or DefaultTargetDir in SetupInfo.xml is empty. Ignoring this data for Default Target dir!");
                }
            }
        }


        /// <summary>
        /// Reads the release version from the XML file.
        /// </summary>
        private static void ReadReleaseVersion()
        {
            // Seeds the default "7.0", so RELEASEVERSION exists even when SetupInfo.xml has no
            // ReleaseVersion attribute.
            Globals.Properties.AddProperty("RELEASEVERSION", "7.0");

            // generate filepath to SetupInfo.xml
            string searchPath = Globals.Properties.GetProperty("MsiSearchPath");
            // Built by concatenation as in ReadDefaultTargetDir, so MsiSearchPath must end with a
            // separator.
            searchPath += "SetupInfo.xml";

            // if file exists, load it 
            FileInfo fileInfo = new FileInfo(searchPath);
            if (!fileInfo.Exists)
            {
                string errorMessage = "File " + searchPath + " does not exist.";
                ErrorStates.ErrorState.PreMsiErrorLevel_3 = (int)Errors.Bootstrapper.Bootstrapper1300;
                throw new Exceptions.BootstrapperException(errorMessage);
            }
            XmlDocument doc = new XmlDocument();
            try
            {
                Encoding fileEncoding = Encoding.GetEncoding("UTF-8");
                using (StreamReader strReader = new StreamReader(fileInfo.FullName, fileEncoding))
                {
                    doc.LoadXml(strReader.ReadToEnd());
                }
            }
            catch (XmlException ex)
            {
                ErrorStates.ErrorState.PreMsiErrorLevel_3 = (int)Errors.Bootstrapper.Bootstrapper1300;
                throw new Exceptions.BootstrapperException("Error loading SetupInfo.xml - xml is not valid: " + ex.Message);
            }

            XmlAttribute xmlReleaseVersion = doc.DocumentElement.Attributes["ReleaseVersion"];
            if (xmlReleaseVersion != null)
            {
                // An empty attribute value is stored as it is, while the folder paths below still
                // use "7.0" in that case.
                Globals.Properties.AddProperty("RELEASEVERSION", xmlReleaseVersion.InnerText);
            }


            string helpDeskFolder = Globals.Properties.GetProperty("CommonFiles64Folder");
            string version = "7.0";
            // The version used in the paths falls back to "7.0" when the attribute is absent or
            // empty.
            if (xmlReleaseVersion != null && xmlReleaseVersion.InnerText != string.Empty)
            {
                version = xmlReleaseVersion.InnerText;
            }

            // For example, a CommonFiles64Folder of "C:\Program Files\Common Files\" and version
            // 7.0 gives "C:\Program Files\Common Files\torneTec\Help 7.0".
            helpDeskFolder = System.IO.Path.Combine(helpDeskFolder, "torneTec\\Help " + version);
            Globals.Properties.AddProperty("DSDOKUTARGET", helpDeskFolder);

            string desktopFolder = ShortcutHelpers.GetAllUsersProgramFolder();
            // With version 7.0 this gives "<program menu folder>\HelpDesk\HelpDesk 7.0", stored as
            // HELPDESKPROGRAMFOLDER.
            desktopFolder = System.IO.Path.Combine(desktopFolder, "HelpDesk", "HelpDesk " + version);
            Globals.Properties.AddProperty("HELPDESKPROGRAMFOLDER", desktopFolder);
        }

        /// <summary>
        /// add all default properties
        /// </summary>
        private static void AddDefaultProperties()
        {
            #region OS specific defaults
                
            // Takes the third and fourth characters of the InstallLanguage registry value, so
            // "1234" gives "34". A missing key, a missing value (default "0000"), a non-string
            // value, or a value shorter than four characters all end with "00".
            string msiCodePage = "00";
            try
            {
                // use the installed language as default
                RegistryKey rkey;
                rkey = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Control\Nls\Language");
                if (rkey != null)
                {
                    msiCodePage = (String)rkey.GetValue("InstallLanguage", "0000");
                    msiCodePage = msiCodePage.Substring(2, 2);
                }
            }
            catch (Exception)
            {
                msiCodePage = "00";
            }
            Globals.Properties.AddDefaultProperty("OSInstallLanguageId", msiCodePage);

            // OS properties
            SetupGen.Helpers.SystemInfo.OsInformation osInfo = new SetupGen.Helpers.SystemInfo.OsInformation();
            string osString = SetupGen.Helpers.OsInfo.GetOSString();
            MsiVersion osVersion = new MsiVersion(osInfo.Version);
            Globals.Properties.AddDefaultProperty("OSName", osString);
            Globals.Properties.AddDefaultProperty("OSVersionMajor", osVersion.MajorVersion.ToString());
            Globals.Properties.AddDefaultProperty("OSVersionMinor", osVersion.MinorVersion.ToString());
            Globals.Properties.AddDefaultProperty("OSVersionBuild", osVersion.BuildNumber.ToString());
            Globals.Properties.AddDefaultProperty("OSVersionRevision", osVersion.RevisionNumber.ToString());
            int osBitSize = SetupGen.Helpers.OsInfo.GetOsBitSize();
            // OSBitSize is stored only when the helper reports a nonzero size.
            if (osBitSize != 0)
            {
                Globals.Properties.AddDefaultProperty("OSBitSize", osBitSize.ToString());
            }
            // RunningBootstrapperPath is the folder of the running executable. The same folder is
            // the fallback search path below.
            Globals.Properties.AddDefaultProperty("RunningBootstrapperPath", System.Windows.Forms.Application.StartupPath);

            #endregion

            #region Command line arguments
            
            // The --searchpath value is resolved to an absolute path through DirectoryInfo, so a
            // relative "setup" becomes a path under the current directory. If DirectoryInfo
            // rejects the text, the raw text is kept. Without the option, the executable's folder
            // is used.
            if (!string.IsNullOrEmpty(CommandLineOptions.MsCmdLineArgs.CmdParams["--searchpath"]))
            {
                DirectoryInfo realSearchPath = null;
                try
                {
                    // convert to real path
                    realSearchPath = new DirectoryInfo(CommandLineOptions.MsCmdLineArgs.CmdParams["--searchpath"]);
                }
                catch
                { }
                if (realSearchPath != null)
                {
                    // Trace log 
                    if (!realSearchPath.FullName.Equals(CommandLineOptions.MsCmdLineArgs.CmdParams["--searchpath"]))
                    {
                        Logger.Instance.LogTraceMessage("Resolve \"" 
                            + CommandLineOptions.MsCmdLineArgs.CmdParams["--searchpath"] 
                            + "\" to \"" + realSearchPath.FullName + "\"");
                    }
                    Globals.Properties.AddDefaultProperty("SearchPath", realSearchPath.FullName);
                }
                else
                {
                    Globals.Properties.AddDefaultProperty("SearchPath", CommandLineOptions.MsCmdLineArgs.CmdParams["--searchpath"]);
                }
            }
            else
            {
                Globals.Properties.AddDefaultProperty("SearchPath", System.Windows.Forms.Application.StartupPath);
            }
            // The log directory is taken from Helpers.LoggingDirFullName.
            Globals.Properties.AddDefaultProperty("_BsLogTMPDir", Helpers.LoggingDirFullName);
            #endregion
            
            #region Special folder defaults

            string specialFolderPath;
            // Folder properties are made to end with a path separator, so other values can append
            // names to them directly.
            specialFolderPath = SetupGen.Helpers.Filesystem.EndWithPathSeperator(
                System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles));
            Globals.Properties.AddDefaultProperty("ProgramFilesFolder", specialFolderPath);
            
            specialFolderPath = SetupGen.Helpers.Filesystem.EndWithPathSeperator(System.Environment.GetEnvironmentVariable("ProgramW6432"));
            
            // ProgramFiles64Folder is added only when the result is non-empty, while
            // CommonFiles64Folder below is added without that check.
            if (!string.IsNullOrEmpty(specialFolderPath))
            {
                Globals.Properties.AddDefaultProperty("ProgramFiles64Folder", specialFolderPath);
            }

            specialFolderPath = SetupGen.Helpers.Filesystem.EndWithPathSeperator(
                ShortcutHelpers.GetAllUsersDesktopFolder());
            Globals.Properties.AddDefaultProperty("DesktopFolder", specialFolderPath);

            specialFolderPath = SetupGen.Helpers.Filesystem.EndWithPathSeperator(
                ShortcutHelpers.GetAllUsersProgramFolder());
            Globals.Properties.AddDefaultProperty("ProgramMenuFolder", specialFolderPath);
            
            specialFolderPath = SetupGen.Helpers.Filesystem.EndWithPathSeperator(
                Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles));
            Globals.Properties.AddDefaultProperty("CommonFilesFolder", specialFolderPath);

            specialFolderPath = SetupGen.Helpers.Filesystem.EndWithPathSeperator(
                System.Environment.GetEnvironmentVariable("CommonProgramW6432"));
            // ReadReleaseVersion combines this value with the versioned help folder name to
            // produce DSDOKUTARGET.
            Globals.Properties.AddDefaultProperty("CommonFiles64Folder", specialFolderPath);

            specialFolderPath = SetupGen.Helpers.Filesystem.EndWithPathSeperator(
                Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData));
            Globals.Properties.AddDefaultProperty("CommonAppDataFolder", specialFolderPath);

            specialFolderPath = SetupGen.Helpers.Filesystem.EndWithPathSeperator(
                Environment.GetFolderPath(Environment.SpecialFolder.System));
            Globals.Properties.AddDefaultProperty("SystemFolder", specialFolderPath);

            // TempFolder is the current user's temp path, also ending with a separator.
            specialFolderPath = SetupGen.Helpers.Filesystem.EndWithPathSeperator(System.IO.Path.GetTempPath());
            Globals.Properties.AddDefaultProperty("TempFolder", specialFolderPath);

            #endregion
        }

        #endregion Methods
    }
}
