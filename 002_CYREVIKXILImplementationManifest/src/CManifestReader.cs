/*
 * Finds a folder of implementation manifests, reads every *.imf file in it, and answers lookups
 * for .NET testbench and framework implementations. The constructor does all the reading. The
 * folder comes from configuration or a default path. Each file becomes an ImplementationManifest
 * envelope, tagged with the schema version found in its XML namespace. CollectAllTestbenches and
 * CollectAllFrameworks then flatten the envelopes into sMANIFESTTBINFO summary lists. The search
 * methods walk the same envelope list, switch on the version tag to reach the matching generated
 * type, and build an ImplementationInfo from the chosen entry. A missing folder or an unreadable
 * file makes the constructor throw.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;

using Version2_0_2 = CYREVIK.XIL.Implementation.ManifestReader.Version2_0_2;
using Version2_0 = CYREVIK.XIL.Implementation.ManifestReader.Version2_0;
using Version2_1 = CYREVIK.XIL.Implementation.ManifestReader.Version2_1;

namespace CYREVIK.XIL.Implementation.ManifestReader
{
    /// <summary>
    /// Interface to search existing XIL implementations for testbenches and frameworks in implementation folder. Only the ones with valid implementation manifest file (ImplementationManifest.xml).
    /// </summary>
    public partial class ManifestReader
    {
        // Implementation manifest namespace identifiers
        private const string m_sManifestVersion2_1 = "http://www.cyrevik.net/XIL/ImplementationManifest/2.1";
        private const string m_sManifestVersion2_0_2 = "http://www.cyrevik.net/XIL/ImplementationManifest/2.0.2";
        /// <summary>
        /// DeserializeManifestSource tests these strings with Contains. The 2.0 string is contained
        /// in the 2.0.2 string, so any 2.0.2 namespace also matches 2.0. That is why 2.0.2 must be
        /// tested before 2.0.
        /// </summary>
        private const string m_sManifestVersion2_0 = "http://www.cyrevik.net/XIL/ImplementationManifest/2.0";

        /// <summary>
        /// The folder that is scanned for *.imf files. A constructor sets it before Initialize
        /// runs, and nothing changes it afterwards.
        /// </summary>
        private string m_implementationManifestFolder;
        /// <summary>
        /// One summary per .NET testbench entry across all loaded manifests. CollectAllTestbenches
        /// fills it, and GetAvailableTestbenches returns this same list.
        /// </summary>
        private List<sMANIFESTTBINFO> m_manifestTbInfo = new List<sMANIFESTTBINFO>();
        /// <summary>
        /// One summary per .NET framework entry. Its productName is always the empty string,
        /// because framework entries carry no product name.
        /// </summary>
        private List<sMANIFESTTBINFO> m_manifestFwInfo = new List<sMANIFESTTBINFO>();
        /// <summary>
        /// One envelope per *.imf file, in the order Directory.GetFiles returned the files. Both
        /// searches and both collect methods iterate this list, so it must be filled before any of
        /// them run.
        /// </summary>
        private List<ImplementationManifest> m_implementationManifestList =  new List<ImplementationManifest>();

        /// <summary>
        /// Initialize a standard manifest reader.
        /// </summary>
        public ManifestReader()
        {
            // Uses the ImplementationManifestFolder app setting when it is set, and the default
            // folder otherwise. The folder must be assigned before Initialize, because Initialize
            // reads it at once.
            m_implementationManifestFolder = SearchManifestFolder();
            Initialize();
        }

        /// <summary>
        /// Initialize a manifest reader for specific implementation location.
        /// </summary>
        /// <param name="implementationManifestFolder"></param>
        public ManifestReader(string implementationManifestFolder)
        {
            // The path is passed unchanged to Directory.GetFiles inside Initialize. A null or
            // nonexistent path therefore makes this constructor throw from there.
            m_implementationManifestFolder = implementationManifestFolder;
            Initialize();
        }

        /// <summary>
        /// Initialize manifest give data house.
        /// </summary>
        private void Initialize()
        {
            // Order matters. The envelope list must be complete before the two collect steps,
            // which only read it. If they ran first, they would iterate an empty list and leave
            // both summary lists empty.
            CreateManifestDatabase();
            CollectAllTestbenches();
            CollectAllFrameworks();
        }

        /// <summary>
        /// Search a specific framework implementation with matching vendor name/product version and matching XIL version.
        /// </summary>
        /// <param name="vendorName"></param>
        /// <param name="productVersion"></param>
        /// <param name="xilVersion"></param>
        /// <param name="matchExactXilVersion"></param>
        /// <returns></returns>
        public ImplementationInfo SearchFrameworkImplementation(string vendorName, string productVersion, string xilVersion, bool matchExactXilVersion)
        {
            // Holds the latest entry whose vendor and product version match but whose XIL version
            // differs. Later candidates overwrite earlier ones, so after the loop this is the last
            // such entry in file order. Example: manifests A (XIL "2.0.0") and B (XIL "2.1.0")
            // both match the vendor and product version, and "2.2.0" is requested. A is stored,
            // then replaced by B, and B is what the fallback returns.
            ImplementationInfo result = null;
            foreach (ImplementationManifest envelope in m_implementationManifestList)
            {
                // DeserializeManifestSource fills only the field that matches the version tag, so
                // each case reads its own field. For this envelope the other two version fields
                // are null.
                switch (envelope.m_manifestVersion)
                {
                    case ImplementationManifest.eMANIFESTVERSION.e2_0:
                        // A manifest with no framework elements leaves this array null, hence the
                        // check before iterating.
                        if (envelope.m_implementationManifest2_0.NetFrameworkImplementation != null)
                        {
                            foreach (Version2_0.NetFrameworkImplementationType FW in envelope.m_implementationManifest2_0.NetFrameworkImplementation)
                            {
                                // Plain case-sensitive string equality. The product name is not
                                // part of the framework key, and a null request value matches only
                                // a missing attribute.
                                if ((FW.VendorName == vendorName) && (FW.ProductVersion == productVersion))
                                {
                                    // The fields are copied unchanged. A missing AssemblyPath
                                    // stays null, which makes IsGlobalRegistered true on the
                                    // result.
                                    ImplementationInfo implInfo = new ImplementationInfo(FW.AssemblyName, FW.AssemblyVersion, FW.AssemblyKeyToken, FW.AssemblyCulture, FW.FrameworkClassName, FW.AssemblyPath);
                                    // Found a matching framework
                                    if (FW.XilVersion == xilVersion)
                                    {
                                        // An exact XIL match returns at once, so the first exact
                                        // match in file order wins and later manifests are not
                                        // examined.
                                        return implInfo;
                                    }
                                    result = implInfo;
                                }
                            }
                        }
                        break;

                    case ImplementationManifest.eMANIFESTVERSION.e2_0_2:
                        // Same walk as the 2.0 case. The 2.0.2 generated type spells the property
                        // XILVersion instead of XilVersion.
                        if (envelope.m_implementationManifest2_0_2.NetFrameworkImplementation != null)
                        {
                            foreach (Version2_0_2.NetFrameworkImplementationType FW in envelope.m_implementationManifest2_0_2.NetFrameworkImplementation)
                            {
                                if ((FW.VendorName == vendorName) && (FW.ProductVersion == productVersion))
                                {
                                    ImplementationInfo implInfo = new ImplementationInfo(FW.AssemblyName, FW.AssemblyVersion, FW.AssemblyKeyToken, FW.AssemblyCulture, FW.FrameworkClassName, FW.AssemblyPath);
                                    // Found a matching framework
                                    if (FW.XILVersion == xilVersion)
                                    {
                                        return implInfo;
                                    }
                                    result = implInfo;
                                }
                            }
                        }
                        break;

                    case ImplementationManifest.eMANIFESTVERSION.e2_1:
                        // Same walk for 2.1 manifests. PyFrameworkImplementation entries are never
                        // read here, so only .NET frameworks can be found.
                        if (envelope.m_implementationManifest2_1.NetFrameworkImplementation != null)
                        {
                            foreach (Version2_1.NetFrameworkImplementationType FW in envelope.m_implementationManifest2_1.NetFrameworkImplementation)
                            {
                                if ((FW.VendorName == vendorName) && (FW.ProductVersion == productVersion))
                                {
                                    ImplementationInfo implInfo = new ImplementationInfo(FW.AssemblyName, FW.AssemblyVersion, FW.AssemblyKeyToken, FW.AssemblyCulture, FW.FrameworkClassName, FW.AssemblyPath);
                                    // Found a matching framework
                                    if (FW.XILVersion == xilVersion)
                                    {
                                        return implInfo;
                                    }
                                    result = implInfo;
                                }
                            }
                        }
                        break;
                }
            }

            // Without exact matching, a vendor and product-version match whose XIL version differs
            // is accepted.
            if ((null != result) && (false == matchExactXilVersion))
            {
                return result;
            }

            // When an exact match is required, any candidate left over from the loop is discarded
            // and this exception is thrown instead.
            if (matchExactXilVersion)
            {
                throw new Exception(String.Format("An assembly of {0}, version {1}, XIL version {2} could not be found", vendorName, productVersion, xilVersion));
            }

            // Reached only when no entry matched the vendor and product version at all.
            throw new Exception(String.Format("An assembly of {0}, version {1} could not be found", vendorName, productVersion));
        }

        /// <summary>
        /// Search a specific testbench implementation (e.g. testbench factory) with matching vendor name/product name/product version and matching XIL version.
        /// </summary>
        /// <param name="vendorName"></param>
        /// <param name="productName"></param>
        /// <param name="productVersion"></param>
        /// <param name="xilVersion"></param>
        /// <param name="matchExactXilVersion"></param>
        /// <returns></returns>
        public ImplementationInfo SearchTestbenchImplementation(string vendorName, string productName, string productVersion, string xilVersion, bool matchExactXilVersion)
        {
            // The same search as SearchFrameworkImplementation, with two differences. The key also
            // includes the product name, and the class name comes from TestbenchClassName. The
            // last-candidate fallback and the exception rules work the same way.
            ImplementationInfo result = null;
            foreach (ImplementationManifest envelope in m_implementationManifestList)
            {
                switch (envelope.m_manifestVersion)
                {
                    case ImplementationManifest.eMANIFESTVERSION.e2_0:
                        if (envelope.m_implementationManifest2_0.NetTestbenchImplementation != null)
                        {
                            foreach (Version2_0.NetTestbenchImplementationType TB in envelope.m_implementationManifest2_0.NetTestbenchImplementation)
                            {
                                // All three strings must match exactly. The XIL version then
                                // decides only between an immediate return and a fallback
                                // candidate.
                                if ((TB.VendorName == vendorName) && (TB.ProductVersion == productVersion) && (TB.ProductName == productName))
                                {
                                    ImplementationInfo implInfo = new ImplementationInfo(TB.AssemblyName, TB.AssemblyVersion, TB.AssemblyKeyToken, TB.AssemblyCulture, TB.TestbenchClassName, TB.AssemblyPath);
                                    // Found a matching testbench
                                    if (TB.XilVersion == xilVersion)
                                    {
                                        // The first exact XIL match across all manifests wins.
                                        return implInfo;
                                    }
                                    result = implInfo;
                                }
                            }
                        }
                        break;

                    case ImplementationManifest.eMANIFESTVERSION.e2_0_2:
                        if (envelope.m_implementationManifest2_0_2.NetTestbenchImplementation != null)
                        {
                            foreach (Version2_0_2.NetTestbenchImplementationType TB in envelope.m_implementationManifest2_0_2.NetTestbenchImplementation)
                            {
                                if ((TB.VendorName == vendorName) && (TB.ProductVersion == productVersion) && (TB.ProductName == productName))
                                {
                                    ImplementationInfo implInfo = new ImplementationInfo(TB.AssemblyName, TB.AssemblyVersion, TB.AssemblyKeyToken, TB.AssemblyCulture, TB.TestbenchClassName, TB.AssemblyPath);

                                    // Found a matching testbench
                                    if (TB.XILVersion == xilVersion)
                                    {
                                        return implInfo;
                                    }
                                    result = implInfo;
                                }
                            }
                        }
                        break;

                    case ImplementationManifest.eMANIFESTVERSION.e2_1:
                        if (envelope.m_implementationManifest2_1.NetTestbenchImplementation != null)
                        {
                            foreach (CYREVIK.XIL.Implementation.ManifestReader.Version2_1.NetTestbenchImplementationType TB in envelope.m_implementationManifest2_1.NetTestbenchImplementation)
                            {
                                if ((TB.VendorName == vendorName) && (TB.ProductVersion == productVersion) && (TB.ProductName == productName))
                                {
                                    ImplementationInfo implInfo = new ImplementationInfo(TB.AssemblyName, TB.AssemblyVersion, TB.AssemblyKeyToken, TB.AssemblyCulture, TB.TestbenchClassName, TB.AssemblyPath);

                                    // Found a matching testbench
                                    if (TB.XILVersion == xilVersion)
                                    {
                                        return implInfo;
                                    }
                                    result = implInfo;
                                }
                            }
                        }
                        break;
                }
            }

            // The fallback is used only when exact matching was not requested.
            if ((null != result) && (false == matchExactXilVersion))
            {
                return result;
            }

            if (matchExactXilVersion)
            {
                throw new Exception(String.Format("An assembly of {0} ({1}), version {2}, XIL version {3} could not be found", vendorName, productName, productVersion, xilVersion));
            }

            // Reached only when no entry matched vendor, product name and product version
            // together.
            throw new Exception(String.Format("An assembly of {0} ({1}), version {2} could not be found", vendorName, productName, productVersion));
        }

        /// <summary>
        /// Returns the configured folder unchanged when the setting is non-blank. Otherwise it
        /// joins the common application data folder with CYREVIK/XIL/Implementation and turns the
        /// result into an absolute path with Path.GetFullPath. The default folder is not checked
        /// for existence here; Directory.GetFiles does that later.
        /// </summary>
        private string SearchManifestFolder()
        {
            // The appSettings key "ImplementationManifestFolder" of the program's configuration
            // replaces the default folder below.
            string configuredFolder = System.Configuration.ConfigurationManager.AppSettings["ImplementationManifestFolder"];
            // A value that is empty or only whitespace counts as unset, so the default folder is
            // used.
            if (!string.IsNullOrWhiteSpace(configuredFolder))
            {
                return configuredFolder;
            }

            string commonAppData = string.Empty;
            string folder = string.Empty;
            try
            {
                commonAppData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                // A blank special-folder path would otherwise produce a relative folder, so it is
                // rejected.
                if (string.IsNullOrWhiteSpace(commonAppData))
                {
                    throw new ArgumentException(string.Format("Could not get common application data folder."));
                }

                folder = Path.GetFullPath(Path.Combine(commonAppData, @"CYREVIK/XIL/Implementation"));
                if (string.IsNullOrWhiteSpace(folder))
                {
                    throw new ArgumentException(string.Format("Could not get XIL implementation folder."));
                }

            }
            catch (Exception ex)
            {
                // Every failure in the default-path branch, including the two ArgumentExceptions
                // above, is rethrown as a plain Exception. The original is kept as InnerException.
                throw new Exception(string.Format("Could not retrieve manifest folder: {0}.", ex.Message), ex);
            }
            return folder;
        }

        /// <summary>
        /// Builds the envelope list from the *.imf files in the folder. Directory.GetFiles with a
        /// pattern searches only the top directory, not subfolders.
        /// </summary>
        private void CreateManifestDatabase()
        {
            // Throws if the folder is null or does not exist. That exception reaches the caller of
            // the constructor unchanged.
            string[] implementationManifestFiles = Directory.GetFiles(m_implementationManifestFolder, "*.imf");

            // Should find at least one manifest file
            if (implementationManifestFiles.Length == 0)
            {
                // An empty folder is treated as an error rather than an empty reader. So any
                // reader that is constructed holds at least one manifest.
                throw new Exception(String.Format("No valid ImplementationManifest file found in the folder: {0}.", m_implementationManifestFolder));
            }

            // Deserialize each file into a list for later use
            for (int cnt = 0; cnt < implementationManifestFiles.Length; ++cnt)
            {
                // A file that cannot be read throws from DeserializeManifestSource itself. One bad
                // manifest therefore stops the whole construction.
                ImplementationManifest implManifestEnvelope = DeserializeManifestSource(implementationManifestFiles[cnt]);
                if (implManifestEnvelope == null)
                {
                    throw new Exception(String.Format("Error during read out of ImplementationManifest file: {0} occurred.", implementationManifestFiles[cnt]));
                }
                m_implementationManifestList.Add(implManifestEnvelope);
            }
        }

        /// <summary>
        /// Turns a "major.minor.maintenance" string into a new three-element UInt16 list. Null,
        /// empty, or any string without exactly two dots gives [0,0,0]. Each call returns a fresh
        /// list.
        /// </summary>
        private IList<UInt16> ConvertSortableProductVersion(string sortableProductVersion)
        {
            // Major Version, Minor version, maintenance version
            IList<UInt16> version = new List<UInt16>() { 0, 0, 0 };

            if (null != sortableProductVersion)
            {
                if (sortableProductVersion.Equals(String.Empty))
                {
                    return version;
                }
            }
            else
            {
                return version;
            }

            // Parse version
            if (sortableProductVersion.Count(c => c == '.') == 2)
            {
                string[] versionParts = sortableProductVersion.Split('.');

                try
                {
                    for (int i = 0; i < 3; i++)
                    {
                        // Convert.ToUInt16 throws on text that is not a number and on values above
                        // 65535, for example "70000.1.1". Both cases go to the catch.
                        version[i] = Convert.ToUInt16(versionParts[i]);
                    }
                }
                catch (Exception)
                {
                    // All three slots are reset because earlier slots may already hold parsed
                    // numbers when a later part fails. So a partly parsed version never escapes.
                    for (int ii = 0; ii < 3; ii++)
                    {
                        version[ii] = 0;
                    }
                }
            }

            return version;
        }

        /// <summary>
        /// Reads the file twice. XElement.Load reads it by path only to find the default namespace
        /// of the root element. The FileStream then feeds XmlSerializer. The namespace picks both
        /// the generated type and the version tag stored in the envelope.
        /// </summary>
        private ImplementationManifest DeserializeManifestSource(string xmlFile)
        {
            ImplementationManifest implementationManifestEnvelope = new ImplementationManifest();
            Stream xmlManifest = null;
            try
            {
                // Deserialize manifest file
                xmlManifest = new FileStream(xmlFile, FileMode.Open, FileAccess.Read);

                // Search for namespace version
                XElement iManifestElem = XElement.Load(xmlFile);
                XNamespace iManifestNs = iManifestElem.GetDefaultNamespace();
                // This is the namespace of the root element as declared in the file. An element
                // without a default namespace gives the empty string and ends up in the final else
                // branch.
                string namespaceName = iManifestNs.NamespaceName;

                // Check for known implemenation manifest file
                if (namespaceName.Contains(m_sManifestVersion2_1))
                {
                    // Version 2.1
                    XmlSerializer ser21 = new XmlSerializer(typeof(Version2_1.ImplementationManifest));
                    implementationManifestEnvelope.m_implementationManifest2_1 = (Version2_1.ImplementationManifest)ser21.Deserialize(xmlManifest);
                    implementationManifestEnvelope.m_manifestVersion = ImplementationManifest.eMANIFESTVERSION.e2_1;
                }
                else if (namespaceName.Contains(m_sManifestVersion2_0_2))
                {
                    // Version 2.0_2
                    XmlSerializer ser202 = new XmlSerializer(typeof(Version2_0_2.ImplementationManifest));
                    implementationManifestEnvelope.m_implementationManifest2_0_2 = (Version2_0_2.ImplementationManifest)ser202.Deserialize(xmlManifest);
                    implementationManifestEnvelope.m_manifestVersion = ImplementationManifest.eMANIFESTVERSION.e2_0_2;
                }
                else if (namespaceName.Contains(m_sManifestVersion2_0))
                { 
                    // Version 2.0
                    XmlSerializer ser20 = new XmlSerializer(typeof(Version2_0.ImplementationManifest));
                    implementationManifestEnvelope.m_implementationManifest2_0 = (Version2_0.ImplementationManifest)ser20.Deserialize(xmlManifest);
                    implementationManifestEnvelope.m_manifestVersion = ImplementationManifest.eMANIFESTVERSION.e2_0;
                }
                else
                {
                    // As NetTestbenchImplementationType | NetFrameworkImplementationType are always the same we care about coming special features and treat NET as version 2.0
                    XmlSerializer ser20 = new XmlSerializer(typeof(Version2_0.ImplementationManifest));
                    // Unknown namespace: the file is parsed with the 2.0 type, and
                    // m_manifestVersion keeps its default value e2_0, the first enum member.
                    // Searches and collect methods then read m_implementationManifest2_0 for this
                    // envelope.
                    implementationManifestEnvelope.m_implementationManifest2_0 = (Version2_0.ImplementationManifest)ser20.Deserialize(xmlManifest);
                }
            }
            catch (Exception ex)
            {
                implementationManifestEnvelope = null;
                // The file name is added to the message, and the original I/O or XML error is kept
                // as InnerException. CreateManifestDatabase therefore sees an exception, not a
                // null envelope.
                throw new Exception(String.Format("Error during read out of ImplementationManifest file: {0} occurred.", xmlFile), ex);
            }
            finally
            {
                if (xmlManifest != null)
                {
                    // Runs after success and after failure, so the stream is closed in both cases.
                    xmlManifest.Close();
                }
            }
            return implementationManifestEnvelope ;
        }
    }

    /// <summary>
    /// Storage package for XIL implementation specific data.
    /// </summary>
    public struct sMANIFESTTBINFO
    {
        
        /// <summary>
        /// Vendor name
        /// </summary>
        private string _vendorMame;
        /// <summary>
        /// Vendor name
        /// </summary>
        public string vendorName
        {
            // A plain wrapper around its backing field. The same five fields describe testbench
            // entries and framework entries alike.
            set { _vendorMame = value; }
            get { return _vendorMame; }
        }
        

        /// <summary>
        /// Product name
        /// </summary>
        private string _productMame;
        /// <summary>
        /// Product name
        /// </summary>
        public string productName
        {
            set { _productMame = value; }
            get { return _productMame; }
        }

        /// <summary>
        /// Product version
        /// </summary>
        private string _productVersion;
        /// <summary>
        /// Product version
        /// </summary>
        public string productVersion
        {
            set { _productVersion = value; }
            get { return _productVersion; }
        }

        /// <summary>
        /// XIL version
        /// </summary>
        private string _xilVersion;
        /// <summary>
        /// XIL version
        /// </summary>
        public string xilVersion
        {
            set { _xilVersion = value; }
            get { return _xilVersion; }
        }

        /// <summary>
        /// Sortable product version.
        /// </summary>
        private IList<UInt16> _sortableProductVersion;
        /// <summary>
        /// Sortable product version.
        /// </summary>
        public IList<UInt16> sortableProductVersion
        {
            // The struct is copied by value, but copies share this list reference, so changing an
            // element through one copy changes it in all of them. ConvertSortableProductVersion
            // creates a new list for each entry, so separate entries never share one.
            set { _sortableProductVersion = value; }
            get { return _sortableProductVersion; }
        }
    }

}
