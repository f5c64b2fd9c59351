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
        /// </summary>
        /// <param name="name">Assembly file name without extension. e.g. "CYREVIK.XIL.Implementation.TestbenchFactory"</param>
        /// <param name="version">Assembly version. e.g. "1.1.0.11112"</param>
        /// <param name="keyToken">Needed for assembly loading or XIL version check. e.g. "6a27f3bd6bb08476"</param>
        /// <param name="culture">Needed for assembly loading. e.g. "neutral"</param>
        /// <param name="className">Name of root factory class. e.g. "CTestbenchFactory"</param>
        /// <param name="path">Path to assembly. Can be null which means global assembly cache. e.g. "C:\Program Files\CYREVIK\XIL\API1.1.0\Implementation\MyTestbenchFactory01"</param>
        public ImplementationInfo(string name, string version, string keyToken, string culture, string className, string path)
        {
            // Values are stored as given, with no checks. Name, Version, Culture and KeyToken are
            // later joined into QualifiedAssemblyName, so each must already be in assembly-name
            // form.
            m_name = name;
            m_version = version;
            m_keyToken = keyToken;
            m_culture = culture;
            m_className = className;
            m_path = path;
        }

        /// <summary>
        /// True if root factory assembly is global registered in GAC.
        /// </summary>
        public bool IsGlobalRegistered
        {
            get
            {
                // A null Path is the only signal for the global assembly cache. An empty string
                // counts as a file path here, not as the cache.
                return (Path == null) ? true : false;
            }
        }

        /// <summary>
        /// Return qualified assembly name.
        /// </summary>
        public string QualifiedAssemblyName
        {
            get
            {
                // Produces a fully qualified name such as
                // "CYREVIK.XIL.Implementation.TestbenchFactory, Version=1.1.0.11112,
                // Culture=neutral, PublicKeyToken=6a27f3bd6bb08476". The field order follows the
                // .NET assembly display name format.
                return String.Format("{0}, Version={1}, Culture={2}, PublicKeyToken={3}", Name, Version, Culture ?? "neutral", KeyToken);
            }
        }

        /// <summary>
        /// Return complete link to root file.
        /// </summary>
        public string FullAssemblyPath
        {
            get
            {
                // The ".dll" extension is added here, so Name must not include it. Path is used as
                // given, without a trailing separator.
                return String.Format("{0}\\{1}.dll", Path, Name);
            }
        }
    }
}
