using System;
using System.Linq;

namespace CYREVIK.XIL.Implementation.ManifestReader
{
    /// <summary>
    /// Contains the data to an installed assembly.
    /// </summary>
    public class AssemblyInfo
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="AssemblyInfo"/> class.
        /// </summary>
        /// <param name="name">The assembly name, that has to be loaded.</param>
        /// <param name="version">The expected version of the assembly.</param>
        /// <param name="keyToken">The public key token, that identifies the file to be loaded,
        /// if the XIL implementation is strongly signed.</param>
        /// <param name="culture">If present the expected culture of the assembly.</param>
        /// <param name="className">The full qualified class name of the class that implements the
        /// component factory.</param>
        /// <param name="path">The path of the assembly. If not present: global registered.</param>
        public AssemblyInfo(string name, string version, string keyToken, string culture, string className,
            string path)
        {
            m_name = name;
            m_version = version;
            m_keyToken = keyToken;
            m_culture = culture;
            m_className = className;
            m_path = path;
        }

        /// <summary>
        /// Determines whether this instance is global registered.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance is global registered; otherwise, <c>false</c>.
        /// </returns>
        public bool IsGlobalRegistered
        {
            get
            {
                if (Path != null)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Gets the assembly name.
        /// </summary>
        /// <value>The name.</value>
        public string Name
        {
            get 
            {
                return m_name;
            }
        }

        /// <summary>
        /// Gets the version of the assembly.
        /// </summary>
        /// <value>The version.</value>
        public string Version
        {
            get 
            {
                return m_version;
            }
        }

        /// <summary>
        /// Gets the key token.
        /// </summary>
        /// <value>The key token.</value>
        public string KeyToken
        {
            get 
            {
                return m_keyToken;
            }
        }

        /// <summary>
        /// Gets the culture.
        /// </summary>
        /// <value>The culture.</value>
        public string Culture
        {
            get 
            {
                return m_culture;
            }
        }

        /// <summary>
        /// Gets the class name.
        /// </summary>
        /// <value>The name of the class.</value>
        public string ClassName
        {
            get
            {
                return m_className;
            }
        }

        /// <summary>
        /// Gets the qualified assembly name. This name can be used to load
        /// this assembly from the GAC.
        /// </summary>
        /// <value>The qualified assembly name.</value>
        public string QualifiedAssemblyName
        {
            get
            {
                return String.Format("{0}, Version={1}, Culture={2}, PublicKeyToken={3}", 
                    Name, Version, Culture ?? "neutral", KeyToken);
            }
        }

        /// <summary>
        /// Gets the full assembly path name.
        /// </summary>
        /// <value>The full assembly path.</value>
        public string FullAssemblyPath
        {
            get
            {
                return String.Format("{0}\\{1}.dll", Path, Name);
            }
        }

        /// <summary>
        /// Gets the path to the assembly.
        /// </summary>
        /// <value>The path to the assembly file.</value>
        public string Path
        {
            get
            {
                return m_path;
            }
        }

        /// <summary>
        /// Holds the assembly name.
        /// </summary>
        private string m_name;

        /// <summary>
        /// Holds the expected version of the assembly.
        /// </summary>
        private string m_version;

        /// <summary>
        /// Holds the identifying token of the file, to be loaded.
        /// </summary>
        private string m_keyToken;

        /// <summary>
        /// Holds the expected culture of the assembly, or <c>null</c> if not defined.
        /// </summary>
        private string m_culture;

        /// <summary>
        /// Holds the full qualified class name of the component factory.
        /// </summary>
        private string m_className;

        /// <summary>
        /// Holds the path to the assembly or <c>null</c> if the assembly is globally registered.
        /// </summary>
        private string m_path;
    }
}
