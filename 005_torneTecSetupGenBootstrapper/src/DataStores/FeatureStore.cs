/*
 * Builds the feature tree for a package tree and keeps each feature's selection state. The
 * constructor checks that every package has an MSI feature size, creates one Feature per top-level
 * package and then walks relations breadth-first through AddChildrenAndRelations, keeping one
 * Feature per package GUID in a shared dictionary. Lookups by GUID, package, name or colon path
 * all end in that dictionary. TreeStateToString and TreeStateFromString save and restore only the
 * ToBeInstalled flags as a compacted text blob. PackageTreeToString and PackageTreeFromString
 * carry the package tree itself as Base64, and SerializeFeatureStore writes the whole store as
 * XML.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using torneTec.SetupGen.Logging;
using torneTec.SetupGen.PackageDB;
using torneTec.SetupGen.Helpers.MsiGuid;
using torneTec.SetupGen.Bootstrapper.ErrorStates;
using torneTec.SetupGen.Bootstrapper.DataStores.Exceptions;
using torneTec.SetupGen.Bootstrapper.DataStores.Interfaces;
using torneTec.SetupGen.Helpers.Parser;

namespace torneTec.SetupGen.Bootstrapper.DataStores
{
    /// <summary>
    /// internal dataStore class for Setup Setup Generator Version 3.0 packages
    /// </summary>
    public class FeatureStore: IFeatureStore
    {
        #region Members
        /// <summary>
        /// Set by the constructor; the name lookups in GetFeatureAndTwins(string) depend on it.
        /// </summary>
        private PackageTree m_PackageTree = null;
        /// <summary>
        /// Holds only the top-level features, in the order of packageTree.TopLevelPackages; each of
        /// them is also in m_Features.
        /// </summary>
        private List<Feature> m_TopLevelFeatures = new List<Feature>();

        /// <summary>
        /// Owns every Feature, keyed by package GUID; this is what keeps one Feature per package
        /// when several parents point at the same child.
        /// </summary>
        private Dictionary<Guid, Feature> m_Features = new Dictionary<Guid, Feature>();

        private long m_InstallSizeOfSelectedFeatures = 0;
        /// <summary>
        /// Maps package GUID to MSI feature size. It is either the caller's dictionary or one
        /// filled with zeros, and it is indexed without a check when features are created, so every
        /// package that becomes a feature needs an entry.
        /// </summary>
        private Dictionary<Guid, long> m_MsiFeatureSizes = new Dictionary<Guid, long>();

        #endregion

        #region Properties
        [XmlIgnore]
        public PackageTree PackageTree
        {
            get
            {
                return m_PackageTree;
            }
            set
            {
                m_PackageTree = value;
            }
        }
        /// <summary>
        /// gets the features in TreeView Manner.
        /// </summary>
        [XmlIgnore]
        public ICollection<Feature> TopLevelFeatures
        {
            get
            {
                return this.m_TopLevelFeatures;
            }
        }

        [XmlIgnore]
        private Dictionary<Guid, Feature> FeaturesAsDictionary
        {
            get
            {
                return this.m_Features;
            }
        }

        [XmlIgnore]
        public ICollection<Feature> Features
        {
            // A live view of the dictionary's values, not a copy; its order follows the
            // dictionary.
            get
            {
                return m_Features.Values;
            }
        }

        [XmlIgnore]
        public long InstallSizeOfSelectedFeature
        {
            get
            {
                return m_InstallSizeOfSelectedFeatures;
            }
            private set
            {
                m_InstallSizeOfSelectedFeatures = value;
            }
        }
        #endregion

        #region internal properties
        /// <summary>
        /// Gets or sets msi feature sizes (fitted inside of Msi file by the builder)
        /// </summary>
        [XmlIgnore]
        private Dictionary<Guid, long> MsiFeatureSizes
        {
            set 
            { 
                m_MsiFeatureSizes = value; 
            }
            get 
            { 
                return m_MsiFeatureSizes; 
            }
        }
        #endregion

        #region constructors

        /// <summary>
        /// default constructor
        /// </summary>
        /// <param name="packageTree">underlying package tree</param>
        /// <param name="msiFeatureSizes">feature sizes of msi features</param>
        /// <exception cref="System.ArgumentNullException" />
        public FeatureStore(PackageTree packageTree, Dictionary<Guid, long> msiFeatureSizes)
        {
            // A null tree is rejected before the try block, so it surfaces as
            // ArgumentNullException rather than FeatureStoreInitializationException.
            if (packageTree == null)
            {
                Logger.Instance.LogErrorMessage("PackageTree must not be empty.");
                ErrorState.PreMsiErrorLevel_3 = 100;
                throw new ArgumentNullException("packageTree", "PackageTree must not be empty.");
            }

            try
            {
                Logger.Instance.LogTraceMessage(
                    "source PackageTree \"{0}\" has {1} packages", 
                    packageTree.Name, 
                    packageTree.Packages.Count);
                
                Logger.Instance.LogTraceMessage(
                    "number of feature sizes: {0}",
                    (msiFeatureSizes != null ? msiFeatureSizes.Count : 0));

                // With sizes supplied, the caller's dictionary is kept by reference and also
                // published to Globals.FeatureSizes.
                if (msiFeatureSizes != null)
                {
                    this.MsiFeatureSizes = msiFeatureSizes;
                    Globals.FeatureSizes = msiFeatureSizes;

                    // check that each package has a corresponding MSI feature
                    foreach (Package package in packageTree.Packages)
                    {
                        // A package without a size aborts construction; because this runs inside
                        // the try, the outer catch wraps it again in a
                        // FeatureStoreInitializationException.
                        if (!this.MsiFeatureSizes.ContainsKey(package.GUID))
                        {
                            Logger.Instance.LogErrorMessage("The package \"" + package.Name + "\" has no corresponding msi feature.");
                            ErrorState.PreMsiErrorLevel_3 = 100;
                            throw new FeatureStoreInitializationException(
                                "The package \"" + package.Name + "\" has no corresponding msi feature.");
                        }
                        else
                        {
                            Logger.Instance.LogTraceMessage(
                                "Package \"{0}\", size \"{1}\"",
                                package.Name,
                                this.MsiFeatureSizes[package.GUID]);
                        }
                    }
                }
                else
                {
                    // running FeatureStore test condition: initialize all sizes with zero
                    Logger.Instance.LogTraceMessage("No feature sizes supplied. Initializing to size 0.");
                    // Without sizes, every package gets 0. ContainsKey guards against packages
                    // that share a GUID, which would otherwise make Add throw.
                    foreach (Package package in packageTree.Packages)
                    {
                        if (!this.MsiFeatureSizes.ContainsKey(package.GUID))
                        {
                            Logger.Instance.LogTraceMessage(
                                "Package \"{0}\", size \"{1}\"",
                                package.Name,
                                0);
                            this.MsiFeatureSizes.Add(package.GUID, 0);
                        }
                    }
                }


                // copy values to local field
                this.PackageTree = packageTree;

                // Breadth-first work list; the top-level features go in first.
                Queue<Feature> featuresToProcess = new Queue<Feature>();

                // create top level features 
                foreach (Package topLevelPackage in packageTree.TopLevelPackages)
                {
                    Logger.Instance.LogTraceMessage("  new top level feature \"{0}\"", topLevelPackage.Name);

                    // create feature from package
                    Feature pos = new Feature(topLevelPackage, this.MsiFeatureSizes[topLevelPackage.GUID]);

                    // LicenseOk starts true only when the package has no license information
                    // entries.
                    pos.LicenseOk = (topLevelPackage.LicenseInformation.Count == 0);

                    // add it
                    this.TopLevelFeatures.Add(pos);
                    // Add throws on a repeated top-level GUID, which ends construction with
                    // FeatureStoreInitializationException.
                    this.FeaturesAsDictionary.Add(topLevelPackage.GUID, pos);

                    featuresToProcess.Enqueue(pos);
                }

                // add subfeatures
                while (featuresToProcess.Count > 0)
                {
                    Feature currentFeature = featuresToProcess.Dequeue();
                    // Children are queued only when this pass created at least one new Feature. A
                    // repeat visit finds every child in the dictionary, returns false and adds no
                    // duplicate links, so the loop ends once no new packages turn up. Example: A
                    // requires B and optionally C, and B requires C. A creates B and C and queues
                    // both; B only links the existing C and returns false; C has no children. The
                    // result is three features.
                    if (this.AddChildrenAndRelations(currentFeature))
                    {
                        foreach (Feature newReqSubFeature in currentFeature.RequiredFeatures)
                        {
                            // Contains checks only the pending queue, so a feature already
                            // processed can be queued again; that extra visit adds nothing, for
                            // the reason given above.
                            if (!featuresToProcess.Contains(newReqSubFeature))
                            {
                                featuresToProcess.Enqueue(newReqSubFeature);
                            }
                        }

                        foreach (Feature newOptSubFeature in currentFeature.OptionalFeatures)
                        {
                            if (!featuresToProcess.Contains(newOptSubFeature))
                            {
                                featuresToProcess.Enqueue(newOptSubFeature);
                            }
                        }
                    }
                }

                // done
                Logger.Instance.LogTraceMessage("Created {0} features.", this.Features.Count);
                Logger.Instance.LogTraceMessage("new BSFeatureStore: finished.");
            }
            catch (Exception ex)
            {
                // Every failure inside the try, including the missing-size check above, sets this
                // error level and is rethrown wrapped, with the original as inner exception.
                ErrorState.PostMsiErrorLevel_7 = -1000000;
                Logger.Instance.LogErrorMessage("Error initializing the FeatureStore, exception: \"{0}\".", ex.Message);
                throw new FeatureStoreInitializationException("Error initializing the FeatureStore.", ex);
            }
        }

        /// <summary>
        /// private default constructor which works with private defaults only for serialization
        /// </summary>
        private FeatureStore(){}
        #endregion

        #region public methods
        /// <summary>
        /// Gets the Feature Tree state as a string
        /// </summary>
        /// <returns>the string</returns>
        /// <exception cref="System.Exception" />
        public string TreeStateToString()
        {
            try
            {
                // Instead of serializing the complete tree, we only save state information...
                StringBuilder sb = new StringBuilder();

                // Writes one line per feature, such as "<guid><True>", where bool.ToString gives
                // "True" or "False" as TreeStateFromString's pattern expects. Only the GUID and
                // ToBeInstalled are kept, so the store must be rebuilt from the package tree
                // before the state can be restored.
                foreach (Feature feature in Features)
                {
                    sb.Append("<");
                    sb.Append(feature.Package.GUID.ToString());
                    sb.Append("><");
                    sb.Append(feature.ToBeInstalled.ToString());
                    sb.AppendLine(">");
                }

                // The same Helpers.Compact step as the other blobs; TreeStateFromString expands it
                // again.
                return Helpers.Compact(sb.ToString());
            }
            catch (Exception ex)
            {
                ErrorState.PreMsiErrorLevel_3 = -100;
                Logger.Instance.LogErrorMessage("Can't save the tree state to a string. Exception: {0}.", ex.Message);
                throw ex;
            }
        }

        /// <summary>
        /// Restores ToBeInstalled line by line and derives OldInstallationState and
        /// NewSelectionState from it, depending on the _BsInstall property. It returns false on the
        /// first bad line or unknown feature, and features updated by earlier lines keep their new
        /// values.
        /// </summary>
        public bool TreeStateFromString(string treeStateInfo)
        {
            Logger.Instance.LogTraceMessage("Reconstructing feature tree state from string.");

            bool rc = true;
            try
            {
                using (TextReader tr = new StringReader(Helpers.Expand(treeStateInfo)))
                {
                    string line = tr.ReadLine();
                    // Stops at the end or at the first empty line, so an empty blob changes
                    // nothing and returns true.
                    while (!string.IsNullOrEmpty(line) && rc)
                    {
                        // The first part may be a GUID or a package name, since GetFeature(string)
                        // resolves both; the state must be exactly "True" or "False" in that case.
                        Match m = Regex.Match(line, @"<(?<GUID>[^>]+)><(?<ToBeInstalled>(True|False))>");
                        if (m.Success)
                        {
                            string GUIDString = m.Groups["GUID"].Captures[0].ToString();
                            string toBeInstalledString = m.Groups["ToBeInstalled"].Captures[0].ToString();

                            Logger.Instance.LogTraceMessage("Processing feature: {0}", GUIDString);

                            Feature pos = GetFeature(GUIDString);
                            if (pos == null)
                            {
                                ErrorState.PreMsiErrorLevel_3 = -100;
                                Logger.Instance.LogErrorMessage("Can't get feature GUID: \"{0}\".", GUIDString);
                                rc = false;
                                break;
                            }
                            try
                            {
                                
                                // With _BsInstall set to "1", a feature whose license is not
                                // accepted is forced to false whatever the blob said; otherwise
                                // the value read counts as the installed state.
                                pos.ToBeInstalled = Boolean.Parse(toBeInstalledString);

                                // The -InnerVar _BsInstall is 1, if the GUI features are displayed
                                // If LicenceNotOk, the Installing File has to set features.xml ToBeInstalled
                                // so the setup knows, the feature cant be installed. (don't install automatically)
                                if ("1" == Globals.Properties.GetProperty("_BsInstall") && (!pos.LicenseOk))
                                {
                                    pos.ToBeInstalled = false;
                                }


                                // Example outside the _BsInstall "1" case: "<guid><True>" for a
                                // feature of Size 500 sets OldInstallationState to true and adds
                                // 500 to Globals.AlreadyInstalledSize, while "False" adds nothing;
                                // the global sum is added onto here, not reset.
                                if ("1" != Globals.Properties.GetProperty("_BsInstall"))
                                {
                                    pos.OldInstallationState = pos.ToBeInstalled;
                                    if (pos.ToBeInstalled == true)
                                    {
                                        Globals.AlreadyInstalledSize += pos.Size;
                                    }
                                }
                                // Runs in both modes, so the new selection always starts from the
                                // restored, possibly license-forced, value.
                                pos.NewSelectionState = pos.ToBeInstalled;
                            }
                            catch (Exception ex1)
                            {
                                ErrorState.PreMsiErrorLevel_3 = -100;
                                Logger.Instance.LogErrorMessage("Error parsing featureToBeInstalled state: \"{0}\". Exception \"{1}\".",
                                    toBeInstalledString, ex1.Message);

                                rc = false;
                                break;
                            }
                        }
                        else
                        {
                            ErrorState.PreMsiErrorLevel_3 = -100;
                            Logger.Instance.LogErrorMessage("Error parsing feature state line: \"{0}\".", line);
                            rc = false;
                            break;
                        }

                        line = tr.ReadLine();
                    }
                }
            }
            catch (Exception ex2)
            {
                // Any exception, for example from Helpers.Expand, is logged with its stack trace
                // and gives false; it is not rethrown.
                ErrorState.PreMsiErrorLevel_3 = -100;
                Logger.Instance.LogErrorMessage("Can't reconstruct feature tree state. Exception: \"{0}\".", ex2.Message);
                Logger.Instance.LogErrorMessage("Stack trace: {0}", Logger.Instance.GetFullStackTrace(ex2));
                rc = false;
            }
            
            Logger.Instance.LogTraceMessage("Finished reconstructing feature tree state from string.");

            return rc;
        }

        /// <summary>
        /// helper for creating BlobData string from packageTree
        /// </summary>
        /// <param name="packageTree">package tree</param>
        /// <returns>packageTree in BlobData format</returns>
        /// <exception cref="System.InvalidOperationException" />
        public static string PackageTreeToString(PackageTree packageTree)
        {
            Logger.Instance.LogTraceMessage("Saving PackageTree to string.");

            string packageTreeString;
            // The bytes from PackageTree.SerializePackageTree are Base64-encoded with a line break
            // every 76 characters, which Convert.FromBase64String ignores when reading back.
            // Unlike the other blobs, this one is not passed through Helpers.Compact.
            try
            {
                // Base64 encoding is ok for all Package Trees (the currently known max. length is 1.329.721 bytes)
                packageTreeString = Convert.ToBase64String(
                    PackageTree.SerializePackageTree(packageTree), 
                    Base64FormattingOptions.InsertLineBreaks);
            }
            catch (Exception ex)
            {
                // The original exception is only logged; callers get a new
                // InvalidOperationException without it.
                ErrorState.PreMsiErrorLevel_3 = -100;
                Logger.Instance.LogErrorMessage("Can't save the action list: exception \"{0}\".", ex);
                throw new InvalidOperationException("Can't save the action list");
            }
            Logger.Instance.LogTraceMessage("Finished saving PackageTree to string.");

            return packageTreeString;
        }

        /// <summary>
        /// helper for regenerating packageTree from BlobData string
        /// </summary>
        /// <param name="packageTreeInfoString">Data string to regenerate from</param>
        /// <param name="packageTree">reference to packageTree object to regenerate</param>
        /// <returns>true if regenerated</returns>
        public static bool PackageTreeFromString(string packageTreeInfoString, out PackageTree packageTree)
        {
            Logger.Instance.LogTraceMessage("Loading PackageTree from string.");

            bool rc = true;
            try
            {
                // Invalid or null Base64 text, or a failing deserialization, gives false with
                // packageTree set to null; nothing is thrown.
                byte[] rawData = Convert.FromBase64String(packageTreeInfoString);
                packageTree = PackageTree.DeSerializePackageTree(rawData);
                Logger.Instance.LogTraceMessage("Finished loading PackageTree from string.");
            }
            catch (Exception ex2)
            {
                Logger.Instance.LogErrorMessage("Can't reconstruct PackageTree. Exception: \"{0}\".", ex2.Message);
                packageTree = null;
                rc = false;
            }
            return rc;
        }

        /// <summary>
        /// Resets the ToBeInstalled property of all Features.
        /// </summary>
        public void resetToBeInstalled()
        {
            // Clears the selection of all features, not only the top-level ones.
            foreach (Feature flFeature in this.Features)
            {
                flFeature.ToBeInstalled = false;
            }
        }

        /// <summary>
        /// Resets the target selection to the installed state read by TreeStateFromString.
        /// </summary>
        public void syncNewSelectionStateWithOldState()
        {
            foreach (Feature flFeature in this.Features)
            {
                flFeature.NewSelectionState = flFeature.OldInstallationState;
            }
        } 

        /// <summary>
        /// Marks every feature for removal in the target selection; ToBeInstalled is left
        /// unchanged.
        /// </summary>
        public void changeNewSelectionStateToUninstall()
        {
            foreach (Feature flFeature in this.Features)
            {
                flFeature.NewSelectionState = false;
            }
        }

        /// <summary>
        /// Copies each feature's current ToBeInstalled choice into its target selection.
        /// </summary>
        public void setNewSelectionState()
        {
            foreach (Feature flFeature in this.Features)
            {
                flFeature.NewSelectionState = flFeature.ToBeInstalled;
            }
        }
        #endregion //Methods


        #region private methods
        // Returns true for new features
        private bool AddChildrenAndRelations(Feature curFeature)
        {
            if (curFeature == null)
            {
                throw new ArgumentNullException("parent", "parent must not be null.");
            }

            Package package = curFeature.Package;
            bool newFeaturesFound = false;
            // For each child relation, the destination Feature is taken from the dictionary or
            // created there, so a package reached from several parents shares one Feature.
            foreach (PackageRelation childRelation in package.RelatedChilds)
            {
                Package destinationPackage = childRelation.DestinationPackage;
                Feature child = null;
                if (!this.FeaturesAsDictionary.TryGetValue(destinationPackage.GUID, out child))
                {
                    // MsiFeatureSizes is indexed directly: a destination package without a size
                    // entry throws KeyNotFoundException, which during construction ends in
                    // FeatureStoreInitializationException.
                    child = new Feature(destinationPackage, this.MsiFeatureSizes[destinationPackage.GUID]);
                    child.LicenseOk = (destinationPackage.LicenseInformation.Count == 0);
                    this.FeaturesAsDictionary.Add(destinationPackage.GUID, child);
                    newFeaturesFound = true;
                }

                // check consistency of settings
                if ((childRelation.IsOptional == true) && (childRelation.IsRequired == true))
                {
                    ErrorState.GuiMsiErrorLevel_6 = -100000;
                    Logger.Instance.LogErrorMessage(
                        "childRelation.IsOptional && childRelation.IsRequired: DestinationPackage: {0}", 
                        childRelation.DestinationPackage);
                }

                // A relation that is neither required nor optional still registers its Feature in
                // the dictionary but links it to neither list, so it is not queued from this
                // parent.
                if (childRelation.IsRequired == true)
                {
                    if (!curFeature.RequiredFeatures.Contains(child))
                    {
                        curFeature.addRequiredFeature(child);
                    }
                }
                else if (childRelation.IsOptional && !curFeature.OptionalFeatures.Contains(child))
                {
                    curFeature.addOptionalFeature(child);
                }
            }
            return newFeaturesFound;
        }
        #endregion


        /// <summary>
        /// Gets the Feature with the packageGuid if any; else a null editor will be returned.
        /// For FeatureID, package determine use PackageGuid, else the Component can be determinate
        /// </summary>
        /// <param name="packageGuid">GUID of the package</param>
        /// <returns>the Feature</returns>
        public Feature GetFeature(Guid packageGuid)
        {
            Feature pos;
            // TryGetValue leaves pos null for an unknown GUID, which is the result callers test
            // for.
            this.FeaturesAsDictionary.TryGetValue(packageGuid, out pos);
            return pos;
        }

        /// <summary>
        /// Gets the Fetaure of the Package if any; else a null editor will be returned.
        /// </summary>
        /// <param name="package">the package from which the topology is searched.</param>
        /// <returns>the Fetaure of the Package</returns>
        public Feature GetFeature(Package package)
        {
            if (package == null)
            {
                throw new ArgumentNullException("package", "package must not be null.");
            }
            return this.GetFeature(package.GUID);
        }

        /// <summary>
        /// Gets the Feature depending on what the argument 'featureID' has been. Three different possibilities are supported.:
        /// If featureID seems to be a GUID, in the featureStore will be search feature which has this GUID.
        /// If the GUID is not available, Search for the Feature with the Name(featureID)
        /// If no Feature be found, the FeatureId match Guid is searched.
        /// Parameter featureId is not allowed to be null or string.Empty.
        /// </summary>
        /// <param name="featureId"> Msi FeatureID or package name </param>
        /// <returns>the Feature or null</returns>
        /// <exception cref="ArgumentNullException">If the featureID is null or string.Empty</exception>
        public Feature GetFeature(string featureId)
        {
            if ((featureId == null) || (string.Empty == featureId))
            {
                throw new ArgumentNullException("featureId", "featureId must not be null.");
            }

            // Resolution, first as GUID text and then as package name, happens in
            // GetFeatureAndTwins; this overload takes the first and only element, or null.
            ICollection<Feature> Features = this.GetFeatureAndTwins(featureId);
            
            // Because featureId must be unique, only one feature can be found. 
            Feature feature = null;
            if (Features != null)
            {
                foreach (Feature pos in Features)
                {
                    feature = pos;
                    break;
                }
            }
            return feature;
        }

        /// <summary>
        /// Looks up the feature named by the last part of a path whose parts are separated by ':'.
        /// Parameter featurePath is not allowed to be null or string.Empty.
        /// </summary>
        /// <param name="featurePath">the path to the feature</param>
        /// <returns>the Feature or null</returns>
        public Feature GetFeatureByPath(string featurePath)
        {
            if ((featurePath == null) || (string.Empty == featurePath))
            {
                throw new ArgumentNullException("featurePath", "featurePath must not be null.");
            }

            String featureName;
            // Only the text after the last ':' is used: "Root:Sub:Leaf" gives "Leaf", "Leaf"
            // without a colon is used whole, and "Root:" gives an empty name that is rejected
            // below. The earlier parts of the path are not checked against the tree.
            int lastSubstringIndex = featurePath.LastIndexOf(":");
            if (lastSubstringIndex != -1)
            {
                featureName = featurePath.Substring(lastSubstringIndex + 1, featurePath.Length - (lastSubstringIndex + 1));
                Logger.Instance.LogTraceMessage("Last substring featureName: \"{0}\".", featureName);
            }
            else
            {
                featureName = featurePath;
                Logger.Instance.LogTraceMessage("featureName: \"{0}\".", featureName);
            }

            if (featureName.Length == 0)
            {
                ErrorState.PreMsiErrorLevel_3 = -100;
                Logger.Instance.LogErrorMessage("Illegal or empty feature name in GetFeatureByPath: \"{0}\".", featurePath);
                return null;
            }

            // Same resolution as GetFeature(string); the name is non-empty here, so that method's
            // argument check cannot fire.
            ICollection<Feature> Features = this.GetFeatureAndTwins(featureName);

            Feature feature = null;
            if (Features == null)
            {
                Logger.Instance.LogErrorMessage("GetFeatureAndTwins returns null");
            }
            else
            {
                foreach (Feature pos in Features)
                {
                    feature = pos;
                    break;
                }
            }
            return feature;
        }

        /// <summary>
        /// get the Feature and the twin Features
        /// </summary>
        /// <param name="packageGuid">PackageGUID</param>
        /// <returns>the Feature and their twin Features as ICollection, if no feature is found a null IDictionary value will be returned</returns>
        public ICollection<Feature> GetFeatureAndTwins(Guid packageGuid)
        {
            // because there are no more twins, a Feature is returned or a null reference
            Feature pos = this.GetFeature(packageGuid);
            
            // Each package GUID maps to one Feature, so the result is a one-element list or null,
            // never an empty list.
            if (pos != null)
                return new List<Feature>() { pos };
            else
                return null;
        }

        /// <summary>
        /// get the Feature and the twin Features
        /// </summary>
        /// <param name="package">package of the feature</param>
        /// <returns>the Feature and their twin Features as IDictionary, if no feature is found a null IDictionary value will be returned</returns>
        public ICollection<Feature> GetFeatureAndTwins(Package package)
        {
            if (package == null)
            {
                throw new ArgumentNullException("package", "package must not be null.");
            }
            return GetFeatureAndTwins(package.GUID);
        }

        public ICollection<Feature> GetFeatureAndTwins(string featureId)
        {
            if ((featureId == null) || (string.Empty == featureId))
            {
                Logger.Instance.LogErrorMessage("featureId must not be null.");
                throw new ArgumentNullException("featureId", "featureId must not be null.");
            }
            ICollection<Feature> featuresAndTwins = null;

            Guid guid;
            // MsiGuid.IsGuid decides whether the text is taken as a GUID; otherwise it is taken as
            // a package name, and if the tree has such a package its GUID is used. Text that is
            // neither gives null.
            bool IsGuid = MsiGuid.IsGuid(featureId, out guid);
            if (IsGuid == false)
            {
                Package package = this.PackageTree.GetPackageByName(featureId);
                if (package != null)
                {
                    guid = package.GUID;
                    IsGuid = true;
                }
            }

            if (IsGuid == true)
            {
                // GUID text that matches no feature also ends as null; the name lookup is not
                // tried in that case.
                featuresAndTwins = this.GetFeatureAndTwins(guid);
            }
            return featuresAndTwins;
        }

        [XmlIgnore]
        public ICollection<Guid> SelectedPackageGuids
        {
            get
            {
                // Built anew on every read, so callers get a snapshot; features without a Package
                // are skipped, and Contains keeps each GUID once.
                List<Guid> result = new List<Guid>();

                foreach (Feature @field in this.Features)
                {
                    if ((@field.Package != null) && (@field.ToBeInstalled == true))
                    {
                        Guid guid = @field.Package.GUID;
                        if (!result.Contains(guid))
                        {
                            result.Add(@field.Package.GUID);
                        }
                    }
                }
                return result;
            }
        }

        public static void SerializeFeatureStore(FeatureStore featureStore, String destinationFileName)
        {
            // The argument checks run before the try, so they throw directly without touching the
            // error state; failures while writing set the error level and are rethrown.
            if (featureStore == null)
            {
                throw new ArgumentNullException("featureStore", "featureStore must not be null.");
            }
            if (destinationFileName == null)
            {
                throw new ArgumentNullException("destinationFileName", "destinationFileName must not be null.");
            }
            if (string.Empty == destinationFileName)
            {
                throw new ArgumentException("destinationFileName must not be an empty string.", "destinationFileName");
            }

            try
            {
                // XmlTextWriter with a null encoding writes UTF-8 and overwrites an existing file.
                using (XmlTextWriter writer = new XmlTextWriter(destinationFileName, null))
                {
                    writer.Formatting = Formatting.Indented;
                    XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
                    // Mapping an empty prefix to an empty namespace keeps the serializer from
                    // adding the xsi and xsd namespace declarations to the root element.
                    namespaces.Add("", "");

                    XmlSerializer serializer = new XmlSerializer(typeof(FeatureStore));
                    serializer.Serialize(writer, featureStore, namespaces);
                }
            }
            catch (Exception ex)
            {
                ErrorState.PreMsiErrorLevel_3 = -100;
                Logger.Instance.LogErrorMessage("Can't initialize the SerializeFeatureStore, exception: \"{0}\"", ex.Message);
                throw ex;
            }
        }



        #region Workaround XML-Serializer... (serializer works only with public properties and fields)
        [XmlElement("PackageTree")]
        public PackageTree PackageTree4Xml
        {
            get
            {
                return this.PackageTree;
            }
            // The empty setter makes the property read/write, which XmlSerializer needs in order
            // to write it; a value read back from XML is discarded.
            set { }
        }
        
        /// <summary>
        /// gets the features in TreeView Manner.
        /// </summary>
        [XmlArray("TopLevelFeatures")]
        [XmlArrayItem("TopLevelFeature")]
        public List<Feature> TopLevelFeatures4Xml
        {
            get
            {
                // Returns the live list, so the serializer writes the same Feature objects that
                // TopLevelFeatures holds.
                return m_TopLevelFeatures;
            }
            set { }
        }

        [XmlArray("Features")]
        [XmlArrayItem("Feature")]
        public List<Feature> Features4Xml
        {
            get
            {
                // A fresh copy of all features in dictionary order; every top-level feature
                // appears here as well as under TopLevelFeatures.
                List<Feature> features = new List<Feature>();
                foreach (Feature feature in Features)
                {
                    features.Add(feature);
                }
                return features;
            }
            set {}
        }
        #endregion
    }
}
