/*
 * Finds, installs, removes and repairs a set of Windows Installer packages, each operation running
 * as one MSI transaction. The search constructor scans a folder tree, places each package by its
 * MsiInstallSequence value into matching slots of two lists, and publishes product codes into
 * Globals.Properties. The string constructor rebuilds only the info list from text written by
 * InstallerFileInfoListToString. Install, Uninstall and RepairInstalledFeatures are static and
 * reach package data through Globals.InstallerFiles. They wrap per-package calls between begin and
 * end of the transaction, send progress text over the pipe, and report failures through ErrorState
 * and property flags.
 */
using torneTec.SetupGen.Bootstrapper.ErrorStates;
using torneTec.SetupGen.Helpers;
using torneTec.SetupGen.Helpers.Arp;
using torneTec.SetupGen.Helpers.Communication;
using torneTec.SetupGen.Helpers.MsInstallerInterface;
using torneTec.SetupGen.Helpers.MsiFileAccess;
using torneTec.SetupGen.Helpers.MsiGuid;
using torneTec.SetupGen.Helpers.Parser;
using torneTec.SetupGen.Helpers.Progress;
using torneTec.SetupGen.Logging;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

namespace torneTec.SetupGen.Bootstrapper.DataStores
{
    /// <summary>
    /// An instance carries the scanned package lists and the database bytes of the sequence-1
    /// package. The static install, uninstall and repair methods have no instance of their own and
    /// read package data through Globals.InstallerFiles instead.
    /// </summary>
    public class InstallerFileStore
    {
        /// <summary>
        /// Indexed by install sequence minus one. The search constructor first adds one null per
        /// found file, then stores each opened InstallerFile in its slot. The string constructor
        /// leaves this list empty, so only a store built from a folder scan has InstallerFile
        /// objects, and their MSI databases are already closed when the constructor returns.
        /// </summary>
        IList<InstallerFile> m_InstallerFiles = new List<InstallerFile>();
        /// <summary>
        /// Uses the same slot layout as m_InstallerFiles, with one InstallerFileInfo per package.
        /// Iterating it therefore walks the packages in ascending install sequence, which is the
        /// order Install runs them in and InstallerFileInfoListToString writes them in. A store
        /// built from a string holds records in the order of the text instead.
        /// </summary>
        IList<InstallerFileInfo> m_InstallerFileInfos = new List<InstallerFileInfo>();

        #region keep bytes
        /// <summary>
        /// Copied from the sequence-1 package through GetPackageDbData while the search constructor
        /// processes that file. It stays null for a store built from a string.
        /// </summary>
        byte[] m_PackageDbData;
        /// <summary>
        /// Taken from the same sequence-1 package through GetActionDbData, at the same moment as
        /// the package database bytes.
        /// </summary>
        byte[] m_ActionDbData;
        #endregion

        /**************************************************************************
        *   internal language
        * ************************************************************************/
        #region internal language elements
        internal IList<InstallerFile> InstallerFiles { get { return m_InstallerFiles; } }
        internal IList<InstallerFileInfo> InstallerFileInfos
        {
            get
            {
                return m_InstallerFileInfos;
            }

            private set
            {
                m_InstallerFileInfos = value;
            }
        }

        internal byte[] PackageDbData
        {
            get
            {
                return m_PackageDbData;
            }

            private set
            {
                m_PackageDbData = value;
            }
        }

        internal byte[] ActionDbData
        {
            get
            {
                return m_ActionDbData;
            }

            set
            {
                m_ActionDbData = value;
            }
        }

        #endregion internal language elements

        /**************************************************************************
         *   InstallerFiles Class
         * ************************************************************************/
        /// <summary>
        /// A struct holding information about MSI files to be installed.
        /// </summary>
        public class InstallerFileInfo
        {
            /// <summary>
            /// FeatureGuids and FeatureIds are parallel lists. The search constructor adds to both
            /// in the same step, so index i in each names the same MSI feature, and
            /// CollectFeaturesToInstall maps a requested GUID to its feature id through that shared
            /// index. Only features whose id FeatureIdToGuid accepts appear in either list.
            /// </summary>
            string pathName;
            string productCode;
            /// <summary>
            /// The 1-based position of the package in the install order. In the search constructor
            /// it equals the slot index plus one and lies between 1 and the number of files found.
            /// </summary>
            uint installSequence;
            IList<Guid> featureGuids;
            IList<string> featureIds;

            internal string PathName
            {
                get
                {
                    return pathName;
                }

                set
                {
                    pathName = value;
                }
            }

            internal string ProductCode
            {
                get
                {
                    return productCode;
                }

                set
                {
                    productCode = value;
                }
            }

            internal uint InstallSequence
            {
                get
                {
                    return installSequence;
                }

                set
                {
                    installSequence = value;
                }
            }

            internal IList<Guid> FeatureGuids
            {
                get
                {
                    return featureGuids;
                }

                set
                {
                    featureGuids = value;
                }
            }

            internal IList<string> FeatureIds
            {
                get
                {
                    return featureIds;
                }

                set
                {
                    featureIds = value;
                }
            }



            /// <summary>
            /// Leaves every field null. Callers set the path, the product code, the sequence and
            /// both feature lists before the record reaches CollectFeaturesToInstall or
            /// InstallerFileInfoListToString, which read the lists without null checks.
            /// </summary>
            public InstallerFileInfo()
            {
            }

        }//---------------------------------------------------------------

        /**************************************************************************
         *   InstallerFiles
         * ************************************************************************/
        #region InstallerFiles
        internal InstallerFileStore(string searchPath, string wildcard)
        {
            // Both arguments go straight to Directory.GetFiles. An empty value is rejected here as
            // ArgumentNullException before anything is logged or scanned.
            if (string.IsNullOrEmpty(searchPath))
            {
                throw new ArgumentNullException("searchPath", "searchPath must not be empty.");
            }
            if (string.IsNullOrEmpty(wildcard))
            {
                throw new ArgumentNullException("wildcard", "wildcard must not be empty.");
            }

            Logger.Instance.LogTraceMessage("Collecting MSI files from path \"{0}\", MSI wildcard: \"{1}\"",
                searchPath, wildcard);

            // Declared outside the try so that the per-file loop below can use the result. The
            // catch always throws, so the loop never sees the variable unassigned.
            string[] fileNames;
            try
            {
                // NOTE: all directories from(!) startDirectory are searched!
                // Therefore adding another dot to the ProductCode will result in an error!
                // (Because changing the global "Instance" property (to x.y.0.2) would
                // mean that also the first installation (x.y.0.1) is uninstalled.)
                fileNames = Directory.GetFiles(searchPath, wildcard, SearchOption.AllDirectories);

                // Pre-sizing both lists with nulls lets files arrive in any directory order and
                // still land at index sequence-1. With n files, each accepted file must carry a
                // distinct sequence in 1..n, so after a full pass every slot holds exactly one
                // entry. For example, three files numbered 2, 3 and 1 fill slots 1, 2 and 0.
                for (int ii = 0; ii < fileNames.Length; ii++)
                {
                    InstallerFiles.Add(null);
                    InstallerFileInfos.Add(null);
                }

                Logger.Instance.LogTraceMessage("Found the following MSI files:");
                foreach (string fileName in fileNames)
                {
                    Logger.Instance.LogTraceMessage("    {0}", fileName);
                }
            }
            catch (Exception e)
            {
                // Any failure of the directory scan, such as a missing folder or denied access,
                // sets the pre-MSI error level. The exception is then rethrown wrapped as
                // MsiAccessException, with the original kept as its inner exception.
                ErrorState.PreMsiErrorLevel_3 = -100;
                Logger.Instance.LogErrorMessage("Error collecting MSI files in path \"{0}{1}\", exception: \"{2}\".",
                    searchPath, wildcard,
                    e.Message);
                Logger.Instance.LogErrorMessage("Stack trace: {0}", Logger.Instance.GetFullStackTrace(e));
                throw new MsiAccessException("Error collecting MSI files in path \"" + searchPath + wildcard + "\".", e);
            }
            // Each file is opened, validated and recorded in turn. The first invalid file aborts
            // the whole constructor with an exception, so a partly filled store is never handed
            // back to the caller.
            foreach (string fileName in fileNames)
            {
                Logger.Instance.LogTraceMessage("Processing MSI file \"{0}\".", fileName);
                InstallerFile installerFile = null;

                try
                {
                    // InstallerFile reads the MSI. Its InfoStore, ProductCode, UpgradeCode,
                    // MsiFeatures and database bytes are all used below before CloseMsiFile
                    // releases the database at the end of this iteration.
                    installerFile = new InstallerFile(fileName);
                }
                catch (NotImplementedException nie)
                {
                    // A NotImplementedException is rethrown unchanged, without touching ErrorState
                    // or disposing earlier files, so the caller sees the exact type and message.
                    Logger.Instance.LogErrorMessage(nie.Message);     // log the same message as got thrown
                    throw;
                }
                catch (Exception e)
                {
                    ErrorState.PreMsiErrorLevel_3 = -100;
                    Logger.Instance.LogErrorMessage("Error opening MSI file \"{0}\", exception: \"{1}\".",
                        fileName, e.Message);
                    Logger.Instance.LogErrorMessage("Stack trace: {0}", Logger.Instance.GetFullStackTrace(e));
                    // Disposes every InstallerFile already placed in a slot before throwing. Slots
                    // that are still null belong to files the loop has not reached yet.
                    foreach (InstallerFile file in InstallerFiles)              // delete all handled MSI files
                    {
                        if (null != file)
                        {
                            file.Dispose();
                        }
                    }
                    InstallerFiles.Clear();
                    throw new MsiAccessException("Error opening MSI file \"" + fileName + "\".", e);
                }
                //Determine the current sequence number.
                int sequenceNumber;
                // The package must have an MsiInstallSequence entry in its info store. A missing
                // entry logs the file name and aborts with an MsiAccessException that carries no
                // message of its own.
                if (installerFile.InfoStore.Info.TryGetValue("MsiInstallSequence", out string sequence))
                {
                    try
                    {
                        // Parse failures (non-numeric, empty or overflowing text) and values below
                        // 1 both end in the catch below. Both come back out as one
                        // MsiAccessException that quotes the raw text.
                        sequenceNumber = int.Parse(sequence);
                        //handle invalid sequence numbers.
                        if (sequenceNumber < 1)
                        {
                            throw new MsiAccessException("Invalid msi install sequence value in Table CT_BS_Info: must not be less than 1");
                        }
                    }
                    catch (Exception e)
                    {
                        ErrorState.PreMsiErrorLevel_3 = -100;
                        Logger.Instance.LogErrorMessage("Invalid msi install sequence value \"{0}\" found in MSI file \"{1}\", exception: \"{2}\".",
                            sequence, fileName, e.Message);
                        Logger.Instance.LogErrorMessage("Stack trace: {0}", Logger.Instance.GetFullStackTrace(e));
                        throw new MsiAccessException("Invalid msi install sequence value \"" + sequence + "\" found in MSI file \"" + fileName + "\".", e);
                    }
                    // After parsing the value is at least 1, so in effect this rejects numbers
                    // larger than the count of files found. With three .msi files under the search
                    // path, a package that declares sequence 4 fails here.
                    if (0 > sequenceNumber || fileNames.Length < sequenceNumber)
                    {
                        string message = string.Format("Msi install sequence value (\"{1}\") out of range in MSI file \"{0}\". Maybe one or more recommended .msi files are missing!", fileName, sequence);
                        ErrorState.PreMsiErrorLevel_3 = -100;
                        Logger.Instance.LogErrorMessage(message);
                        throw new MsiAccessException(message);
                    }
                }
                else
                {
                    ErrorState.PreMsiErrorLevel_3 = -100;
                    string message = "No msi install sequence found in MSI file \"" + fileName + "\".";
                    Logger.Instance.LogErrorMessage(message);
                    throw new MsiAccessException();
                }
                //Handle duplicate sequence numbers.
                if (null != InstallerFiles[sequenceNumber - 1])
                {
                    string message = string.Format("Duplicate sequence number \"{0}\" found in MSI file \"{1}\".", sequenceNumber, fileName);
                    ErrorState.PreMsiErrorLevel_3 = -100;
                    Logger.Instance.LogErrorMessage(message);
                    throw new MsiAccessException(message);
                }
                //add installerFile to the array of files
                InstallerFiles[sequenceNumber - 1] = installerFile;

                // Only the sequence-1 package supplies store-wide values: the main ProductCode and
                // UpgradeCode properties, the database bytes and the creation timestamp.
                // MsiSeqCount uses InstallerFiles.Count, which already equals the number of files
                // because of the null pre-fill, even when sequence 1 is the first file processed.
                if (1 == sequenceNumber)
                {
                    Globals.Properties.AddProperty("ProductCode", InstallerFiles[0].ProductCode);
                    Globals.Properties.AddProperty("UpgradeCode", InstallerFiles[0].UpgradeCode);
                    PackageDbData = InstallerFiles[0].GetPackageDbData();
                    ActionDbData = InstallerFiles[0].GetActionDbData();
                    Globals.Properties.AddProperty("CreationTimestamp", InstallerFiles[0].CreationTimeStamp);
                    Globals.Properties.AddProperty("MsiSeqCount", InstallerFiles.Count.ToString());
                }
                // Register the productcode of the currently-processed MSI
                Globals.Properties.AddProperty("ProductCode_Seq" + sequenceNumber.ToString(),
                                                InstallerFiles[sequenceNumber - 1].ProductCode);
                Globals.Properties.AddProperty("UpgradeCode_Seq" + sequenceNumber.ToString(),
                                                InstallerFiles[sequenceNumber - 1].UpgradeCode);
                //fill InstallerFileInfos
                InstallerFileInfo info = new InstallerFileInfo();
                info.PathName = fileName;
                info.ProductCode = installerFile.ProductCode;
                info.InstallSequence = (uint)sequenceNumber;

                info.FeatureGuids = new List<Guid>();
                info.FeatureIds = new List<string>();
                // the following fills the list for msi with all guids found in features with valid guid names
                Logger.Instance.LogTraceMessage("Collecting installable features from the msi-features.");

                foreach (MsiFeature msiFeature in installerFile.MsiFeatures.Features)
                {
                    Guid featureGuid;
                    // Features whose id FeatureIdToGuid accepts become selectable by GUID. All
                    // others are left out of both lists, so Install never passes them to MSI
                    // through Addlocal or Remove.
                    if (MsiFeature.FeatureIdToGuid(msiFeature.FeatureID, out featureGuid))
                    {
                        Logger.Instance.LogTraceMessage("Found feature \"{0}\", ID \"{1}\".", featureGuid, msiFeature.FeatureID);
                        info.FeatureGuids.Add(featureGuid);
                        info.FeatureIds.Add(msiFeature.FeatureID);
                    }
                    else
                    {
                        Logger.Instance.LogTraceMessage("MsiFileStore: Ignoring feature \"{0}\" that does not have a valid Guid in its name.",
                            msiFeature.FeatureID);
                    }
                }
                Logger.Instance.LogTraceMessage("Finished collecting installable features from the msi-features.");

                // Stored at the same slot as its InstallerFile, which keeps both lists in sequence
                // order.
                InstallerFileInfos[sequenceNumber - 1] = info;
                Logger.Instance.LogTraceMessage("Finished processing MSI file \"{0}\".", fileName);
                Logger.Instance.LogTraceMessage("Disposing the msi database interface.");

                // The MSI database is released here, but the InstallerFile object stays in its
                // slot.
                installerFile.CloseMsiFile();
            }
            // Because the lists hold one pre-filled slot per found file, Count is zero only when
            // the wildcard matched nothing under searchPath. That case is treated as an error
            // rather than as an empty store.
            if (0 == InstallerFiles.Count)
            {
                ErrorState.PreMsiErrorLevel_3 = -100;
                Logger.Instance.LogErrorMessage("No MSI file found in path \"" + searchPath + wildcard + "\".");
                throw new MsiAccessException("No MSI file found in path \"" + searchPath + wildcard + "\".");
            }
        }//---------------------------------------------------------------

