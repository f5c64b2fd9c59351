/*
 * Flattens the loaded manifest envelopes into sMANIFESTTBINFO summaries and exposes them.
 * CollectAllTestbenches and CollectAllFrameworks each walk m_implementationManifestList once,
 * switch on the version tag, and append one summary per .NET entry. They must therefore run after
 * CreateManifestDatabase, and Initialize calls them in that order. The two properties return the
 * internal lists themselves.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using CYREVIK.XIL.Implementation.ManifestReader.Version2_1;

namespace CYREVIK.XIL.Implementation.ManifestReader
{
    /// <summary>
    /// Reads implementation manifest
    /// </summary>
    public partial class ManifestReader
    {
        /// <summary>
        /// Appends one summary per NetTestbenchImplementation entry, in manifest order and then
        /// element order. Entries are not deduplicated, so the same product listed in two files
        /// appears twice.
        /// </summary>
        private void CollectAllTestbenches()
        {
            foreach (ImplementationManifest manifestContainer in m_implementationManifestList)
            {
                switch (manifestContainer.m_manifestVersion)
                {
                    case ImplementationManifest.eMANIFESTVERSION.e2_0:
                        // A manifest without testbench elements leaves this array null, hence the
                        // check before iterating.
                        if (manifestContainer.m_implementationManifest2_0.NetTestbenchImplementation != null)
                        {
                            foreach (Version2_0.NetTestbenchImplementationType tb in manifestContainer.m_implementationManifest2_0.NetTestbenchImplementation)
                            {
                                // Found a matching testbench
                                sMANIFESTTBINFO temppairTB = new sMANIFESTTBINFO();
                                temppairTB.productName = tb.ProductName;
                                temppairTB.productVersion = tb.ProductVersion;
                                temppairTB.vendorName = tb.VendorName;
                                temppairTB.xilVersion = tb.XilVersion;
                                // The 2.0 case passes the empty string, so every 2.0 entry is
                                // given [0,0,0] as its sortable version.
                                temppairTB.sortableProductVersion = ConvertSortableProductVersion(string.Empty);
                                m_manifestTbInfo.Add(temppairTB);
                            }
                        }
                        break;

                    case ImplementationManifest.eMANIFESTVERSION.e2_0_2:
                        if (manifestContainer.m_implementationManifest2_0_2.NetTestbenchImplementation != null)
                        {
                            foreach (Version2_0_2.NetTestbenchImplementationType tb in manifestContainer.m_implementationManifest2_0_2.NetTestbenchImplementation)
                            {
                                // Found a matching testbench
                                sMANIFESTTBINFO temppairTB = new sMANIFESTTBINFO();
                                temppairTB.productName = tb.ProductName;
                                temppairTB.productVersion = tb.ProductVersion;
                                temppairTB.vendorName = tb.VendorName;
                                // 2.0.2 entries read the XILVersion spelling and also get [0,0,0],
                                // because only the 2.1 case reads a sortable version.
                                temppairTB.xilVersion = tb.XILVersion;
                                temppairTB.sortableProductVersion = ConvertSortableProductVersion(string.Empty);
                                m_manifestTbInfo.Add(temppairTB);
                            }
                        }
                        break;

                    case ImplementationManifest.eMANIFESTVERSION.e2_1:
                        if (manifestContainer.m_implementationManifest2_1.NetTestbenchImplementation != null)
                        {
                            foreach (CYREVIK.XIL.Implementation.ManifestReader.Version2_1.NetTestbenchImplementationType tb in manifestContainer.m_implementationManifest2_1.NetTestbenchImplementation)
                            {
                                // Found a matching testbench
                                sMANIFESTTBINFO temppairTB = new sMANIFESTTBINFO();
                                temppairTB.productName = tb.ProductName;
                                temppairTB.productVersion = tb.ProductVersion;
                                temppairTB.vendorName = tb.VendorName;
                                temppairTB.xilVersion = tb.XILVersion;
                                // Only 2.1 entries read the SortableProductVersion attribute. A
                                // missing attribute deserializes as null and also gives [0,0,0].
                                // Example: "3.2.1" gives [3,2,1].
                                temppairTB.sortableProductVersion = ConvertSortableProductVersion(tb.SortableProductVersion);
                                m_manifestTbInfo.Add(temppairTB);
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// The same walk over NetFrameworkImplementation entries. Framework types carry no product
        /// name, so productName is set to the empty string rather than left null.
        /// </summary>
        private void CollectAllFrameworks()
        {
            foreach (ImplementationManifest manifestContainer in m_implementationManifestList)
            {
                switch (manifestContainer.m_manifestVersion)
                {
                    case ImplementationManifest.eMANIFESTVERSION.e2_0:
                        if (manifestContainer.m_implementationManifest2_0.NetFrameworkImplementation != null)
                        {
                            foreach (Version2_0.NetFrameworkImplementationType fw in manifestContainer.m_implementationManifest2_0.NetFrameworkImplementation)
                            {
                                // The object initializer builds a fresh struct for each entry. Add
                                // stores a copy of it in the list.
                                m_manifestFwInfo.Add(new sMANIFESTTBINFO()
                                {
                                    vendorName = fw.VendorName,
                                    productVersion = fw.ProductVersion,
                                    productName = string.Empty,
                                    sortableProductVersion = ConvertSortableProductVersion(string.Empty),
                                    xilVersion = fw.XilVersion
                                });
                            }
                        }
                        break;
                    
                    case ImplementationManifest.eMANIFESTVERSION.e2_0_2:
                        if (manifestContainer.m_implementationManifest2_0_2.NetFrameworkImplementation != null)
                        {
                            foreach (Version2_0_2.NetFrameworkImplementationType fw in manifestContainer.m_implementationManifest2_0_2.NetFrameworkImplementation)
                            {
                                m_manifestFwInfo.Add(new sMANIFESTTBINFO()
                                {
                                    vendorName = fw.VendorName,
                                    productVersion = fw.ProductVersion,
                                    productName = string.Empty,
                                    sortableProductVersion = ConvertSortableProductVersion(string.Empty),
                                    xilVersion = fw.XILVersion
                                });
                            }
                        }
                        break;

                    case ImplementationManifest.eMANIFESTVERSION.e2_1:
                        if (manifestContainer.m_implementationManifest2_1.NetFrameworkImplementation != null)
                        {
                            foreach (CYREVIK.XIL.Implementation.ManifestReader.Version2_1.NetFrameworkImplementationType fw in manifestContainer.m_implementationManifest2_1.NetFrameworkImplementation)
                            {
                                m_manifestFwInfo.Add(new sMANIFESTTBINFO()
                                {
                                    vendorName = fw.VendorName,
                                    productVersion = fw.ProductVersion,
                                    productName = string.Empty,
                                    sortableProductVersion = ConvertSortableProductVersion(fw.SortableProductVersion),
                                    xilVersion = fw.XILVersion
                                });
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Get all available testbenches.
        /// </summary>
        public IList<sMANIFESTTBINFO> GetAvailableTestbenches
        {
            // Returns the internal List itself, not a copy. Although the declared type is IList,
            // callers can add or remove entries, and later calls see those changes. The searches
            // do not read this list.
            get { return this.m_manifestTbInfo; }
        }

        /// <summary>
        /// Get all available testbench frameworks.
        /// </summary>
        public IList<sMANIFESTTBINFO> GetAvailableFrameworks
        {
            // Also the internal list. Changes made through it are visible to every later caller of
            // this property.
            get { return this.m_manifestFwInfo; }
        }
    }
}
