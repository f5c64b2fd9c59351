using System;

namespace CYREVIK.XIL.Implementation.ManifestReader
{
    /// <summary>
    /// <para>Data container for API implementation specific information defined in manifest.</para>
    /// <para>All implementation data is needed for assembly loading by reflection.</para>
    /// </summary>
    public partial class ImplementationInfo
    {
        /// <summary>
        /// All fields are set only in the constructor and exposed through read-only getters, so an
        /// instance does not change after it is created.
        /// </summary>
        private string m_name;
        private string m_version;
        private string m_keyToken;
        private string m_culture;
        private string m_className;
        private string m_path;

        // Getter
        /// <summary>
        /// <para>Assembly file name without extension. e.g. "CYREVIK.XIL.Implementation.TestbenchFactory"</para>
        /// <para>This value is set with help of file ImplementationManifest.xml</para>
        /// </summary>
        public string Name
        {
            get
            {
                // Holds the manifest AssemblyName. It also forms the first part of
                // QualifiedAssemblyName and the file name in FullAssemblyPath.
                return m_name;
            }
        }

        /// <summary>
        /// <para>Assembly version. e.g. "1.1.0.11112"</para>
        /// <para>This value is set with help of file ImplementationManifest.xml</para>
        /// </summary>
        public string Version
        {
            get
            {
                // Holds the manifest AssemblyVersion, which is the assembly's own version. The XIL
                // version used for matching is not stored in this class.
                return m_version;
            }
        }

        /// <summary>
        /// <para>Key token of sign assembly. Needed for assembly loading and version check. e.g. "6a27f3bd6bb08476"</para>
        /// <para>This value is set with help of file ImplementationManifest.xml</para>
        /// </summary>
        public string KeyToken
        {
            get
            {
                // Passed unchanged into the PublicKeyToken part of QualifiedAssemblyName.
                return m_keyToken;
            }
        }

        /// <summary>
        /// <para>Culture of assembly. Needed for assembly loading. e.g. "neutral"</para>
        /// <para>This value is set with help of file ImplementationManifest.xml</para>
        /// </summary>
        public string Culture
        {
            get
            {
                // Passed into the Culture part of QualifiedAssemblyName ("neutral" when absent).
                return m_culture;
            }
        }

        /// <summary>
        /// <para>Class name of root factory class. e.g. "CTestbenchFactory"</para>
        /// <para>This value is set with help of file ImplementationManifest.xml</para>
        /// </summary>
        public string ClassName
        {
            get
            {
                // For testbenches this comes from TestbenchClassName and for frameworks from
                // FrameworkClassName. The caller does not need to know which kind it was.
                return m_className;
            }
        }

        /// <summary>
        /// <para>File path to assembly. Can be null which means global assembly cache. e.g. "C:\Program Files\CYREVIK\XIL\API1.1.0\Implementation\MyTestbenchFactory01"</para>
        /// <para>This value is coded in file ImplementationManifest.xml</para>
        /// </summary>
        public string Path
        {
            get
            {
                // Taken directly from the manifest AssemblyPath. When that element is absent,
                // deserialization leaves it null and IsGlobalRegistered becomes true.
                return m_path;
            }
        }
    } 
}