        //ctor for after-deployment maintenance use case
        internal InstallerFileStore(string msiFileInfoString)
        {
            // fill the InstallerFileInfos from a string retrieved from the ARP entry originally
            InstallerFileInfoListFromString(msiFileInfoString);
        }//---------------------------------------------------------------

        /// <summary>
        /// Private, so other types can only build a store through the two internal constructors.
        /// </summary>
        private InstallerFileStore()
        {
        }//---------------------------------------------------------------
        #endregion //InstallerFiles

        /**************************************************************************
         *   Installing MSI files
         * ************************************************************************/
        #region Installing MSI files
        /// <summary>
        /// Installs all MSI files (for filtered features) defined by the given search path, wildcard and installation
        /// properties as a single installation transaction..
        /// </summary>
        /// <param name="mainProductCode">The ProductCode of this CPack</param>
        /// <param name="installProperties">The properties needed for the installation.</param>
        /// <param name="transactionName">The name for the installation transaction.</param>
        /// <param name="installFeatureGuids"> List of IDs, to be used with the msi features, 
        ///                                    that are to be installed from the msi-files
        ///                                    identifying the features to be installed </param>
        /// <param name="bootstrapperPathName"> Specifies the path and file name of the Bootstrapper to be registered
        ///                                     in the Addinremove enty's UninstallString entry </param>
        internal static string Install(
            string mainProductCode,
            string transactionName,
            IDictionary<string, string> installProperties,
            ICollection<Guid> installFeatureGuids,
            string bootstrapperPathName)
        {
            // remove the ProductCode and UpgradeCode properties from the dictionary, because
            // these properties are re-introduced from the StringStore property.
            IDictionary<string, string> variablesToLeave = installProperties;
            // variablesToLeave is the caller's dictionary, not a copy, so the caller's
            // installProperties also lose both keys. Only the remaining entries reach the MSI
            // command line through PropertiesToString.
            variablesToLeave.Remove("ProductCode");
            variablesToLeave.Remove("UpgradeCode");

            // Set before any check, so every early exit, thrown exception or failed transaction
            // leaves this flag in place. It is replaced by _BsMsiInstallSuccessful only at the
            // very end, when both installSuccessful and noError hold.
            Globals.Properties.AddProperty("_BsMsiInstallFailed", "1");

            if (string.IsNullOrEmpty(mainProductCode))
            {
                ErrorState.PreMsiErrorLevel_3 = -100;
                throw new ArgumentNullException("mainProductCode", "mainProductCode must not be empty.");
            }
            // Install works only on the info list of Globals.InstallerFiles, not on an instance of
            // its own. A missing or empty list stops the call before any transaction is opened.
            if (null == Globals.InstallerFiles.InstallerFileInfos || 0 == Globals.InstallerFiles.InstallerFileInfos.Count)
            {
                ErrorState.PreMsiErrorLevel_3 = -100;
                throw new ArgumentNullException("transactionName", "transactionName must not be empty.");
            }
            if (string.IsNullOrEmpty(transactionName))
            {
                ErrorState.PreMsiErrorLevel_3 = -100;
                throw new ArgumentNullException("transactionName", "transactionName must not be empty.");
            }
            // null is rejected, but an empty string is allowed. An empty path makes newInstall
            // false below and skips the ARP entry.
            if (null == bootstrapperPathName)
            {
                throw new ArgumentNullException("bootstrapperPathName", "bootstrapperPathName must not be null.");
            }

            // atLeastOneMsiInstalled records that some package reached MsiInstall.
            // installSuccessful turns false on the first failing package or on any exception, and
            // decides between commit and rollback. noError records whether ending the transaction
            // returned 0. All three must be true before an ARP entry is written.
            bool atLeastOneMsiInstalled = false;
            bool installSuccessful = true;
            bool noError = true;

            // A non-empty bootstrapperPathName counts as a new installation. Instance installs
            // then pass MSINEWINSTANCE=1; otherwise they pass MSIINSTANCEGUID with a rewritten
            // product code.
            bool newInstall = null != bootstrapperPathName && 0 != bootstrapperPathName.Length;
            // Any result other than the char 0 and the digit '0' switches on instance handling.
            // That means transforms on the command line, product codes with their last digit
            // replaced, and an adjusted ARP DisplayName.
            char instanceChar = InstanceGuids.GetLastDigit(mainProductCode);

            // Built once and reused for every package. After a successful commit it is also stored
            // in the ARP entry as InstallProperties.
            StringBuilder msiProperties = PropertiesToString(variablesToLeave, mainProductCode);

            // All packages run inside this one transaction, which is started with
            // RollbackMsiOnError. The wrapper returns INSTALL_FAILURE instead of throwing when the
            // interop call itself fails.
            uint result = MsiBeginTransaction(transactionName, out uint transactionId);

            if (0 != result)
            {
                ErrorState.PreMsiErrorLevel_3 = -100;
                // A non-zero begin result stops Install before any package runs and before the
                // path-extension value is set. The failure flag set earlier stays in place.
                Logger.Instance.LogErrorMessage("Can't begin MSI installation sequence. The returned error was: {0} (0x{0:x8}).", result);
                Logger.Instance.LogErrorMessage("MSI Message: {0}.", Msi.MsiErrorMessage(result));
                throw new MsiInstallException(string.Format("Can't begin MSI installation sequence. The returned error was: {0} (0x{0:x8}).", result));
            }
            // Set only after the transaction has begun. The finally block below removes it whether
            // the packages succeed, fail or throw.
            Helpers.SetPathExtensionRegistryValue();

            try
            {
                ICollection<string> globalFeaturesToInstall = new Collection<string>();

                int progressIncrementPerMsi = 1;
                if (Globals.InstallerFiles.InstallerFileInfos.Count > 0)
                {
                    // Splits the progress range that remains below 1000, less a reserve of 30,
                    // evenly across the packages. For example, current progress 100 and three
                    // packages give (1000 - 100 - 30) / 3 = 290 units per package; integer
                    // division drops any remainder.
                    progressIncrementPerMsi = (1000 - Progress.CurrentOverAllProgress - 20 - 10) / Globals.InstallerFiles.InstallerFileInfos.Count;
                }
                Logger.Instance.LogTraceMessage(string.Format("progressIncrementPerMsi is: {0}", progressIncrementPerMsi));
                //foreach msi-file in the "installer" 
                int progressCounter = 0;
                // Packages run in InstallerFileInfos order, which for a store built from a folder
                // scan is ascending install sequence.
                foreach (InstallerFileInfo msiInfo in Globals.InstallerFiles.InstallerFileInfos)
                {
                    progressCounter++;
                    // Captured before the package starts, so the timed messages and the closing
                    // message for this package count from the same base.
                    int currentProgressOffset = Progress.CurrentOverAllProgress;

                    string nameMsiWithExtension = msiInfo.PathName;
                    try
                    {
                        nameMsiWithExtension = Path.GetFileName(msiInfo.PathName);
                    }
                    catch (Exception)
                    {
                        ;
                    }
                    Logger.Instance.LogInfoMessage("Processing msi file \"" + msiInfo.PathName + "\".");
                    // Each pipe message is a leading number, a '#', then a label. This opening
                    // message puts 0 in front and the package's 1-based counter in the label; for
                    // the second package it reads 0#Processing MSI file 2 ... The later messages
                    // put a progress value in the leading number.
                    PipeCommunication.Instance.SendMessage(string.Format("0{0}Processing MSI file {1} ...",
                                                            "#", progressCounter));

                    // Created fresh for each package, so CreateInstanceCommandLineProperties never
                    // finds an earlier TRANSFORMS entry here and always adds one. For non-instance
                    // installs the builder stays empty.
                    StringBuilder instanceProperties = new StringBuilder();

                    // This is the same instance test used later for the ARP entry. With the char 0
                    // or '0', no instance properties are added for any package.
                    if (0 != instanceChar && '0' != instanceChar)
                    {
                        string productCode = null;
                        if (!newInstall)                                // new installation? 
                        {
                            // else: create the "modified" productCode, overwriting the value from .msi file (timestamp) !
                            productCode = msiInfo.ProductCode.ReplaceLastDigit(instanceChar);
                        }                                               // else leave it up to the MSI installer to determine the new GUID
                        CreateInstanceCommandLineProperties(instanceProperties, instanceChar, newInstall, productCode);
                    }
                    // Filled per package by CollectFeaturesToInstall. globalFeaturesToInstall
                    // keeps growing across all packages, so that requested GUIDs no package
                    // offered can be reported after the loop.
                    ICollection<string> msiFeaturesToInstall = new Collection<string>();
                    ICollection<string> msiFeaturesToUninstall = new Collection<string>();

                    // A false result means a GUID selection was given and this package has no
                    // GUID-named features at all. The package is then skipped entirely, and no
                    // progress task is started for it.
                    if (CollectFeaturesToInstall(msiInfo, installFeatureGuids, ref msiFeaturesToInstall, ref msiFeaturesToUninstall, ref globalFeaturesToInstall))
                    {
                        Logger.Instance.LogInfoMessage("Installing msi file \"" + msiInfo.PathName + "\".");
                        atLeastOneMsiInstalled = true;
                        // A new token source for each package, so that cancelling one package's
                        // progress task cannot affect the next package's.
                        CancellationTokenSource tokenSource = new CancellationTokenSource();
                        CancellationToken token = tokenSource.Token;
                        try
                        {
                            // Copied so that the lambda captures this package's counter rather
                            // than progressCounter, which the loop keeps changing.
                            int nameForProgressMsg = progressCounter;
                            // Background task that advances progress while MsiInstall blocks.
                            // After every 60 one-second sleeps it sends the offset plus the next
                            // multiple of 10, stopping short of 90% of this package's share. With
                            // 290 units per package it sends offset+0 up to offset+260, 27
                            // messages about a minute apart. It checks the token every second, so
                            // it ends within about a second of cancellation.
                            Task generateProgressInformationThread = new Task(() =>
                            {
                                int currentOffset = (int)(progressIncrementPerMsi * 0.9);
                                for (int currentProgressValue = 0; currentProgressValue < currentOffset; currentProgressValue += 10)
                                {
                                    for (int i = 0; i < 60; i++)
                                    {
                                        if (!token.IsCancellationRequested)
                                        {
                                            Thread.Sleep(new TimeSpan(0, 0, 1));
                                        }
                                        else
                                        {
                                            return;
                                        }
                                    }

                                    if (!token.IsCancellationRequested)
                                    {
                                        PipeCommunication.Instance.SendMessage(string.Format("{0}{1}Processing MSI file {2} ...", 
                                        currentProgressOffset + currentProgressValue, "#", nameForProgressMsg));
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }
                                return;
                            }, token);
                            generateProgressInformationThread.Start();
                        }
                        catch (Exception)
                        {
                            ;
                            // do nothing to perform at least the installation
                        }
                        try
                        {
                            // The instance properties come first, then the shared property string.
                            // MsiInstall further prefixes MEDIAPACKAGEPATH, ALLUSERS and
                            // DSBOOTSTRAP, and appends Addlocal and Remove.
                            result = MsiInstall(msiInfo, instanceProperties.ToString() + msiProperties.ToString(), msiFeaturesToInstall, msiFeaturesToUninstall);
                        }
                        catch (Exception e)
                        {
                            ErrorState.PreMsiErrorLevel_3 = -100;
                            Logger.Instance.LogErrorMessage("Could not call MsiInstall. Reason: {0}", e.Message);
                            // Rethrown to the outer catch, which rolls the transaction back. The
                            // finally block still stops the progress task first.
                            throw;
                        }
                        finally
                        {
                            try
                            {
                                // Cancelling stops the progress task at its next one-second check,
                                // so it sends no further values for a package that has already
                                // finished.
                                tokenSource.Cancel();
                                tokenSource.Dispose();
                            }
                            catch (Exception)
                            {
                                ;
                                // do nothing to perform at least the installation
                            }
                        }
                        // Any non-zero result marks the install as failed and stops the loop, so
                        // later packages are not attempted and the transaction is rolled back.
                        // INSTALL_CANCEL, which MsiInstall also returns when MsiInstallProduct
                        // throws, breaks out without the error logging below.
                        if (0 != result)
                        {
                            installSuccessful = false;
                            if ((uint)MsiReturnValues.INSTALL_CANCEL == result)
                            {
                                ; // do nothing -> return error value after finish
                                break;
                            }
                            ErrorState.PreMsiErrorLevel_3 = -100;
                            Logger.Instance.LogErrorMessage("MsiInstallProduct() for MSI file \"{0}\" returned error code: {1} (0x{1:x8})", msiInfo.PathName, result);
                            Logger.Instance.LogErrorMessage("MSI Message: {0}.", Msi.MsiErrorMessage(result));
                            Logger.Instance.LogErrorMessage("See msi logs for more details.");
                            break;
                        }
                        else
                        {
                            Logger.Instance.LogInfoMessage("MsiInstallProduct(): successful");
                        }
                    }
                    else
                    {
                        Logger.Instance.LogInfoMessage("Skipping msi file \"{0}\", because no feature needs to be installed or uninstalled.", msiInfo.PathName);
                    }
                    // Sends the end of this package's share, for example 100 + 290 = 390. This
                    // closing message is sent for skipped packages as well as installed ones.
                    PipeCommunication.Instance.SendMessage(string.Format("{0}{1}Processing MSI file {2} ...",
                                currentProgressOffset + progressIncrementPerMsi, "#", progressCounter));
                }  //foreach msi-file in the "installer"    

                // Runs after all packages or after a break. GUIDs that only packages after a
                // failing one would have offered are therefore reported as not installed too.
                LogNotInstalledRequestedFeatures(installFeatureGuids, globalFeaturesToInstall);

                // The result of the commit is assigned to result, so noError below reflects
                // the outcome of the transaction end.
                result = MsiEndTransaction(installSuccessful);
            }
            catch (Exception e)
            {
                // Any exception from the loop lands here and ends the transaction with a rollback.
                // The exception is not rethrown, so the caller learns of the failure only through
                // the empty return value and the property and ErrorState flags.
                ErrorState.PreMsiErrorLevel_3 = -100;
                installSuccessful = false;
                Logger.Instance.LogErrorMessage("Could not install. Reason: {0}", e.Message);
                Logger.Instance.LogErrorMessage("Stack trace: {0}", Logger.Instance.GetFullStackTrace(e));
                result = MsiEndTransaction(installSuccessful);
            }
            finally
            {
                // noError is true only when ending the transaction returned 0, which includes
                // reboot codes that were mapped to success. A rollback that ends cleanly also
                // gives true, which is why installSuccessful is checked as well below.
                noError = (0 == result);

                Helpers.RemovePathExtensionRegistryValue();
            }

            string arpPathName = string.Empty;

            // The ARP entry is written only when some package reached MsiInstall, the transaction
            // committed cleanly, and a bootstrapper path was given. Runs with an empty
            // bootstrapperPathName never write it.
            if (atLeastOneMsiInstalled && installSuccessful && noError && bootstrapperPathName.Length != 0)
            {
                Logger.Instance.LogTraceMessage("Create ARP entry.");
                // Optional properties are copied into Globals.InfoStore.Info only when present, so
                // any value already in that dictionary survives otherwise. SystemComponent and
                // InstallProperties are written on every pass through this block.
                string releaseVersion = Globals.Properties.GetProperty("RELEASEVERSION");
                if (null != releaseVersion)
                {
                    Logger.Instance.LogInfoMessage("Setting the ARP \"ReleaseVersion\" property to \"" + releaseVersion + "\".");
                    // Only null is excluded here, so an empty RELEASEVERSION still overwrites the
                    // stored ReleaseVersion. The other optional values use IsNullOrEmpty instead.
                    Globals.InfoStore.Info["ReleaseVersion"] = releaseVersion;
                }

                string creationTimestamp = Globals.Properties.GetProperty("CreationTimestamp");
                if (!string.IsNullOrEmpty(creationTimestamp))
                {
                    Logger.Instance.LogInfoMessage("Setting the ARP \"CreationTimestamp\" property.");
                    Globals.InfoStore.Info["CreationTimestamp"] = creationTimestamp;
                }

                string prerelease = Globals.Properties.GetProperty("PRERELEASE");
                // Only the value 1, compared ignoring case, is recorded as PreRelease.
                if (prerelease.Equals("1", StringComparison.OrdinalIgnoreCase))
                {
                    Logger.Instance.LogInfoMessage("Setting the ARP \"PreRelease\" property.");
                    Globals.InfoStore.Info["PreRelease"] = prerelease;
                }

                Logger.Instance.LogInfoMessage("Setting the ARP \"SystemComponent\" property to \"1\".");
                Globals.InfoStore.Info["SystemComponent"] = "1";

                string displayIcon = Globals.Properties.GetProperty("InstalledBootstrapperPath");
                if (!string.IsNullOrEmpty(displayIcon))
                {
                    // The stored property is a folder, so the icon path points at BootStrapper.exe
                    // inside that folder.
                    displayIcon = Path.Combine(displayIcon, "BootStrapper.exe");
                    Logger.Instance.LogInfoMessage("Setting the ARP \"DisplayIcon\" property to \"" + displayIcon + "\".");
                    Globals.InfoStore.Info["DisplayIcon"] = displayIcon;
                }
                
                string instance = Globals.Properties.GetProperty("INSTANCE");
                if (!string.IsNullOrEmpty(instance))
                {
                    Logger.Instance.LogInfoMessage("Setting the ARP \"INSTANCE\" property to \"" + instance + "\".");
                    Globals.InfoStore.Info["INSTANCE"] = instance;
                }

                string installLocation = Globals.Properties.GetProperty("DSTARGETDIR");
                if (!string.IsNullOrEmpty(installLocation))
                {
                    Logger.Instance.LogInfoMessage("Setting the ARP \"InstallLocation\" property to \"" + installLocation + "\".");
                    Globals.InfoStore.Info["InstallLocation"] = installLocation;
                }
                else
                {
                    // A missing target directory does not stop the ARP entry. The entry is written
                    // without InstallLocation, and the pre-MSI error level is set.
                    Logger.Instance.LogErrorMessage("The global \"DSTARGETDIR\" property is not set. Can't set the \"InstallLocation\" value in the ARP entry.");
                    ErrorState.PreMsiErrorLevel_3 = -100;
                }

                Logger.Instance.LogTraceMessage("Setting the ARP \"InstallProperties\" property to \"{0}\".", msiProperties);
                // InstallProperties receives the shared property string, which starts with
                // MAINPRODUCTCODE. It does not include the per-package instance switches or
                // feature lists.
                Globals.InfoStore.Info["InstallProperties"] = msiProperties.ToString();

                // For instance installs, the DisplayName gets the instance name appended after a
                // space; a DisplayName of Tool with instance name Second becomes Tool Second.
                // MAINPRODUCTCODE is stored in the entry either way.
                if (0 != instanceChar && '0' != instanceChar)
                {
                    string displayName;
                    if (Globals.InfoStore.Info.TryGetValue("DisplayName", out displayName))
                    {
                        string displayInstanceName = Helpers.GetDisplayInstanceName(mainProductCode);
                        if (!string.IsNullOrEmpty(displayInstanceName))
                        {
                            displayName += " " + displayInstanceName;
                        }
                        Globals.InfoStore.Info["DisplayName"] = displayName;
                    }
                    else
                    {
                        Logger.Instance.LogInfoMessage("No \"DisplayName\" value found. Can't adjust for instance installation.");
                    }

                    Globals.InfoStore.Info["MAINPRODUCTCODE"] = mainProductCode;
                }

                // Collects product codes in InstallerFileInfos order, rewritten with instanceChar
                // as their last digit for instance installs. Uninstall treats the first code of
                // the entry's InstalledMsiProductCodes as the bootstrapper's own package and
                // removes it last.
                List<string> productCodes = new List<string>();
                foreach (InstallerFileInfo msiInfo in Globals.InstallerFiles.InstallerFileInfos)
                {
                    if (!productCodes.Contains(msiInfo.ProductCode))
                    {
                        string productCode = msiInfo.ProductCode;
                        if (0 != instanceChar && '0' != instanceChar)
                        {
                            productCode = productCode.ReplaceLastDigit(instanceChar);
                        }
                        productCodes.Add(productCode);
                    }
                }

                // ArpMainEntry receives the whole Globals.InfoStore.Info dictionary with the
                // values set above, plus the product code list. Extra registry values are added to
                // its Values collection before it is written.
                ArpMainEntry arpMainEntry = new ArpMainEntry(mainProductCode, Globals.InfoStore.Info, productCodes);

                // When _BsKeepInstallRefCounterKey is set, the counter is stored as a DWORD value
                // named RefCount# followed by that key. int.Parse throws if the counter property
                // is not numeric, and nothing here catches that, even though the transaction is
                // already committed.
                string refCounterKey = Globals.Properties.GetProperty("_BsKeepInstallRefCounterKey");
                if (!string.IsNullOrEmpty(refCounterKey))
                {
                    Logger.Instance.LogInfoMessage("Setting the ARP \"" + refCounterKey + "\" property to \"" +
                        Globals.Properties.GetProperty("_BsKeepInstallRefCounter") + "\".");
                    RegistryData refCounter = new RegistryData
                        (Microsoft.Win32.RegistryValueKind.DWord, int.Parse(Globals.Properties.GetProperty("_BsKeepInstallRefCounter")));
                    arpMainEntry.Values.Add("RefCount#" + refCounterKey, refCounter);
                }

                // ReferencedReleases is written as a plain string value, and only when it is
                // non-empty.
                string referencedReleases = Globals.Properties.GetProperty("ReferencedReleases");
                if (!string.IsNullOrEmpty(referencedReleases))
                {
                    Logger.Instance.LogInfoMessage("Setting the ARP \"ReferencedReleases\" property to \"" + referencedReleases + "\".");
                    RegistryData arpReferencedReleases = new RegistryData(Microsoft.Win32.RegistryValueKind.String, referencedReleases);
                    arpMainEntry.Values.Add("ReferencedReleases", arpReferencedReleases);
                }

                // Registers the entry together with the bootstrapper path. The returned registry
                // path becomes the method's result, and the result stays empty whenever this block
                // is skipped.
                arpPathName = arpMainEntry.WriteArpEntryToRegistry(bootstrapperPathName);

                Logger.Instance.LogInfoMessage("ARP entry created in {0}.", arpPathName);
            }
            else
            {
                Logger.Instance.LogInfoMessage("Nothing installed, install failed or no entry requested: skipping creation of ARP entry.");
            }
            // The success flags are set even when no ARP entry was written, for example when every
            // package was skipped or bootstrapperPathName was empty.
            if (installSuccessful && noError)
            {
                Globals.Properties.DeleteProperty("_BsMsiInstallFailed");
                Globals.Properties.AddProperty("_BsMsiInstallSuccessful", "1");
            }

            return arpPathName;
        }//---------------------------------------------------------------

        /// <summary>
        /// Maps each installed feature id back to its GUID and logs every requested GUID that no
        /// processed package offered. For a request of A and B where the installed ids decode only
        /// to A, B is logged under one header line and the pre-MSI error level is set. A null or
        /// empty request, meaning all features, logs nothing.
        /// </summary>
        private static void LogNotInstalledRequestedFeatures(ICollection<Guid> installGuids, ICollection<string> allInstalledFeatures)
        {
            // calculate and log (for debugging purposes) the features that could not bee installed.
            if (null != installGuids && 0 != installGuids.Count)
            {
                ICollection<Guid> installedFeatureGuids = new Collection<Guid>();
                foreach (string featureId in allInstalledFeatures)
                {
                    Guid featureGuid;
                    if (MsiFeature.FeatureIdToGuid(featureId, out featureGuid))
                    {
                        installedFeatureGuids.Add(featureGuid);
                    }
                }
                // Despite its name, firstTime turns true once the header has been written, so the
                // header appears at most once.
                bool firstTime = false;
                foreach (Guid requestedGuid in installGuids)         // go through all requested guid to be installed
                {
                    if (!installedFeatureGuids.Contains(requestedGuid))
                    {
                        if (!firstTime)
                        {
                            ErrorState.PreMsiErrorLevel_3 = -100;
                            Logger.Instance.LogErrorMessage("The following feature GUDs where not found in any msi file and therefore are not installed:");
                            firstTime = true;
                        }
                        Logger.Instance.LogErrorMessage("  {0}", requestedGuid);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the property part of an MSI command line. For mainProductCode P and one entry A
        /// with value x, the result is  MAINPRODUCTCODE=P A="x"  with a space at each end. Each
        /// value first passes through VariablePattern.ReplaceVariables and is then wrapped in
        /// double quotes, while MAINPRODUCTCODE itself stays unquoted. A null or empty dictionary
        /// yields just the MAINPRODUCTCODE part.
        /// </summary>
        private static StringBuilder PropertiesToString(IDictionary<string, string> installProperties, string mainProductCode)
        {
            StringBuilder propertyString = new StringBuilder(" ");
            // Adding productcode first so it powns commandline
            propertyString.Append("MAINPRODUCTCODE");
            propertyString.Append("=");
            propertyString.Append(mainProductCode);
            propertyString.Append(" ");
            try
            {
                if (null != installProperties && 0 != installProperties.Count)
                {
                    foreach (KeyValuePair<string, string> kvp in installProperties)
                    {
                        // Replacement happens while the string is built, so the copy Install
                        // stores in the ARP entry holds the already replaced text.
                        string decodedValue = VariablePattern.ReplaceVariables(kvp.Value);

                        // Replace defines in property values
                        propertyString.Append(kvp.Key);
                        propertyString.Append("=\"");
                        propertyString.Append(decodedValue);
                        propertyString.Append("\" ");
                    }
                }
            }
            catch (Exception e)
            {
                // A failure here sets the GUI error level rather than the pre-MSI one and is
                // rethrown. In Install this happens before the transaction begins.
                Logger.Instance.LogErrorMessage("Error while processing properties: {0}", e.Message);
                ErrorState.GuiMsiErrorLevel_6 = -100000;
                throw;
            }
            return propertyString;
        }

        /// <summary>
        /// Returns the path of Windows Installer's cached package for a product, or an empty string
        /// when no product code is known or the cached file does not exist. Without an argument the
        /// ProductCode property is used; with one, the argument is used instead. Either code first
        /// passes through Helpers.GetInstanceTransformedProductCode before MsiGetProductInfo is
        /// asked for LocalPackage.
        /// </summary>
        internal string GetLocalMsiPackageForMaintenance(string specifiedProductCode)
        {
            string localMsiPath = string.Empty; // care! this is not the deployment folder! It is the uncompressed install cache.
            string installedMsiPath = string.Empty;
            string transformedMsiProductCode = string.Empty;
            if (string.IsNullOrEmpty(specifiedProductCode))
            {
                // Msi should be removed from machine...
                transformedMsiProductCode = Globals.Properties.GetProperty("ProductCode");
            }
            else
            {
                // Msi for Instance should be installed;
                transformedMsiProductCode = specifiedProductCode;
            }
            if (!string.IsNullOrEmpty(transformedMsiProductCode))
            {
                string untransformedMsiProductCode = Helpers.GetInstanceTransformedProductCode(transformedMsiProductCode);
                // The return code is only logged. Success is judged by File.Exists on the returned
                // path, so any outcome that leaves that path empty or pointing at a missing file
                // ends in the warning branch.
                uint res = MsInstallerComInterop.MsiGetProductInfo(untransformedMsiProductCode, "LocalPackage", out installedMsiPath);
                Logger.Instance.LogInfoMessage("MsiGetProductInfo returns: {0}", res.ToString());
                Logger.Instance.LogInfoMessage("LocalPackage of transformedMsiProductCode: {0} is <{1}>", untransformedMsiProductCode, installedMsiPath);
                if (File.Exists(installedMsiPath))
                {
                    localMsiPath = installedMsiPath;
                }
                else
                {
                    Logger.Instance.LogWarningMessage("LocalPackage not found for transformedMsiProductCode: {0}", untransformedMsiProductCode);
                }
            }
            else
            {
                Logger.Instance.LogWarningMessage("ProductCode not found in Property store!");
            }
            return localMsiPath;
        }

        /// <summary>
        /// Appends instance switches to the given builder. For a new install with instance name N,
        /// the builder ends up as  TRANSFORMS=":N" MSINEWINSTANCE=1 ; otherwise MSIINSTANCEGUID=
        /// followed by productCode takes the place of MSINEWINSTANCE=1.
        /// </summary>
        private static void CreateInstanceCommandLineProperties(StringBuilder msiProperties, char instanceChar, bool newInstall, string productCode)
        {
            // we only want to add the transform if it's not there from outside...
            // we won't support install with more than one transform
            if (!msiProperties.ToString().Contains(" TRANSFORMS="))
            {
                string instanceName = Helpers.GetDSActualInstanceName();
                // In the TRANSFORMS property, a leading colon names a transform embedded in the
                // package itself; here that is the one named after the current instance.
                msiProperties.Append(" TRANSFORMS=\":");
                msiProperties.Append(instanceName + "\"");
            }
            // also add some format to separate following properties on gui-level
            msiProperties.Append(" ");

            if (newInstall)
            {
                // ok, trigger "bootstrapper"-install-mode with instance-transform...
                msiProperties.Append("MSINEWINSTANCE=1 ");
            }
            else
            {
                // productCode is null for new installs, but this branch runs only when newInstall
                // is false, and in that case Install passes the rewritten code.
                msiProperties.Append("MSIINSTANCEGUID=" + productCode + " ");
            }
        }

        /// <summary>
        /// Splits a package's features into add and remove lists according to the requested GUID
        /// set, and reports whether MsiInstall has any work. With FeatureGuids G1 and G2,
        /// FeatureIds F1 and F2, and a request for G2, the result is install F2, uninstall F1, and
        /// true. A null request selects every feature and returns true even for a package that has
        /// none; MsiInstall then finds an empty command line and skips that package.
        /// </summary>
        private static bool CollectFeaturesToInstall(InstallerFileInfo msiInfo, ICollection<Guid> installGuids,
            ref ICollection<string> msiFeaturesToInstall, ref ICollection<string> msiFeaturesToUninstall,
            ref ICollection<string> globalFeaturesToInstall)
        {
            if (null == installGuids)                                    // all features
            {
                // means "install all features to install!"
                foreach (string featureId in msiInfo.FeatureIds)
                {
                    msiFeaturesToInstall.Add(featureId);                 // as we install (nearly) all features, this differs just in this case
                    globalFeaturesToInstall.Add(featureId);             // to the else-case!
                }
                return true;
            }

            foreach (Guid featureGuid in msiInfo.FeatureGuids)
            {
                // The GUID's position selects the feature id at the same position in the parallel
                // FeatureIds list.
                int index = msiInfo.FeatureGuids.IndexOf(featureGuid);   // know my position...
                if (installGuids.Contains(featureGuid))                // test on a feature-guid-position
                {                                                       // ... identify for msi-install!
                    msiFeaturesToInstall.Add(msiInfo.FeatureIds[index]);
                    globalFeaturesToInstall.Add(msiInfo.FeatureIds[index]);
                }
                else
                {
                    // Unrequested features are listed for removal. With a GUID selection, every
                    // unselected feature of the package is therefore passed to Remove, unless
                    // MsiInstall drops that list because _BsInstall is 1.
                    msiFeaturesToUninstall.Add(msiInfo.FeatureIds[index]);
                }
            }
            if (0 != msiFeaturesToInstall.Count || 0 != msiFeaturesToUninstall.Count)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Starts the machine-wide MSI transaction used by Install and RepairInstalledFeatures. The
        /// transaction handle returned by interop is discarded, and MsiEndTransaction later ends
        /// the transaction by state alone. An exception from the interop call becomes
        /// INSTALL_FAILURE with transactionId 0, so callers only need to check the returned code.
        /// </summary>
        private static uint MsiBeginTransaction(string transactionName, out uint transactionId)
        {
            Logger.Instance.LogTraceMessage("Begin transaction.");
            PipeCommunication.Instance.SendMessage("0#Starting msi transaction ...");
            uint result;
            try
            {
                Logger.Instance.LogTraceMessage("MsiBeginTransaction(): TransactionName={0}", transactionName);
                result = MsInstallerComInterop.MsiBeginTransaction(
                    transactionName,
                    MsInstallerComInterop.MsiTransactionAttributes.RollbackMsiOnError,
                    out transactionId,
                    out IntPtr transactionHandle);
            }
            catch (Exception e)
            {
                ErrorState.PreMsiErrorLevel_3 = -100;
                Logger.Instance.LogErrorMessage("Could not call MsiBeginTransaction(). Reason: \"{0}\".", e.Message);
                Logger.Instance.LogErrorMessage("Stack trace: {0}", Logger.Instance.GetFullStackTrace(e));
                transactionId = 0;
                return (uint)MsiReturnValues.INSTALL_FAILURE;
            }
            Logger.Instance.LogTraceMessage("Begin transaction result: {0} (0x{0:x8})", result);
            return result;
        }

        /// <summary>
        /// Installs the Msi - File with Install properties defined by properties
        /// </summary>
        private static uint MsiInstall(InstallerFileInfo msiFile, string properties,
                                        ICollection<string> msiFeaturesToInstall,
                                        ICollection<string> msiFeaturesToUninstall)
        {
            // Builds one package's command line, stores its media path in the registry, and runs
            // MsiInstallProduct. mediaPackagePath is MsiSearchPath with the drive or server part
            // removed. For example, X:\deploy\support becomes \deploy\support, while
            // \\srv\share\support first becomes srv\share\support and then \share\support. A path
            // in neither form gives an empty value.
            string mediaPackagePath = "";
            string MsiSearchPath = Globals.Properties.GetProperty("MsiSearchPath");
            // if Deployment-Folder is on Networkdrive (only), MSI-Engine can't handle
            // patch and features properly !
            if (1 == MsiSearchPath.IndexOf(":") || 0 == MsiSearchPath.IndexOf("\\\\"))
            {
                // take the rest behind the ':' or '\\'
                mediaPackagePath = MsiSearchPath.Substring(2);
                // find the start of the rest...
            }
            if (0 < mediaPackagePath.IndexOf("\\"))
            {
                mediaPackagePath = mediaPackagePath.Substring(mediaPackagePath.IndexOf("\\"));
            }

            // MEDIAPACKAGEPATH of MSIs have to relative with backslash as begin.
            // e.g 012006_1_B1_2873293479242ek/supportfiles
            // During installation the source is asked for by the GUI, and there the drive letter is allowed.

            if ("1" == Globals.Properties.GetProperty("_BsModify"))
            {
                // Only for _BsModify runs: this sets the last used network source of the global
                // ProductCode's product, after instance transformation, to MsiSearchPath. It does
                // not use the code of the package being installed. Failures only produce warnings.
                string msiProductCode = Helpers.GetInstanceTransformedProductCode(Globals.Properties.GetProperty("ProductCode"));
                uint setInfoRc = 0;
                try
                {
                    Logger.Instance.LogTraceMessage("Setting MsiSourceListSetInfo for MSIProductCode: {0}.", msiProductCode);
                    setInfoRc = Msi.MsiSourceListSetInfo(msiProductCode, null, (int)Msi.MSIINSTALLCONTEXT_MASK.MSIINSTALLCONTEXT_MACHINE, (uint)Msi.MSISOURCETYPE_MASK.MSISOURCETYPE_NETWORK, "LastUsedSource",
                                                            Globals.Properties.GetProperty("MsiSearchPath"));
                }
                catch (Exception he)
                {
                    Logger.Instance.LogWarningMessage("Could not set MsiSourceListSetInfo. Return value is: {0}. Reason: {1}. MSI will ask for source Media.", setInfoRc, he.Message);
                }
                if (0 != setInfoRc)
                {
                    Logger.Instance.LogWarningMessage("Could not set MsiSourceListSetInfo. Return value is: {0}. MSI will ask for source Media.", setInfoRc);
                }
            }

            // calculate install- and uninstall-strings from collections
            StringBuilder features = new StringBuilder();
            StringBuilder uninstallFeatures = new StringBuilder();
            // Install ids F1 and F2 give  Addlocal="F1,F2" , and uninstall id F3 gives
            // Remove="F3" . An empty list leaves its builder empty.
            foreach (string feature in msiFeaturesToInstall)
            {
                features.Append(feature);
                features.Append(",");
            }
            if (0 != features.Length)
            {
                // Reached only when at least one id was appended, so the last character is always
                // the trailing comma.
                features.Remove(features.Length - 1, 1);        // remove last ','
                features.Insert(0, " Addlocal=\"");
                features.Append("\"");
            }
            foreach (string feature in msiFeaturesToUninstall)
            {
                uninstallFeatures.Append(feature);
                uninstallFeatures.Append(",");
            }
            if (0 != uninstallFeatures.Length)
            {
                uninstallFeatures.Remove(uninstallFeatures.Length - 1, 1);        // remove last ','
                uninstallFeatures.Insert(0, " Remove=\"");
                uninstallFeatures.Append("\"");
            }

            // concatenating all parts to a startString
            StringBuilder commandLine = new StringBuilder();
            // we will not transfer all installed features to any records - give the desired list in the command line...
            if (0 != features.Length)
            {
                commandLine.Append(features);
                commandLine.Append(" ");
            }
            // Remove is omitted whenever _BsInstall is 1, so in that mode only Addlocal reaches
            // MSI.
            if ("1" != Globals.Properties.GetProperty("_BsInstall")
            && 0 != uninstallFeatures.Length)
            {
                commandLine.Append(uninstallFeatures);
                commandLine.Append(" ");
            } // _MsiRemove should not remain ... can not be put into commandline this way !!!

            uint result;

            // An empty command line here means there is nothing to add and no removal to pass on.
            // The package is then skipped with SUCCESS, and none of the prefixes, registry writes
            // or MSI calls happen.
            if (0 != commandLine.Length)
            {
                // The inserts at position 0 run in reverse of the final order, producing
                // MEDIAPACKAGEPATH="…" ALLUSERS=1 DSBOOTSTRAP=1, then the properties, then
                // Addlocal and Remove. Trim later removes the spaces left at both ends.
                if (properties.Length != 0)
                {
                    commandLine.Insert(0, properties + " ");
                }

                commandLine.Insert(0, "ALLUSERS=1 "
                                    + "DSBOOTSTRAP=1 ");

                commandLine.Insert(0, "MEDIAPACKAGEPATH=\"" + mediaPackagePath + "\" ");

                // Using MsiSetSourceListInfo is wrong because it seems to work only for Products which
                // are already installed. When the first deployment is performed in unattended mode, setting
                // the proper SourceListInfo is required for the MSI uninstall during patching operation!
                // This is why the .msi packaging tool have to support advertising, so that MsiAdvertiseProduct()
                // can be used to install the first version in unattended mode.
                // Currently we just use the registry to write the MediaPackage path in the proper registry key.
                // The same way uninstall informations etc are written from Advanced Installer.
                try
                {
                    // The key sits under the compressed form of the instance-transformed product
                    // code. If that key does not exist, nothing is written and the install
                    // continues; any exception is logged at trace level only.
                    string compressedMscProductCode = MsiGuid.GetCompressedGUID(
                        Helpers.GetInstanceTransformedProductCode(msiFile.ProductCode));
                    Logger.Instance.LogTraceMessage("Transform GUID: \"{0}\" to compressed GUID \"{1}\"",
                        Helpers.GetInstanceTransformedProductCode(msiFile.ProductCode), compressedMscProductCode);
                    RegistryKey key = Registry.LocalMachine.OpenSubKey(
                        @"SOFTWARE\Classes\Installer\Products\" + compressedMscProductCode + @"\SourceList\Media", true);
                    if (null != key)
                    {
                        key.SetValue("MediaPackage", mediaPackagePath, RegistryValueKind.String);
                        key.Close();
                    }
                }
                catch (Exception e)
                {
                    Logger.Instance.LogTraceMessage(e.Message);
                    Logger.Instance.LogTraceMessage(e.StackTrace);
                }

                Logger.Instance.LogTraceMessage("Install msi file: \"{0}\"", msiFile.PathName);
                Logger.Instance.LogTraceMessage("command line           : \"{0}\"", commandLine);
                Logger.Instance.LogTraceMessage("command line ToString(): \"{0}\"", commandLine.ToString());

                string commandLineAsString = commandLine.ToString();
                commandLineAsString = commandLineAsString.Trim();

                // The info object is changed in place. After this call msiFile.PathName holds the
                // replaced path for every later reader of Globals.InstallerFiles, including
                // InstallerFileInfoListToString.
                msiFile.PathName = Helpers.ReplaceMsiSearchPathInPathFileName(msiFile.PathName);
                try
                {
                    IntPtr hInstall = IntPtr.Zero;
                    // MSI's internal UI is set to show nothing but source-resolution prompts
                    // before the package runs.
                    MsInstallerComInterop.MsiSetInternalUI(MsInstallerComInterop.INSTALLUILEVEL.INSTALLUILEVEL_NONE |
                                                           MsInstallerComInterop.INSTALLUILEVEL.INSTALLUILEVEL_SOURCERESONLY, ref hInstall);

                    // SetIsActionRequired(true) is paired with a false call both after the install
                    // and in the catch. A non-zero return only produces a trace warning and does
                    // not stop the install.
                    if (0 != Helpers.SetIsActionRequired(true))
                    {
                        Logger.Instance.LogTraceMessage("Warning in ActionRequired");
                    }
                    result = MsInstallerComInterop.MsiInstallProduct(msiFile.PathName, commandLineAsString);
                    Helpers.SetIsActionRequired(false);
                }
                catch (Exception e)
                {
                    Helpers.SetIsActionRequired(false);
                    ErrorState.ExecuteErrorLevel_4 = -1000;
                    Logger.Instance.LogErrorMessage("Could not call MsiInstallProduct() for MSI file \"{0}\". Reason: {1}", msiFile.PathName, e.Message);
                    Logger.Instance.LogErrorMessage("See msi logs for more details.");
                    Logger.Instance.LogErrorMessage("Stack trace: {0}", Logger.Instance.GetFullStackTrace(e));
                    // An exception is reported as INSTALL_CANCEL, which makes Install stop and
                    // roll back without its usual error-code logging.
                    result = (uint)MsiReturnValues.INSTALL_CANCEL;
                }
                Logger.Instance.LogTraceMessage("MsiInstallProduct() result: \"{0}\" (0x{0:x8})", result);
                Logger.Instance.LogTraceMessage("MSI Message: {0}.", Msi.MsiErrorMessage(result));
                // Both reboot results count as success for the transaction. The need for a restart
                // is carried on only by the _BsMsiRebootNeeded property.
                if ((uint)MsiReturnValues.SUCCESS_REBOOT_INITIATED == result
                || (uint)MsiReturnValues.SUCCESS_REBOOT_REQUIRED == result)
                {
                    Logger.Instance.LogTraceMessage("MsiInstallProduct returned ERROR_SUCCESS_REBOOT_INITIATED or ERROR_SUCCESS_REBOOT_REQUIRED. Setting the RebootNeeded property.");
                    Globals.Properties.AddProperty("_BsMsiRebootNeeded", "1");
                    Logger.Instance.LogTraceMessage("Later restart required");
                    result = (uint)MsiReturnValues.SUCCESS;
                }
            }
            else
            {
                Logger.Instance.LogTraceMessage("Skipping msi file: \"{0}\". Nothing to install or uninstall.", msiFile.PathName);
                result = (uint)MsiReturnValues.SUCCESS;
            }
            return result;
        }

        /// <summary>
        /// Commits when installSuccessfull is true and rolls back otherwise, returning 0 when the
        /// transaction ends cleanly. Both reboot codes are turned into SUCCESS after setting
        /// _BsMsiRebootNeeded. An exception from the interop call becomes INSTALL_SUSPEND and sets
        /// the execute error level.
        /// </summary>
        private static uint MsiEndTransaction(bool installSuccessfull)
        {
            PipeCommunication.Instance.SendMessage("0#Finishing msi transaction...");
            uint result;
            if (installSuccessfull)
            {
                Logger.Instance.LogTraceMessage("Doing MsiEndTransaction(commit)");
                try
                {
                    result = MsInstallerComInterop.MsiEndTransaction(MsInstallerComInterop.MsiTransactionState.Commit);
                }
                catch (Exception e)
                {
                    ErrorState.ExecuteErrorLevel_4 = -1000;
                    Logger.Instance.LogErrorMessage("Could not call MsiEndTransaction(commit). Reason: {0}", e.Message);
                    Logger.Instance.LogErrorMessage("Stack trace: {0}", Logger.Instance.GetFullStackTrace(e));
                    result = (uint)MsiReturnValues.INSTALL_SUSPEND;
                }
                if (0 == result)
                {
                    Logger.Instance.LogTraceMessage("MsiEndTransaction: commit successful");
                }
                else if ((uint)MsiReturnValues.SUCCESS_REBOOT_INITIATED == result
                    || (uint)MsiReturnValues.SUCCESS_REBOOT_REQUIRED == result)
                {
                    Logger.Instance.LogTraceMessage("MsiEndTransaction returned ERROR_SUCCESS_REBOOT_INITIATED or ERROR_SUCCESS_REBOOT_REQUIRED. Setting the RebootNeeded property.");
                    Globals.Properties.AddProperty("_BsMsiRebootNeeded", "1");
                    Logger.Instance.LogTraceMessage("Later restart required");
                    result = (uint)MsiReturnValues.SUCCESS;
                }
                else if (0 != result)
                {
                    ErrorState.ExecuteErrorLevel_4 = -1000;
                    Logger.Instance.LogErrorMessage("Error on MsiEndTransaction(): commit: {0} (0x{0:x8})", result);
                    Logger.Instance.LogErrorMessage("MSI Message: {0}.", Msi.MsiErrorMessage(result));
                }
            }
            else
            {
                try
                {
                    Logger.Instance.LogTraceMessage("MsiEndTransaction: initiating a rollback");
                    result = MsInstallerComInterop.MsiEndTransaction(MsInstallerComInterop.MsiTransactionState.Rollback);
                }
                catch (Exception e)
                {
                    ErrorState.ExecuteErrorLevel_4 = -1000;
                    Logger.Instance.LogErrorMessage("Ignoring exception on install end transaction: {0}", e.Message);
                    Logger.Instance.LogErrorMessage("Stack trace: {0}", Logger.Instance.GetFullStackTrace(e));
                    result = (uint)MsiReturnValues.INSTALL_SUSPEND;
                }
                if (0 == result)
                {
                    Logger.Instance.LogTraceMessage("MsiEndTransaction: successful");
                }
                else
                {
                    ErrorState.ExecuteErrorLevel_4 = -1000;
                    Logger.Instance.LogErrorMessage("Error on MsiEndTransaction(): {0} (0x{0:x8})", result);
                    Logger.Instance.LogErrorMessage("MSI Message: {0}.", Msi.MsiErrorMessage(result));

                    // In the rollback branch, reboot codes are first logged as errors and only
                    // then turned into SUCCESS; the commit branch checks for them before any error
                    // logging.
                    if ((uint)MsiReturnValues.SUCCESS_REBOOT_INITIATED == result
                    || (uint)MsiReturnValues.SUCCESS_REBOOT_REQUIRED == result)
                    {
                        Logger.Instance.LogTraceMessage("MsiEndTransaction returned ERROR_SUCCESS_REBOOT_INITIATED or ERROR_SUCCESS_REBOOT_REQUIRED. Setting the RebootNeeded property.");
                        Globals.Properties.AddProperty("_BsMsiRebootNeeded", "1");
                        Logger.Instance.LogTraceMessage("Later restart required");
                        result = (uint)MsiReturnValues.SUCCESS;
                    }
                }
                Logger.Instance.LogTraceMessage("Install end transaction: end");
            }
            return result;
        }
        #endregion //Installing MSI files

        /**************************************************************************
         *   Remove a Product (consisting of several MSI files) 
         * ************************************************************************/

        #region Remove a Product
        /// <summary>
        /// Removes all products defined in the ARP entry of the specified main product.
        /// </summary>
        /// <param name="mainProductCode">Product identifier of the main product to remove.</param>
        /// <param name="transactionName">The name for the removal transaction.</param>
        /// <returns>
        /// The ProductCode of the main Product.
        /// It is expected to be the first product that was installed.
        /// </returns>
        internal static string Uninstall(string mainProductCode, string transactionName)
        {
            // Removes every MSI product listed in the main product's ARP entry, inside one
            // transaction and in reverse of the stored order, then deletes the ARP entry. The
            // first stored code is treated as the bootstrapper's own package: it is removed last,
            // with ADDLOCAL="REGTOOLS" and NOTLASTINSTANCE, and it is also returned. Every failure
            // ends in an exception, and a failing product first triggers a rollback.
            Logger.Instance.LogTraceMessage("Uninstall: read arp entry {0}.", mainProductCode);

            ArpMainEntry arpMainEntry = null;
            try
            {
                // The ARP entry is the only source of product codes here. A failure to read it is
                // logged and rethrown before anything else changes.
                arpMainEntry = new ArpMainEntry(mainProductCode);
            }
            catch (Exception e)
            {
                ErrorState.PreMsiErrorLevel_3 = -100;
                Logger.Instance.LogErrorMessage("Can't read arp entry for product \"{0}\", Exception: \"{1}\".",
                    mainProductCode, e.Message);
                Logger.Instance.LogErrorMessage(Logger.Instance.GetFullStackTrace(e));
                throw e;
            }

            List<string> productCodes = arpMainEntry.InstalledMsiProductCodes;
            Logger.Instance.LogInfoMessage("Found {0} product codes to uninstall.", productCodes.Count);
            foreach (string pc in productCodes)
            {
                Logger.Instance.LogInfoMessage("  product code: \"{0}\"", pc);
            }

            // Requires at least one stored code. The first one is saved before the list is
            // reversed, so the loop can still recognise it.
            string firstProductCode = productCodes[0];
            Logger.Instance.LogTraceMessage("First MSI product code from Bootstrapper itself is: {0}.", firstProductCode);

            // since we are removing the first product (the other one getting installed later on), reverse the order of the list
            productCodes.Reverse();
            // care! Reverse() has no return value like in python!

            Helpers.SetPathExtensionRegistryValue();

            uint result;
            try
            {
                Logger.Instance.LogTraceMessage("Uninstall begin MsiBeginTransaction. TransactionName={0}", transactionName);
                // Calls the interop directly rather than through the MsiBeginTransaction wrapper,
                // so an exception here is rethrown as MsiInstallException instead of being turned
                // into a return code.
                result = MsInstallerComInterop.MsiBeginTransaction(
                    transactionName,
                    MsInstallerComInterop.MsiTransactionAttributes.RollbackMsiOnError,
                    out _,
                    out _); // "Status code 0 means success, any other status code means failure"
                Logger.Instance.LogTraceMessage("Uninstall begin transaction result: {0} (0x{0:x8})", result);
            }
            catch (Exception e)
            {
                ErrorState.PreMsiErrorLevel_3 = -100;
                Logger.Instance.LogErrorMessage("Could not call MsiBeginTransaction(). Reason: \"{0}\"", e.Message);
                Logger.Instance.LogErrorMessage("Stack trace: {0}", Logger.Instance.GetFullStackTrace(e));
                throw new MsiInstallException("Can't begin MSI installation sequence.", e);
            }
            if (0 != result)
            {
                ErrorState.PreMsiErrorLevel_3 = -100;
                Logger.Instance.LogErrorMessage("MsiBeginTransaction() returned the following error: {0} (0x{0:x8})", result);
                Logger.Instance.LogErrorMessage("MSI Message: {0}.", Msi.MsiErrorMessage(result));
                throw new MsiInstallException(string.Format("Can't begin MSI uninstall sequence. The returned error was: {0} (0x{0:x8})", result));
            }

            // ProductCode and UpgradeCode are dropped before the properties are formatted, and
            // PropertiesToString then puts mainProductCode first as MAINPRODUCTCODE.
            IDictionary<string, string> variablesToLeave = Globals.Properties.NonBootstrapperProperties;
            variablesToLeave.Remove("ProductCode");
            variablesToLeave.Remove("UpgradeCode");

            int progressCounter = 0;

            int progressIncrementPerMsi = 1;
            if (Globals.InstallerFiles.InstallerFileInfos.Count > 0)
            {
                // Same split as in Install, but the divisor is the info count of
                // Globals.InstallerFiles rather than the number of product codes read from the ARP
                // entry. For example, progress 400 and two infos give (1000 - 400 - 30) / 2 = 285
                // units per product.
                progressIncrementPerMsi = (1000 - Progress.CurrentOverAllProgress - 20 - 10) / Globals.InstallerFiles.InstallerFileInfos.Count;
            }
            Logger.Instance.LogTraceMessage(string.Format("progressIncrementPerMsi is: {0}", progressIncrementPerMsi));

            StringBuilder msiProperties = PropertiesToString(variablesToLeave, mainProductCode);

            // Stored codes P1, P2 and P3 are visited as P3, P2, P1. P3 and P2 take the first
            // branch; P1 matches firstProductCode, ignoring case, and takes the second.
            foreach (string msiProductCode in productCodes)
            {
                progressCounter++;
                int currentProgressOffset = Progress.CurrentOverAllProgress;

                Logger.Instance.LogTraceMessage("Processing: {0}", msiProductCode);
                PipeCommunication.Instance.SendMessage(string.Format("0{0}Processing MSI file {1} ...",
                    "#", progressCounter));
                
                CancellationTokenSource tokenSource = new CancellationTokenSource();
                CancellationToken token = tokenSource.Token;
                try
                {
                    int nameForProgressMsg = progressCounter;
                    // Same timed progress task as in Install: one message about every minute, in
                    // steps of 10, up to 90% of the product's share.
                    Task generateProgressInformationThread = new Task(() =>
                    {
                        int currentOffset = (int)(progressIncrementPerMsi * 0.9);
                        for (int currentProgressValue = 0; currentProgressValue < currentOffset; currentProgressValue += 10)
                        {
                            for (int i = 0; i < 60; i++)
                            {
                                if (!token.IsCancellationRequested)
                                {
                                    Thread.Sleep(new TimeSpan(0, 0, 1));
                                }
                                else
                                {
                                    return;
                                }
                            }

                            if (!token.IsCancellationRequested)
                            {
                                PipeCommunication.Instance.SendMessage(string.Format("{0}{1}Processing MSI file {2} ...",
                                currentProgressOffset + currentProgressValue, "#", nameForProgressMsg));
                            }
                            else
                            {
                                return;
                            }
                        }
                        return;
                    }, token);
                    generateProgressInformationThread.Start();
                }
                catch (Exception)
                {
                    ;
                    // do nothing to perform at least the installation
                }
                try
                {
                    if (!msiProductCode.Equals(firstProductCode, StringComparison.OrdinalIgnoreCase))
                    {
                        Logger.Instance.LogTraceMessage("Uninstall: MsiConfigureProduct(INSTALLSTATE_ABSENT): {0}", msiProductCode);                       

                        // Products other than the first are set Absent with MsiConfigureProductEx.
                        // The target folder properties are forced from the stored DSTARGETDIR and
                        // DSDOKUTARGET values, and the shared property string is appended after
                        // them.
                        string commandLine = "ALLUSERS=1 DSBOOTSTRAP=1 DSTARGETDIR=\"" + Globals.Properties.GetProperty("DSTARGETDIR") + "\" " +
                                                "DSDOKUTARGET=\"" + Globals.Properties.GetProperty("DSDOKUTARGET") + "\" " +
                                                "ROOT=\"" + Globals.Properties.GetProperty("DSTARGETDIR") + "\" " +
                                                "TARGETDIR=\"" + Globals.Properties.GetProperty("DSTARGETDIR") + "\"";
                        if (0 != msiProperties.ToString().Length)
                        {
                            commandLine = commandLine + " " + msiProperties.ToString();
                        }
                        // wichtig: Wenn man MsiAdvertiseProduct auf einem nicht installierten Produkt ausfuehrt,
                        // taucht dieses im Eintrag "Programme ändern oder entfernen" in der Systemsteuerung auf.
                        // InstallState.Absent entfernt den hierher gehoerigen Eintrag.
                        Logger.Instance.LogTraceMessage("Uninstall: MsiConfigureProductEx({0} msiProductCode: {1})", commandLine, msiProductCode);
                        IntPtr hInstall = IntPtr.Zero;
                        MsInstallerComInterop.MsiSetInternalUI(MsInstallerComInterop.INSTALLUILEVEL.INSTALLUILEVEL_NONE |
                                                               MsInstallerComInterop.INSTALLUILEVEL.INSTALLUILEVEL_SOURCERESONLY, ref hInstall);
                        result = MsInstallerComInterop.MsiConfigureProductEx(msiProductCode,
                                                                             MsInstallerComInterop.InstallLevel.Default,
                                                                             MsInstallerComInterop.MsiInstallState.Absent,
                                                                             commandLine);

                        Logger.Instance.LogTraceMessage("Uninstall: MsiConfigureProductEx done");
                    }
                    else
                    {
                        // The bootstrapper's own package is also set Absent, but with
                        // ADDLOCAL="REGTOOLS", the NOTLASTINSTANCE property and the
                        // SetIsActionRequired bracket. The rest of its command line matches the
                        // first branch.
                        string addLocalValue = "REGTOOLS";

                        string commandLine = "ALLUSERS=1 DSBOOTSTRAP=1 ADDLOCAL=\"" + addLocalValue + "\" DSTARGETDIR=\"" + Globals.Properties.GetProperty("DSTARGETDIR") + "\" " +
                                                "DSDOKUTARGET=\"" + Globals.Properties.GetProperty("DSDOKUTARGET") + "\" " +
                                                "ROOT=\"" + Globals.Properties.GetProperty("DSTARGETDIR") + "\" " +
                                                "TARGETDIR=\"" + Globals.Properties.GetProperty("DSTARGETDIR") + "\"";
                        commandLine = commandLine + " NOTLASTINSTANCE=\"" + Globals.Properties.GetProperty("NOTLASTINSTANCE") + "\"";
                        if (0 != msiProperties.ToString().Length)
                        {
                            commandLine = commandLine + " " + msiProperties.ToString();
                        }
                        Logger.Instance.LogTraceMessage("Uninstall firstproductcode: MsiConfigureProductEx({0} msiProductCode: {1})", commandLine, msiProductCode);
                        IntPtr hInstall = IntPtr.Zero;
                        MsInstallerComInterop.MsiSetInternalUI(MsInstallerComInterop.INSTALLUILEVEL.INSTALLUILEVEL_NONE |
                                                               MsInstallerComInterop.INSTALLUILEVEL.INSTALLUILEVEL_SOURCERESONLY, ref hInstall);

                        if (0 != Helpers.SetIsActionRequired(true))
                        {
                            Logger.Instance.LogTraceMessage("Warning in ActionRequired");
                        }
                        result = MsInstallerComInterop.MsiConfigureProductEx(msiProductCode,
                                                                             MsInstallerComInterop.InstallLevel.Default,
                                                                             MsInstallerComInterop.MsiInstallState.Absent,
                                                                             commandLine);

                        Logger.Instance.LogTraceMessage("Uninstall firstproductcode: MsiConfigureProductEx({0}) done", commandLine);
                        Helpers.SetIsActionRequired(false);
                    }
                }
                catch (Exception e)
                {
                    // Repeated here because an exception can skip the reset that follows
                    // MsiConfigureProductEx in the first-product branch.
                    Helpers.SetIsActionRequired(false);
                    ErrorState.PreMsiErrorLevel_3 = -100;
                    Logger.Instance.LogErrorMessage("Could not call MsiConfigureProductEx ({0}): \"{1}\".",
                        msiProductCode, e.Message);
                    Logger.Instance.LogErrorMessage("Stack trace: {0}", Logger.Instance.GetFullStackTrace(e));
                    // An exception is mapped to CONTINUE and then goes through the same result
                    // checks as a code returned by MSI.
                    result = (uint)MsiReturnValues.CONTINUE;
                }
                finally
                {
                    try
                    {
                        tokenSource.Cancel();
                        tokenSource.Dispose();
                    }
                    catch (Exception)
                    {
                        ;
                        // do nothing to perform at least the installation
                    }
                }
                Logger.Instance.LogTraceMessage("Uninstall MsiConfigureProduct result: {0} (0x{0:x8})", result);
                // Reboot codes become SUCCESS with _BsMsiRebootNeeded set, and UNKNOWN_PRODUCT
                // becomes SUCCESS below, so only other codes abort the removal.
                if ((uint)MsiReturnValues.SUCCESS_REBOOT_INITIATED == result
                 || (uint)MsiReturnValues.SUCCESS_REBOOT_REQUIRED == result)
                {
                    Logger.Instance.LogTraceMessage("MsiConfigureProduct returned ERROR_SUCCESS_REBOOT_INITIATED or ERROR_SUCCESS_REBOOT_REQUIRED. Setting the RebootNeeded property.");
                    Globals.Properties.AddProperty("_BsMsiRebootNeeded", "1");
                    Logger.Instance.LogTraceMessage("Later restart required");
                    result = (uint)MsiReturnValues.SUCCESS;
                }
                // A package none of whose features was selected was skipped by Install and never
                // installed: there is nothing to remove.
                if ((uint)MsiReturnValues.UNKNOWN_PRODUCT == result)
                {
                    Logger.Instance.LogInfoMessage("Product \"{0}\" is not installed.", msiProductCode);
                    result = (uint)MsiReturnValues.SUCCESS;
                }
                // The first failing product rolls back the transaction and throws. Products after
                // it in the reversed order, including the first stored one, are never attempted.
                if (0 != result)
                {
                    // exception specified is for readability of calling code. Error condition is acutally the result value
                    ErrorState.PreMsiErrorLevel_3 = -100;
                    Logger.Instance.LogErrorMessage("Error uninstalling product \"{0}\". Returned error code: {1} (0x{1:x8}). Initiate rollback.", msiProductCode, result);
                    Logger.Instance.LogErrorMessage("MSI Message: {0}.", Msi.MsiErrorMessage(result));
                    try
                    {
                        MsInstallerComInterop.MsiEndTransaction(MsInstallerComInterop.MsiTransactionState.Rollback);
                    }
                    catch (Exception e)
                    {
                        ErrorState.PreMsiErrorLevel_3 = -100;
                        Logger.Instance.LogErrorMessage("Got exception during rollback: \"{0}\".", e.Message);
                        Logger.Instance.LogErrorMessage("Stack trace: {0}", Logger.Instance.GetFullStackTrace(e));
                    }
                    throw new MsiInstallException("Can't uninstall MSI product \"" + msiProductCode + "\". The returned error was: 0x" + result.ToString("x8"));
                }
                PipeCommunication.Instance.SendMessage(string.Format("{0}{1}Processing MSI file {2} ...",
                                currentProgressOffset + progressIncrementPerMsi, "#", progressCounter));
            }
            Logger.Instance.LogTraceMessage("Uninstall end transaction: commit");
            // End the transaction registered by MsiBeginTransaction.
            try
            {
                // The commit runs only after every product has succeeded. An exception or a
                // non-reboot error throws, so the path-extension cleanup, the ARP removal and the
                // deletion flag below happen only after a clean commit.
                result = MsInstallerComInterop.MsiEndTransaction(MsInstallerComInterop.MsiTransactionState.Commit);
            }
            catch (Exception e)
            {
                ErrorState.PreMsiErrorLevel_3 = -100;
                Logger.Instance.LogErrorMessage("Could not perform uninstall end transaction: commit. Reason: {0}", e.Message);
                Logger.Instance.LogErrorMessage("Stack trace: {0}", Logger.Instance.GetFullStackTrace(e));
                throw new MsiInstallException("Error on ending the MSI uninstall sequence.", e);
            }
            // A failed commit is logged and thrown; the installed-programs entry is then left as it is.
            if (0 == result)
            {
                Logger.Instance.LogTraceMessage("MsiEndTransaction: commit successful");
            }
            else if ((uint)MsiReturnValues.SUCCESS_REBOOT_INITIATED == result
                  || (uint)MsiReturnValues.SUCCESS_REBOOT_REQUIRED == result)
            {
                Logger.Instance.LogTraceMessage("MsiEndTransaction returned ERROR_SUCCESS_REBOOT_INITIATED or ERROR_SUCCESS_REBOOT_REQUIRED. Setting the RebootNeeded property.");
                Globals.Properties.AddProperty("_BsMsiRebootNeeded", "1");
                Logger.Instance.LogTraceMessage("Later restart required");
                result = (uint)MsiReturnValues.SUCCESS;
            }
            else if (0 != result)
            {
                ErrorState.ExecuteErrorLevel_4 = -1000;
                Logger.Instance.LogErrorMessage("Error on MsiEndTransaction(): commit: {0} (0x{0:x8})", result);
                Logger.Instance.LogErrorMessage("MSI Message: {0}.", Msi.MsiErrorMessage(result));
                throw new MsiInstallException(string.Format("Error on ending the MSI uninstall sequence. The returned error was: {0} (0x{0:x8})", result));
            }

            Helpers.RemovePathExtensionRegistryValue();

            Logger.Instance.LogTraceMessage("Uninstall: removing arp entry.");
            arpMainEntry.RemoveArpEntryFromRegistry();

            // This flag is set only on the successful path, after the ARP entry has been removed.
            Globals.Properties.AddProperty("_BSDeleteBootstrapper", "1");

            // return the first product code to the Bootstrapper itself.
            // The caller has to recursively call uninstall for this and all depending Bootstrappers!
            return firstProductCode;
        }//---------------------------------------------------------------
        #endregion //Remove a Product

        /**************************************************************************
         *   Repair existing installation 
         * ************************************************************************/
        #region Repair existing installation

        internal static void RepairInstalledFeatures(string mainProductCode, string transactionName)
        {
            // Reinstalls every product listed in the main product's ARP entry inside one
            // transaction, using REINSTALL=ALL and the stored target folders. Apart from its
            // argument checks it never throws: later failures are logged, set noError to false,
            // and make the finally block roll back instead of commit. The transaction is ended in
            // finally unless starting it returned an error.
            Logger.Instance.LogTraceMessage(
                "Repairing installed products for product \"{0}\". Using transaction name \"{1}\".",
                mainProductCode, transactionName);

            if (string.IsNullOrEmpty(mainProductCode))
            {
                ErrorState.PreMsiErrorLevel_3 = -100;
                throw new ArgumentNullException("mainProductCode", "mainProductCode must not be empty.");
            }
            if (string.IsNullOrEmpty(transactionName))
            {
                ErrorState.PreMsiErrorLevel_3 = -100;
                throw new ArgumentNullException("transactionName", "transactionName must not be empty.");
            }
            uint result;
            // Despite its name, this only records whether the transaction should be ended. It
            // starts true and turns false solely when MsiBeginTransaction fails, which skips
            // MsiEndTransaction in finally.
            bool atLeastOneMsiInstalled = true;
            bool noError = true;

            try
            {
                // get the info from an entry in ARP
                ArpMainEntry arpMainEntry = null;
                try
                {
                    arpMainEntry = new ArpMainEntry(mainProductCode);
                }
                catch (Exception e)
                {
                    ErrorState.PreMsiErrorLevel_3 = -100;
                    Logger.Instance.LogErrorMessage("Can't read arp entry for product \"{0}\", Exception: \"{1}\".",
                        mainProductCode, e.Message);
                    Logger.Instance.LogErrorMessage(Logger.Instance.GetFullStackTrace(e));
                    throw e;
                }
                List<string> productCodes = arpMainEntry.InstalledMsiProductCodes;

                Logger.Instance.LogTraceMessage("Found {0} product codes to repair.", productCodes.Count);
                foreach (string pc in productCodes)
                {
                    Logger.Instance.LogTraceMessage("  product code: \"{0}\"", pc);
                }
                result = MsiBeginTransaction(transactionName, out uint transactionId);

                if (0 != result)
                {
                    ErrorState.PreMsiErrorLevel_3 = -100;
                    atLeastOneMsiInstalled = false;
                    throw new MsiInstallException(string.Format("Can't begin MSI installation sequence. The returned error was: {0} (0x{0:x8}).", result));
                }

                Helpers.SetPathExtensionRegistryValue();

                int progressCounter = 0;
                int progressIncrementPerMsi = 1;
                if (Globals.InstallerFiles.InstallerFileInfos.Count > 0)
                {
                    // Same share formula as in Install, divided by the info count of
                    // Globals.InstallerFiles.
                    progressIncrementPerMsi = (1000 - Progress.CurrentOverAllProgress - 20 - 10) / Globals.InstallerFiles.InstallerFileInfos.Count;
                }
                Logger.Instance.LogTraceMessage(string.Format("progressIncrementPerMsi is: {0}", progressIncrementPerMsi));

                foreach (string msiProductCode in productCodes)     // Progress logic (progressIncrementPerMsi has to be set before first use!)
                {
                    int currentProgressOffset = Progress.CurrentOverAllProgress;

                    progressCounter++;

                    Logger.Instance.LogInfoMessage("Processing MSI file \"" + msiProductCode + "\".");

                    PipeCommunication.Instance.SendMessage(string.Format("0{0}Processing MSI file {1} ...",
                        "#", progressCounter));

                    // A new command line is built for each product: the NonBootstrapperProperties
                    // string, then REINSTALL=ALL, REINSTALLMODE=emusv, ALLUSERS and DSBOOTSTRAP,
                    // followed by the folder and media path properties. In REINSTALLMODE, e
                    // reinstalls files that are missing or of equal or older version, m and u
                    // rewrite machine and user registry data, s reinstalls shortcuts, and v
                    // re-caches the package from its source.
                    StringBuilder commandLine = PropertiesToString(Globals.Properties.NonBootstrapperProperties, mainProductCode);

                    // force overwriting only the properties below.
                    string installReinstallmode = "REINSTALLMODE=emusv";
                    // Repair is not working anymore because leaving REINSTALLMODE away in case of a repair.
                    // In case of a repair only use REINSTALL,REINSTALLMODE,ALLUSERS = 1 and DSBOOTSTRAP=1.
                    commandLine.Append(" REINSTALL=ALL " + installReinstallmode + " ALLUSERS=1 DSBOOTSTRAP=1");
                    // Overwrite always the following properties.
                    commandLine.Append(" DSTARGETDIR=\"" + Globals.Properties.GetProperty("DSTARGETDIR") + "\"");
                    commandLine.Append(" DSDOKUTARGET=\"" + Globals.Properties.GetProperty("DSDOKUTARGET") + "\"");
                    // The stored DSTARGETDIR value is also sent as ROOT and TARGETDIR, so all
                    // three folder properties resolve to the same stored target.
                    commandLine.Append(" ROOT=\"" + Globals.Properties.GetProperty("DSTARGETDIR") + "\"");
                    commandLine.Append(" TARGETDIR=\"" + Globals.Properties.GetProperty("DSTARGETDIR") + "\"");

                    // pathes to MSIs must relative with backslash as begin.
                    // e.g 012006_1_B1_2873293479242ek/supportfiles
                    // During maintenance installation the drive letter is resolved to the UNC path to the supportfiles folder.
                    // Extract the well known folder name from the drive/unc path name
                    string mediaPackagePath = "";
                    // Same drive or server stripping as in MsiInstall. The result is passed as
                    // MEDIAPACKAGEPATH and also written to the product's SourceList\Media key.
                    string MsiSearchPath = Globals.Properties.GetProperty("MsiSearchPath");
                    if (1 == MsiSearchPath.IndexOf(":") || 0 == MsiSearchPath.IndexOf("\\\\"))
                    {
                        // take the rest behind the ':' or '\\'
                        mediaPackagePath = MsiSearchPath.Substring(2);
                        // find the start of the rest...
                    }
                    if (0 < mediaPackagePath.IndexOf("\\"))
                    {
                        mediaPackagePath = mediaPackagePath.Substring(mediaPackagePath.IndexOf("\\"));
                    }
                    commandLine.Append(" MEDIAPACKAGEPATH=\"" + mediaPackagePath + "\"");

                    // Using MsiSetSourceListInfo is wrong because it seems to work only for Products which
                    // are already installed. When the first deployment is performed in unattended mode, setting
                    // the proper SourceListInfo is required for the MSI uninstall during patching operation!
                    // This is why the .msi packaging tool have to support advertising, so that MsiAdvertiseProduct()
                    // can be used to install the first version in unattended mode.
                    // Currently we just use the registry to write the MediaPackage path in the proper registry key.
                    // The same way uninstall informations etc are written from Advanced Installer.
                    try
                    {
                        // The code from the ARP entry is compressed as it is, without
                        // GetInstanceTransformedProductCode. Any failure here, including a missing
                        // key, only produces trace output, and the repair goes on.
                        string compressedMscProductCode = MsiGuid.GetCompressedGUID(msiProductCode);
                        Logger.Instance.LogTraceMessage("Transform GUID: \"{0}\" to compressed GUID \"{1}\"",
                            msiProductCode, compressedMscProductCode);
                        RegistryKey key = Registry.LocalMachine.OpenSubKey
                            (@"SOFTWARE\Classes\Installer\Products\" + compressedMscProductCode + @"\SourceList\Media", true);
                        key.SetValue("MediaPackage", mediaPackagePath, RegistryValueKind.String);
                        key.Close();
                    }
                    catch (Exception e)
                    {
                        Logger.Instance.LogTraceMessage(e.Message);
                        Logger.Instance.LogTraceMessage(e.StackTrace);
                    }
                    uint setInfoRc = 0;
                    try
                    {
                        Logger.Instance.LogTraceMessage("Setting MsiSourceListSetInfo for MSIProductCode: {0}.", msiProductCode);
                        // Unlike MsiInstall, which does this only for _BsModify runs and with the
                        // global ProductCode, repair sets the last used network source for each
                        // listed product.
                        setInfoRc = Msi.MsiSourceListSetInfo(msiProductCode, null, (int)Msi.MSIINSTALLCONTEXT_MASK.MSIINSTALLCONTEXT_MACHINE, (uint)Msi.MSISOURCETYPE_MASK.MSISOURCETYPE_NETWORK, "LastUsedSource",
                                                        Globals.Properties.GetProperty("MsiSearchPath"));
                    }
                    catch (Exception he)
                    {
                        Logger.Instance.LogWarningMessage("Could not set MsiSourceListSetInfo. Return value is: {0}. Reason: {1}. MSI will ask for source Media.", setInfoRc, he.Message);
                    }
                    if (0 != setInfoRc)
                    {
                        Logger.Instance.LogWarningMessage("Could not set MsiSourceListSetInfo. Return value is: {0}. MSI will ask for source Media.", setInfoRc);
                    }
                    IntPtr hInstall = IntPtr.Zero;
                    MsInstallerComInterop.MsiSetInternalUI(MsInstallerComInterop.INSTALLUILEVEL.INSTALLUILEVEL_NONE |
                                                           MsInstallerComInterop.INSTALLUILEVEL.INSTALLUILEVEL_SOURCERESONLY, ref hInstall);
                    Logger.Instance.LogTraceMessage("Start Repair: MsiConfigureProductEx, ProductCode is: \"{0}\"", msiProductCode);
                    Logger.Instance.LogTraceMessage("Start Repair commandLine is: \"{0}\"", commandLine.ToString());

                    CancellationTokenSource tokenSource = new CancellationTokenSource();
                    CancellationToken token = tokenSource.Token;
                    try
                    {
                        int nameForProgressMsg = progressCounter;
                        Task generateProgressInformationThread = new Task(() =>
                        {
                            int currentOffset = (int)(progressIncrementPerMsi * 0.9);
                            for (int currentProgressValue = 0; currentProgressValue < currentOffset; currentProgressValue += 10)
                            {
                                for (int i = 0; i < 60; i++)
                                {
                                    if (!token.IsCancellationRequested)
                                    {
                                        Thread.Sleep(new TimeSpan(0, 0, 1));
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }

                                if (!token.IsCancellationRequested)
                                {
                                    PipeCommunication.Instance.SendMessage(string.Format("{0}{1}Processing MSI file {2} ...",
                                    currentProgressOffset + currentProgressValue, "#", nameForProgressMsg));
                                }
                                else
                                {
                                    return;
                                }
                            }
                            return;
                        }, token);
                        generateProgressInformationThread.Start();
                    }
                    catch (Exception)
                    {
                        ;
                        // do nothing to perform at least the installation
                    }
                    try
                    {
                        if (0 != Helpers.SetIsActionRequired(true))
                        {
                            Logger.Instance.LogTraceMessage("Warning in ActionRequired");
                        }
                        // MsiInstallState.Default, together with REINSTALL=ALL on the command
                        // line, reinstalls the product rather than removing it as Uninstall does.
                        result = MsInstallerComInterop.MsiConfigureProductEx(
                                                         msiProductCode,
                                                         MsInstallerComInterop.InstallLevel.Default,
                                                         MsInstallerComInterop.MsiInstallState.Default,
                                                         commandLine.ToString());
                        Helpers.SetIsActionRequired(false);
                    }
                    catch (Exception e)
                    {
                        Helpers.SetIsActionRequired(false);
                        ErrorState.PreMsiErrorLevel_3 = -100;
                        Logger.Instance.LogErrorMessage("Could not call MsiReinstallProduct() for product \"{0}\". Exception: \"{1}\". Return Code is: {2} (0x{2:x8})",
                            msiProductCode, e.Message, result);
                        Logger.Instance.LogErrorMessage("Stack trace: {0}", Logger.Instance.GetFullStackTrace(e));
                        // An exception becomes INSTALL_USEREXIT, which ends the loop without error
                        // logging. The transaction is still rolled back, because noError turns
                        // false.
                        result = (uint)MsiReturnValues.INSTALL_USEREXIT;
                    }
                    finally
                    {
                        try
                        {
                            tokenSource.Cancel();
                            tokenSource.Dispose();
                        }
                        catch (Exception)
                        {
                            ;
                            // do nothing to perform at least the installation
                        }
                    }
                    Logger.Instance.LogTraceMessage("MsiReinstallProduct() result: \"{0}\" (0x{0:x8})", result);
                    if ((uint)MsiReturnValues.SUCCESS_REBOOT_INITIATED == result
                     || (uint)MsiReturnValues.SUCCESS_REBOOT_REQUIRED == result)
                    {
                        Logger.Instance.LogTraceMessage("MsiReinstallProduct returned ERROR_SUCCESS_REBOOT_INITIATED or ERROR_SUCCESS_REBOOT_REQUIRED. Setting the RebootNeeded property.");
                        Globals.Properties.AddProperty("_BsMsiRebootNeeded", "1");
                        Logger.Instance.LogTraceMessage("Later restart required");
                        result = (uint)MsiReturnValues.SUCCESS;
                    }
                    // A package that Install skipped (none of its features selected) has nothing to repair.
                    if ((uint)MsiReturnValues.UNKNOWN_PRODUCT == result)
                    {
                        Logger.Instance.LogInfoMessage("Product \"{0}\" is not installed.", msiProductCode);
                        result = (uint)MsiReturnValues.SUCCESS;
                    }
                    // Any failure breaks out of the loop and leaves later products unrepaired. The
                    // finally block then rolls back the whole transaction, including products
                    // already repaired within it.
                    if (0 == result)
                    {
                        Logger.Instance.LogTraceMessage("MsiReinstallProduct(): successful");
                    }
                    else
                    {
                        noError = false;
                        if ((uint)MsiReturnValues.INSTALL_USEREXIT == result)
                        {
                            ;
                            // do nothing. Maybe there is no real error condition caused by MSI!
                            break;
                        }
                        ErrorState.PreMsiErrorLevel_3 = -100;
                        Logger.Instance.LogErrorMessage("Could not repair installation for product \"{0}\". Returned error code: {1} (0x{1:x8}).",
                            msiProductCode, result);
                        Logger.Instance.LogErrorMessage("MSI Message: {0}.", Msi.MsiErrorMessage(result));
                        break;
                    }
                    // repair installation of "productCode"
                    PipeCommunication.Instance.SendMessage(string.Format("{0}{1}Processing MSI file {2} ...",
                                            currentProgressOffset + progressIncrementPerMsi, "#", progressCounter));
                } // foreach productCode
                // return still passes through finally, which commits when no product failed.
                return;
            }
            catch (Exception e)
            {
                // Failures before or during the loop end up here, including a missing ARP entry.
                // The exception is swallowed, and only noError and ErrorState carry the failure.
                ErrorState.PreMsiErrorLevel_3 = -100;
                Logger.Instance.LogErrorMessage("Could not repair. Reason: {0}", e.Message);
                Logger.Instance.LogErrorMessage("Stack trace: {0}", Logger.Instance.GetFullStackTrace(e));
                noError = false;
            }
            finally
            {
                // End the transaction registered by MsiBeginTransaction.
                if (atLeastOneMsiInstalled)
                {
                    // The result of ending the transaction is not passed back to the caller. A
                    // failed commit shows only in ErrorState and the log.
                    result = MsiEndTransaction(noError);
                }
            }
        } // end of MsiRepair
              #endregion //Repair existing installation

        /**************************************************************************
         *   Internal MSI specific functions    
         * ************************************************************************/
        #region Internal Msi functions

        internal string InstallerFileInfoListToString()
        {
            // Serialises InstallerFileInfos one line per info, in list order, as
            // <sequence><path><productCode><ids><guids>. Ids and GUIDs are comma-separated after
            // Parser.EscapeSaveString. For example, sequence 1, path C:\p\a.msi, code P, ids F1
            // and F2, and GUIDs G1 and G2 give <1><C:\p\a.msi><P><F1,F2><G1,G2>; an empty list
            // gives <>. The whole text is passed through Helpers.Compact, and the reader applies
            // Helpers.Expand before parsing.
            StringBuilder rgSb = new StringBuilder();
            try
            {
                foreach (InstallerFileInfo info in InstallerFileInfos)
                {
                    rgSb.Append("<");
                    rgSb.Append(info.InstallSequence);
                    rgSb.Append("><");
                    rgSb.Append(info.PathName);
                    rgSb.Append("><");
                    rgSb.Append(info.ProductCode);
                    rgSb.Append("><");
                    if (0 != info.FeatureIds.Count)
                    {
                        foreach (string featureId in info.FeatureIds)
                        {
                            rgSb.Append(Parser.EscapeSaveString(featureId));
                            rgSb.Append(",");
                        }
                        // Drops the trailing comma after the last id. The guard above stops an
                        // empty list from removing the '<' that was just written instead.
                        rgSb.Remove(rgSb.Length - 1, 1);        // remove last ','
                    }
                    rgSb.Append("><");
                    if (0 != info.FeatureGuids.Count)
                    {
                        foreach (Guid guid in info.FeatureGuids)
                        {
                            rgSb.Append(Parser.EscapeSaveString(guid.ToString()));
                            rgSb.Append(",");
                        }
                        rgSb.Remove(rgSb.Length - 1, 1);        // remove last ','
                    }
                    rgSb.AppendLine(">");
                }
            }
            catch (Exception e)
            {
                // Any failure, such as a null feature list, is reported as
                // InvalidOperationException with the original as its inner exception.
                ErrorState.PreMsiErrorLevel_3 = -100;
                Logger.Instance.LogErrorMessage(
                    "Can't save the msiFileInfo list to a string: exception \"{0}\".",
                    e);
                throw new InvalidOperationException(
                    "Can't save the msiFileInfo list to a string.",
                    e);
            }
            return Helpers.Compact(rgSb.ToString());
        }//---------------------------------------------------------------

        /// <summary>
        /// Rebuilds InstallerFileInfos from text written by InstallerFileInfoListToString,
        /// appending to whatever the list already holds. Reading stops at the first empty line or
        /// at the end of the text. A non-matching line, an empty id or GUID between commas, or a
        /// GUID the Guid constructor rejects sets success to false and empties the whole list
        /// without throwing. Other exceptions, such as a non-numeric sequence in Convert.ToUInt32,
        /// also empty the list and are then rethrown.
        /// </summary>
        internal void InstallerFileInfoListFromString(string installerFileInfoString)
        {
            Logger.Instance.LogTraceMessage("Loading installer file info list from string.");

            InstallerFileInfo info = new InstallerFileInfo();
            bool success = true;
            try
            {
                // Helpers.Expand is applied to the whole text before it is read line by line.
                using (TextReader sr = new StringReader(Helpers.Expand(installerFileInfoString)))
                {
                    string rgLine = sr.ReadLine();
                    while (!string.IsNullOrEmpty(rgLine) && success)
                    {
                        info = new InstallerFileInfo();
                        // Path and product code must be non-empty ([^>]+), while both feature
                        // lists may be empty ([^>]*), and no field may contain '>'. The pattern is
                        // not anchored, so any text before the first '<' or after the fifth group
                        // is ignored.
                        Match match = Regex.Match(rgLine,
                            ("<(?<InstallSequence>[^>]+)>" +
                             "<(?<PathName>[^>]+)>" +
                             "<(?<ProductCode>[^>]+)>" +
                             "<(?<FeatureIds>[^>]*)>" +
                             "<(?<FeatureGuids>[^>]*)>"));
                        if (!match.Success)
                        {
                            ErrorState.PreMsiErrorLevel_3 = -100;
                            Logger.Instance.LogErrorMessage("Error parsing feature info line: \"{0}\".", rgLine);
                            success = false;
                            break;
                        }
                        string sequence = match.Groups["InstallSequence"].Captures[0].ToString();
                        string pathName = match.Groups["PathName"].Captures[0].ToString();
                        string productCode = match.Groups["ProductCode"].Captures[0].ToString();
                        string featureIds = match.Groups["FeatureIds"].Captures[0].ToString();
                        string featureGuids = match.Groups["FeatureGuids"].Captures[0].ToString();

                        info.InstallSequence = Convert.ToUInt32(sequence);
                        info.PathName = pathName;
                        info.ProductCode = productCode;

                        info.FeatureIds = new List<string>();
                        info.FeatureGuids = new List<Guid>();

                        string remainingFeatureIds = featureIds;
                        // Splits at each comma and unescapes each piece. F1,F2 yields F1 and then
                        // F2, with the remainder emptied. F1,,F2 yields an empty second piece and
                        // fails the load, while F1, just ends the loop after F1 because the
                        // remainder is empty.
                        while (0 != remainingFeatureIds.Length && success)
                        {
                            string featureIdString;
                            int pos = remainingFeatureIds.IndexOf(",", StringComparison.OrdinalIgnoreCase);
                            if (-1 != pos)
                            {
                                featureIdString = Parser.UnescapeSaveString(remainingFeatureIds.Substring(0, pos));    // read string from beginning...
                                remainingFeatureIds = remainingFeatureIds.Remove(0, pos + 1);           // and remove + 1
                            }
                            else
                            {
                                featureIdString = Parser.UnescapeSaveString(remainingFeatureIds);                       // take the last string
                                remainingFeatureIds = string.Empty;                                                     // and terminate loop
                            }
                            if (0 == featureIdString.Length)
                            {
                                ErrorState.PreMsiErrorLevel_3 = -100;
                                Logger.Instance.LogErrorMessage("Illegal or empty featureId in featureId list: \"{0}\".", featureIds);
                                success = false;
                                break;
                            }
                            info.FeatureIds.Add(featureIdString);
                        } // while featureIds

                        // GUIDs are split the same way and then converted with the Guid
                        // constructor. The two lists are read independently, so their lengths
                        // match only if the writer kept them parallel.
                        remainingFeatureIds = featureGuids;
                        while (0 != remainingFeatureIds.Length && success)
                        {
                            string featureGuidString;
                            int pos = remainingFeatureIds.IndexOf(",", StringComparison.OrdinalIgnoreCase);
                            if (-1 != pos)
                            {
                                featureGuidString = Parser.UnescapeSaveString(remainingFeatureIds.Substring(0, pos));   // read string from beginning...
                                remainingFeatureIds = remainingFeatureIds.Remove(0, pos + 1);           // and remove + 1
                            }
                            else
                            {
                                featureGuidString = Parser.UnescapeSaveString(remainingFeatureIds);                     // take the last string
                                remainingFeatureIds = string.Empty;                                                     // and terminate loop
                            }
                            if (0 == featureGuidString.Length)
                            {
                                ErrorState.PreMsiErrorLevel_3 = -100;
                                Logger.Instance.LogErrorMessage(
                                    "Illegal or empty featureGuid in featureGuid list: \"{0}\".",
                                    featureGuids);
                                success = false;
                                break;
                            }
                            Guid guid;
                            try
                            {
                                guid = new Guid(featureGuidString);
                            }
                            catch (Exception e)
                            {
                                ErrorState.PreMsiErrorLevel_3 = -100;
                                Logger.Instance.LogErrorMessage("Error creating featureGuid from string: \"{0}\". Exception \"{1}\".", featureGuidString, e.Message);
                                success = false;
                                break;
                            }
                            info.FeatureGuids.Add(guid);
                        } // while featureGuids
                        Logger.Instance.LogTraceMessage("Adding to InstallerFileInfos: {0} {1}", info.InstallSequence, info.PathName);
                        // When a feature or GUID list fails, the partly filled info is still added
                        // here. The outer loop then stops and the list is cleared below, so no
                        // partial record survives.
                        InstallerFileInfos.Add(info);
                        rgLine = sr.ReadLine();
                    }
                }//using
            }
            catch (Exception e)
            {
                Logger.Instance.LogErrorMessage("Can't reconstruct feature info list. Exception: \"{0}\".", e.Message);
                InstallerFileInfos.Clear();
                throw;
            }
            Logger.Instance.LogTraceMessage("Finished loading msi file info list from string. Success: {0}", success);
            if (!success)
            {
                InstallerFileInfos.Clear();
            }
        }//---------------------------------------------------------------

        /// <summary>
        /// Enables msi logging.
        /// </summary>
        internal static void SetMSILogMode()
        {
            // Turns on Windows Installer logging for the MSI calls that follow in this process.
            // Only a BsVerboseMsiLog value of exactly "1" selects the full flag set; any other
            // value, empty or missing, selects the reduced set. The log goes to a new, uniquely
            // named file in the _BsLogTMPDir folder, opened for appending, and every failure only
            // produces a warning.
            try
            {
                MsInstallerComInterop.MsiEnableLogMode enableLogMode;
                string verboseMsiLogValue = Globals.Properties.GetProperty("BsVerboseMsiLog");
                if (string.IsNullOrEmpty(verboseMsiLogValue) || "1" != verboseMsiLogValue)
                {
                    // Install the MSI with reduced logging mode because it takes 40% more time due to higher logging
                    Logger.Instance.LogTraceMessage("LogMode: set reduced msi log mode.");
                    // The reduced set keeps installer messages, property values, the termination
                    // record, source resolution and timestamps.
                    enableLogMode = MsInstallerComInterop.MsiEnableLogMode.IME |
                    MsInstallerComInterop.MsiEnableLogMode.InstallpropertyValues |
                    MsInstallerComInterop.MsiEnableLogMode.InstallterminationRecord |
                    MsInstallerComInterop.MsiEnableLogMode.ResolveSource |
                    MsInstallerComInterop.MsiEnableLogMode.Time;
                }
                else
                {
                    Logger.Instance.LogTraceMessage("Install: set verbose msi log mode.");
                    enableLogMode = MsInstallerComInterop.MsiEnableLogMode.Actiondata |
                    MsInstallerComInterop.MsiEnableLogMode.ActiondataCost |
                    MsInstallerComInterop.MsiEnableLogMode.ActiondataProgress |
                    MsInstallerComInterop.MsiEnableLogMode.ApplicationRollback |
                    MsInstallerComInterop.MsiEnableLogMode.Commonproperties |
                    MsInstallerComInterop.MsiEnableLogMode.Error |
                    MsInstallerComInterop.MsiEnableLogMode.ExtraDebug |
                    MsInstallerComInterop.MsiEnableLogMode.FatalExit |
                    MsInstallerComInterop.MsiEnableLogMode.IME |
                    MsInstallerComInterop.MsiEnableLogMode.Info |
                    MsInstallerComInterop.MsiEnableLogMode.InstallpropertyValues |
                    MsInstallerComInterop.MsiEnableLogMode.InstallterminationRecord |
                    MsInstallerComInterop.MsiEnableLogMode.ModelCreation |
                    MsInstallerComInterop.MsiEnableLogMode.Msg_hex |
                    MsInstallerComInterop.MsiEnableLogMode.Msgbox |
                    MsInstallerComInterop.MsiEnableLogMode.Outofmempopup |
                    MsInstallerComInterop.MsiEnableLogMode.Progress |
                    MsInstallerComInterop.MsiEnableLogMode.Prpc |
                    MsInstallerComInterop.MsiEnableLogMode.ResolveSource |
                    MsInstallerComInterop.MsiEnableLogMode.ShowDialog |
                    MsInstallerComInterop.MsiEnableLogMode.Time |
                    MsInstallerComInterop.MsiEnableLogMode.User |
                    MsInstallerComInterop.MsiEnableLogMode.Verbose |
                    MsInstallerComInterop.MsiEnableLogMode.Warning;
                }
                MsInstallerComInterop.LogAttributes logAttributes = MsInstallerComInterop.LogAttributes.Append;
                string logFileName = Filesystem.CreateUniqueFileName(Globals.Properties.GetProperty("_BsLogTMPDir"), "MSI", ".log").FullName;
                // A non-zero return only logs a warning. Installation still goes ahead, just
                // without this log file.
                uint err = MsInstallerComInterop.MsiEnableLog(enableLogMode, logFileName, logAttributes);
                if (0 == err)
                {
                    Logger.Instance.LogInfoMessage("Setting the msi logfile to \"" + logFileName + "\".");
                }
                else
                {
                    Logger.Instance.LogWarningMessage(
                        string.Format("Setting the msi loglevel failed. The returned error was: {0} (0x{0:x8}).", err));
                }
            }
            catch (Exception e)
            {
                Logger.Instance.LogWarningMessage(
                    "Setting the msi loglevel failed. Exception: \"" + e.Message + "\"");
                Logger.Instance.LogWarningMessage("Stack trace: {0}", Logger.Instance.GetFullStackTrace(e));
            }
        } //---------------------------------------------------------------
        #endregion // internal Msi functions
    }
}
