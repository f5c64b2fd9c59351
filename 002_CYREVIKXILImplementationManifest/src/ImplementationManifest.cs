using System.Xml.Serialization;

using Version2_0_2 = CYREVIK.XIL.Implementation.ManifestReader.Version2_0_2;
using Version2_0 = CYREVIK.XIL.Implementation.ManifestReader.Version2_0;
using Version2_1 = CYREVIK.XIL.Implementation.ManifestReader.Version2_1;

namespace CYREVIK.XIL.Implementation.ManifestReader
{
    /// <summary>
    /// Data container for all info of given ImplementationManifest.xml
    /// </summary>
    public class ImplementationManifest
    {
        /// <summary>
        /// Implementation Manifest version
        /// </summary>
        public enum eMANIFESTVERSION { e2_0, e2_0_2, e2_1 };
        /// <summary>
        /// Implementation Manifest version
        /// </summary>
        public eMANIFESTVERSION m_manifestVersion;

        /// <summary>
        /// Stores all data of given ImplementationManifest.xml, version 2.0
        /// </summary>
        public Version2_0.ImplementationManifest m_implementationManifest2_0;
        /// <summary>
        /// Stores all data of given ImplementationManifest.xml, version 2.0.2
        /// </summary>
        public Version2_0_2.ImplementationManifest m_implementationManifest2_0_2;
        /// <summary>
        /// Stores all data of given ImplementationManifest.xml, version 2.1
        /// </summary>
        public Version2_1.ImplementationManifest m_implementationManifest2_1;
    }
}
