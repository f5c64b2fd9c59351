using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Schema;

namespace torneTec.DomainClasses.Autosar.Foundation.Implementation
{
    /// <summary>
    /// Specialized descriptor for Autosar XML schema version 4.1.2
    /// </summary>
    public class SchemaDescriptor_AUTOSAR_4_1_2 : AbstractSchemaDescriptor
    {
        /// <inheritdoc />
        public SchemaDescriptor_AUTOSAR_4_1_2()
        {
            // The four 4.x descriptors share one domain-class namespace and one namespace URL, so
            // lookups by URL or by element type cannot tell them apart; only the schema file and
            // format version distinguish them.
            FormatVersion = "4.1.2";
            SchemaFile = "AUTOSAR_4-1-2.xsd";
            DomainClassesNamespace = "torneTec.DomainClasses.Autosar.V4xx";
            SchemaResources.Add("torneTec.DomainClasses.Autosar.V4xx.Schemas.AUTOSAR_4-1-2.xsd");
            SchemaResources.Add("torneTec.DomainClasses.Autosar.V4xx.Schemas.xml.xsd");
            // The first qualified namespace is the root namespace read and replaced by
            // NamespacePrefix and NamespaceUrl, so it must be added before any other.
            QualifiedNamespaces.Add(new XmlQualifiedName(string.Empty, "http://autosar.org/schema/r4.0"));
        }
    }

    /// <summary>
    /// Specialized descriptor for Autosar XML schema version 4.1.1
    /// </summary>
    public class SchemaDescriptor_AUTOSAR_4_1_1 : AbstractSchemaDescriptor
    {
        /// <inheritdoc />
        public SchemaDescriptor_AUTOSAR_4_1_1()
        {
            FormatVersion = "4.1.1";
            SchemaFile = "AUTOSAR_4-1-1.xsd";
            DomainClassesNamespace = "torneTec.DomainClasses.Autosar.V4xx";
            SchemaResources.Add("torneTec.DomainClasses.Autosar.V4xx.Schemas.AUTOSAR_4-1-1.xsd");
            SchemaResources.Add("torneTec.DomainClasses.Autosar.V4xx.Schemas.xml.xsd");
            QualifiedNamespaces.Add(new XmlQualifiedName(string.Empty, "http://autosar.org/schema/r4.0"));
        }
    }

    /// <summary>
    /// Specialized descriptor for Autosar XML schema version 4.0.3
    /// </summary>
    public class SchemaDescriptor_AUTOSAR_4_0_3 : AbstractSchemaDescriptor
    {
        /// <inheritdoc />
        public SchemaDescriptor_AUTOSAR_4_0_3()
        {
            FormatVersion = "4.0.3";
            SchemaFile = "AUTOSAR_4-0-3.xsd";
            DomainClassesNamespace = "torneTec.DomainClasses.Autosar.V4xx";
            SchemaResources.Add("torneTec.DomainClasses.Autosar.V4xx.Schemas.AUTOSAR_4-0-3.xsd");
            SchemaResources.Add("torneTec.DomainClasses.Autosar.V4xx.Schemas.xml.xsd");
            QualifiedNamespaces.Add(new XmlQualifiedName(string.Empty, "http://autosar.org/schema/r4.0"));
        }
    }

    /// <summary>
    /// Specialized descriptor for Autosar XML schema version 4.0.2
    /// </summary>
    public class SchemaDescriptor_AUTOSAR_4_0_2 : AbstractSchemaDescriptor
    {
        /// <inheritdoc />
        public SchemaDescriptor_AUTOSAR_4_0_2()
        {
            FormatVersion = "4.0.2";
            SchemaFile = "AUTOSAR_4-0-2.xsd";
            DomainClassesNamespace = "torneTec.DomainClasses.Autosar.V4xx";
            SchemaResources.Add("torneTec.DomainClasses.Autosar.V4xx.Schemas.AUTOSAR_4-0-2.xsd");
            SchemaResources.Add("torneTec.DomainClasses.Autosar.V4xx.Schemas.xml.xsd");
            QualifiedNamespaces.Add(new XmlQualifiedName(string.Empty, "http://autosar.org/schema/r4.0"));
        }
    }

    /// <summary>
    /// Abstract framework for Autosar schema-descriptors including common descriptor-information like XML schema, DomainClass- and enumerator namespace and methods for altering and objects and write document
    /// </summary>
    public abstract class AbstractSchemaDescriptor : ISchemaDescriptor
    {
        /// <summary>
        /// Backing field for the <see cref="DomainClassesNamespace"/> property
        /// </summary>
        private string _domainClassesNamespace = string.Empty;

        /// <summary>
        /// Backing field for the <see cref="SchemaFile"/> property
        /// </summary>
        private string _schemaFile;

        /// <summary>
        /// Backing field for the <see cref="SchemaResources"/> property
        /// </summary>
        private IList<string> _schemaResources;

        /// <summary>
        /// Backing field for the <see cref="QualifiedNamespaces"/> property
        /// </summary>
        private IList<XmlQualifiedName> _qualifiedNamespaces;

        /// <summary>
        /// Backing field for the <see cref="XmlEncoding"/> property
        /// </summary>
        private Encoding _xmlEncoding;
        
        /// <summary>
        /// Backing field for the <see cref="XmlStandalone"/> property
        /// </summary>
        private string _xmlStandalone = string.Empty;

        #region IComparable Members

        /// <inheritdoc />
        public virtual int CompareTo(object obj)
        {
            // Anything that is not a descriptor, including null, sorts after every descriptor.
            ISchemaDescriptor otherSchemaDescriptor = obj as ISchemaDescriptor;
            if (otherSchemaDescriptor == null)
            {
                return 1;
            }

            // Ordering is by type name only: names containing "000" always sort after the dotted
            // versions, so after Sort the last entry is the highest "000" descriptor and lookups
            // that fall back to the last entry get it.
            string thisType = GetType().Name;
            string otherType = otherSchemaDescriptor.GetType().Name;
            if (thisType.Contains("000") && !otherType.Contains("000"))
            {
                return 1;
            }

            if (!thisType.Contains("000") && otherType.Contains("000"))
            {
                return -1;
            }

            // Ordinal comparison orders "4_0_2" before "4_1_1" before "4_3_0" because the version
            // digits line up character by character; a two-digit part would break this order.
            return string.Compare(thisType, otherType, StringComparison.Ordinal);
        }

        #endregion

        #region Copy Members

        /// <inheritdoc />
        public ISchemaDescriptor Copy()
        {
            // MemberwiseClone shares the list references, so both lists are replaced with fresh
            // copies to keep the clone's changes out of the shared descriptor held by
            // SchemaManager.
            AbstractSchemaDescriptor clone = this.MemberwiseClone() as AbstractSchemaDescriptor;
            clone._schemaResources = new List<string>();
            foreach (var resource in SchemaResources)
            {
                clone.SchemaResources.Add(resource);
            }
            clone._qualifiedNamespaces = new List<XmlQualifiedName>();
            foreach (var qualifiedName in QualifiedNamespaces)
            {
                // Going through AddQualifiedNamespace drops any entry whose name or namespace
                // repeats an earlier one, so the clone can hold fewer entries than the source.
                clone.AddQualifiedNamespace(new XmlQualifiedName(qualifiedName.Name, qualifiedName.Namespace));
            }
            return clone;
        }

        #endregion

        #region Public Methods

        /// <inheritdoc />
        public string FormatVersion
        {
            get;
            protected set;
        }

        /// <inheritdoc />
        public string DomainClassesNamespace
        {
            get
            {
                return _domainClassesNamespace;
            }

            set
            {
                _domainClassesNamespace = value;
            }
        }

        /// <inheritdoc />
        public string NamespacePrefix
        {
            get
            {
                // Throws when no qualified namespace has been added; every shown descriptor adds
                // one in its constructor.
                return QualifiedNamespaces[0].Name;
            }
            set
            {
                // XmlQualifiedName is immutable, so the root entry is rebuilt and put back at
                // index 0 to keep its position.
                XmlQualifiedName rootNs = new XmlQualifiedName(value, QualifiedNamespaces[0].Namespace);
                QualifiedNamespaces.RemoveAt(0);
                QualifiedNamespaces.Insert(0, rootNs);
            }
        }

        /// <inheritdoc />
        public string NamespaceUrl
        {
            get
            {
                return QualifiedNamespaces[0].Namespace;
            }
            set
            {
                XmlQualifiedName rootNs = new XmlQualifiedName(QualifiedNamespaces[0].Name, value);
                QualifiedNamespaces.RemoveAt(0);
                QualifiedNamespaces.Insert(0, rootNs);
            }
        }

        /// <inheritdoc />
        public string SchemaFile
        {
            get
            {
                return _schemaFile;
            }

            set
            {
                _schemaFile = value;
            }
        }

        /// <inheritdoc />
        public IList<string> SchemaResources
        {
            get
            {
                if (_schemaResources == null)
                {
                    _schemaResources = new List<string>();
                }
                return _schemaResources;
            }
        }

        /// <inheritdoc />
        public IList<XmlQualifiedName> QualifiedNamespaces
        {
            get
            {
                if (_qualifiedNamespaces == null)
                {
                    _qualifiedNamespaces = new List<XmlQualifiedName>();
                }
                return _qualifiedNamespaces;
            }
        }

        /// <inheritdoc />
        public Encoding XmlEncoding
        {
            get
            {
                if (_xmlEncoding == null)
                {
                    // A null encoding is reported as UTF-8, so setting null restores the default.
                    return Encoding.UTF8;
                }
                else
                {
                    return _xmlEncoding;
                }
            }
            set
            {
                _xmlEncoding = value;
            }
        }

        /// <inheritdoc />
        public string XmlStandalone
        {
            get
            {
                return _xmlStandalone;
            }

            set
            {
                _xmlStandalone = value;
            }
        }


        /// <inheritdoc />
        public void AddQualifiedNamespace(XmlQualifiedName xmlQualifiedName)
        {
            // add a qualified namespace, if no qualified namespace with identical name or namespace already exists
            foreach (var n in this.QualifiedNamespaces)
            {
                // An entry is skipped when either its prefix or its URL is already present, not
                // only when both match, so a second prefix for an existing URL is never stored.
                if (n.Name.Equals(xmlQualifiedName.Name) || n.Namespace.Equals(xmlQualifiedName.Namespace))
                {
                    return;
                }
            }

            this.QualifiedNamespaces.Add(xmlQualifiedName);
        }

        /// <inheritdoc />
        public virtual IAutosarRootElement CreateRootElement()
        {
            // The root type must live at "<DomainClassesNamespace>.Implementation.Autosar"; if the
            // type is missing, CreateInstance yields null and so does this method.
            return SchemaManager.GetAssembly(this.DomainClassesNamespace).CreateInstance(this.DomainClassesNamespace + ".Implementation." + SchemaManager.RootElementTypeName) as IAutosarRootElement;
        }

        /// <inheritdoc />
        public XmlSchemaSet GetCompiledXmlSchemaSet(ValidationEventHandler onSchemaValidationEvent)
        {
            return SchemaManager.GetCompiledXmlSchemaSet(this, onSchemaValidationEvent);
        }

        /// <inheritdoc />
        public virtual void SetGlobalNamespaceUrls()
        {
            (SchemaManager.GetAssembly(this.DomainClassesNamespace).CreateInstance(this.DomainClassesNamespace + ".Implementation.XmlFormatHelpers") as IXmlFormatHelpers).ApplySchemaDescriptor(this);
        }

        /// <summary>
        /// Restores the defaults set by SetGlobalNamespaceUrls on the same helper type.
        /// </summary>
        public virtual void ResetGlobalNamespaceUrls()
        {
            (SchemaManager.GetAssembly(this.DomainClassesNamespace).CreateInstance(this.DomainClassesNamespace + ".Implementation.XmlFormatHelpers") as IXmlFormatHelpers).ResetToDefault();
        }

        /// <inheritdoc />
        public bool IsApplicable(IAutosarObjectBase element)
        {
            if (element == null)
            {
                return false;
            }
            // The trailing dot keeps a namespace from matching a longer namespace that only shares
            // its prefix.
            if (element.GetType().FullName.StartsWith(this.DomainClassesNamespace + "."))
            {
                return true;
            }

            return false;
        }

        #endregion        
    }

    /// <summary>
    /// Static class for central handling of asr class schema descriptors
    /// </summary>
    public static class SchemaManager
    {
        /// <summary>
        /// Backing field for the <see cref="SchemaDescriptors"/> property.
        /// </summary>
        private static IList<ISchemaDescriptor> _schemaDescriptors = null;

        /// <summary>
        /// Backing field for the <see cref="GetCompiledXmlSchemaSet"/> method.
        /// </summary>
        private static IDictionary<string, XmlSchemaSet> _compiledXmlSchemaSetDictionary = new Dictionary<string, XmlSchemaSet>();

        /// <summary>
        /// Backing field for the <see cref="GetAssembly"/> method.
        /// </summary>
        private static IDictionary<string, Assembly> _domainClassesAssemblies = new Dictionary<string, Assembly>();

        /// <summary>
        /// Gets a list containing all current known <see cref="ISchemaDescriptor"/>.
        /// </summary>
        /// <value>The list containing all <see cref="ISchemaDescriptor"/>.</value>
        public static IList<ISchemaDescriptor> SchemaDescriptors
        {
            get
            {
                if (_schemaDescriptors == null)
                {
                    _schemaDescriptors = new List<ISchemaDescriptor>();
                    // The list is filled once on first access and then shared; callers receive
                    // copies from the lookup methods so they do not change these instances.
                    _schemaDescriptors.Add(new SchemaDescriptor_AUTOSAR_4_0_2());
                    _schemaDescriptors.Add(new SchemaDescriptor_AUTOSAR_4_0_3());
                    _schemaDescriptors.Add(new SchemaDescriptor_AUTOSAR_4_1_1());
                    _schemaDescriptors.Add(new SchemaDescriptor_AUTOSAR_4_1_2());
                    _schemaDescriptors.Add(new SchemaDescriptor_AUTOSAR_4_1_3());
                    _schemaDescriptors.Add(new SchemaDescriptor_AUTOSAR_4_2_1());
                    _schemaDescriptors.Add(new SchemaDescriptor_AUTOSAR_4_2_2());
                    _schemaDescriptors.Add(new SchemaDescriptor_AUTOSAR_4_3_0());

                    _schemaDescriptors.Add(new SchemaDescriptor_AUTOSAR_00044());
                    _schemaDescriptors.Add(new SchemaDescriptor_AUTOSAR_00045());
                    _schemaDescriptors.Add(new SchemaDescriptor_AUTOSAR_00046());
                    _schemaDescriptors.Add(new SchemaDescriptor_AUTOSAR_00047());
                    _schemaDescriptors.Add(new SchemaDescriptor_AUTOSAR_00048());
                    _schemaDescriptors.Add(new SchemaDescriptor_AUTOSAR_00049());
                    _schemaDescriptors.Add(new SchemaDescriptor_AUTOSAR_00050());
                    _schemaDescriptors.Add(new SchemaDescriptor_AUTOSAR_00051());
                    _schemaDescriptors.Add(new SchemaDescriptor_AUTOSAR_00052());
                    _schemaDescriptors.Add(new SchemaDescriptor_AUTOSAR_00053());
                    (_schemaDescriptors as List<ISchemaDescriptor>).Sort();
                }
                return _schemaDescriptors;
            }
        }

        public static string RootElementName
        {
            get
            {                
                return "AUTOSAR";
            }
        }

        public static string RootElementTypeName
        {
            get
            {
                return "Autosar";
            }
        }

        public static XmlSchemaSet GetCompiledXmlSchemaSet(ISchemaDescriptor schemaDescriptor, ValidationEventHandler onSchemaValidationEvent)
        {
            // The cache key joins the namespace and every resource in order, e.g.
            // "N;a.xsd;xml.xsd;", so descriptors with the same namespace and resources share one
            // compiled set regardless of version.
            string id = schemaDescriptor.DomainClassesNamespace + ";";
            foreach (string res in schemaDescriptor.SchemaResources)
            {
                id += res + ";";
            }
            if (_compiledXmlSchemaSetDictionary.ContainsKey(id))
            {
                return _compiledXmlSchemaSetDictionary[id];
            }

            Assembly assembly = SchemaManager.GetAssembly(schemaDescriptor.DomainClassesNamespace);
            IList<string> schemaResourceContents = new List<string>();
            foreach (string schemaResource in schemaDescriptor.SchemaResources)
            {
                string schemaContent = null;
                try
                {
                    // A missing resource gives a null stream, which makes the StreamReader
                    // constructor throw; the catch turns that into the ArgumentException below.
                    using (StreamReader reader = new StreamReader(assembly.GetManifestResourceStream(schemaResource)))
                    {
                        schemaContent = reader.ReadToEnd();
                    }
                }
                catch
                {
                    throw new ArgumentException("Could not find embedded schema resource for " + schemaResource + " in assembly " + assembly.FullName);
                }
                if (schemaContent == null)
                {
                    throw new ArgumentException("Could not find embedded schema resource for " + schemaResource + " in assembly " + assembly.FullName);
                }

                schemaResourceContents.Add(schemaContent);
            }

            XmlSchemaSet schemaSet = new XmlSchemaSet();
            // The handler is attached only for compilation and removed afterwards, so the cached
            // set does not keep the caller's handler alive or report to it later.
            schemaSet.ValidationEventHandler += onSchemaValidationEvent;
            // With no resolver, includes and imports are not fetched from outside; every schema
            // needed must be in SchemaResources.
            schemaSet.XmlResolver = null;
            // The Unique Particle Attribution check is off, so content models that would fail that
            // check still compile.
            schemaSet.CompilationSettings.EnableUpaCheck = false;

            foreach (string schemaContent in schemaResourceContents)
            {
                XmlReader xmlReader = XmlReader.Create(new StringReader(schemaContent));
                // A null target namespace takes the namespace declared inside each schema.
                schemaSet.Add(null, xmlReader);
            }

            schemaSet.Compile();
            schemaSet.ValidationEventHandler -= onSchemaValidationEvent;
            // Only a successfully compiled set is cached; on failure null is returned and the next
            // call compiles again.
            if (schemaSet.IsCompiled)
            {
                _compiledXmlSchemaSetDictionary.Add(id, schemaSet);
                return schemaSet;
            }
            
            return null;
        }

        public static ISchemaDescriptor GetSchemaDescriptor(string namespaceUrl, string schemaFile)
        {
            if (SchemaDescriptors.Count == 0)
            {
                return null;
            }
            (SchemaDescriptors as List<ISchemaDescriptor>).Sort();

            var fittingSchemaDescriptors = new List<ISchemaDescriptor>();
            foreach (ISchemaDescriptor sd in SchemaDescriptors)
            {
                // A blank URL matches every descriptor, leaving only the schema file to narrow the
                // choice.
                if (string.IsNullOrWhiteSpace(namespaceUrl) || sd.NamespaceUrl == namespaceUrl)
                {
                    fittingSchemaDescriptors.Add(sd);
                }
            }

            if (fittingSchemaDescriptors.Count == 0)
            {
                throw new AutosarXmlFormatException("Unexpected NamespaceUrl '" + namespaceUrl + "' found in XML document instance. Elements of this namespace can not be used as a root element of a Autosar document.");
            }

            // Searches from the end so that, among equal matches, the highest-ordered descriptor
            // with a loadable assembly wins.
            for (int i = fittingSchemaDescriptors.Count - 1; i >= 0; i--)
            {
                ISchemaDescriptor sd = fittingSchemaDescriptors[i];
                // Only the file name of the path is compared, case-insensitively, e.g.
                // "C:\x\AUTOSAR_4-0-3.XSD" matches "AUTOSAR_4-0-3.xsd".
                if (string.IsNullOrWhiteSpace(schemaFile) || sd.SchemaFile.ToLower() == Path.GetFileName(schemaFile).ToLower())
                {
                    if (AssemblyExists(sd.DomainClassesNamespace))
                    {
                        return sd.Copy();
                    }
                }
            }
            // With no file match, the highest fitting descriptor is returned even if its assembly
            // cannot be found.
            return fittingSchemaDescriptors[fittingSchemaDescriptors.Count - 1].Copy();
        }

        /// <summary>
        /// Gets a object for a <see cref="ISchemaDescriptor"/> which might best fullfills the expectation to the given filters.
        /// </summary>
        /// <param name="formatVersion">String representation of the filter expression used for a search for version string based on format '~.~.~-~'.</param>
        /// <returns>The <see cref="ISchemaDescriptor"/> found or the latest schema descriptor defined in case no schema descriptor could be found related to the given search attributes.</returns>
        public static ISchemaDescriptor GetNearestSchemaDescriptor(string formatVersion)
        {
            if (SchemaDescriptors.Count == 0)
            {
                return null;
            }

            (SchemaDescriptors as List<ISchemaDescriptor>).Sort();

            for (int i = SchemaDescriptors.Count - 1; i >= 0; i--)
            {
                ISchemaDescriptor sd = SchemaDescriptors[i];
                // A blank version matches the first descriptor found from the end that has a
                // loadable assembly.
                if (string.IsNullOrWhiteSpace(formatVersion) || sd.FormatVersion.ToLower() == formatVersion.ToLower())
                {
                    if (AssemblyExists(sd.DomainClassesNamespace))
                    {
                        return sd.Copy();
                    }
                }
            }

            // A blank or unparsable version skips this pass; blank parses as 0.0.0 but has already
            // been handled by the exact-match loop.
            if (TryParseVersion(formatVersion, out uint major, out uint minor, out uint maintenance, out string postfix))
            {
                for (int i = SchemaDescriptors.Count - 1; i >= 0; i--)
                {
                    ISchemaDescriptor sd = SchemaDescriptors[i];
                    if (TryParseVersion(sd.FormatVersion, out uint sdMajor, out uint sdMinor, out uint sdMaintenance, out string sdPostfix))
                    {
                        // Each part is compared on its own, not as one version number: asking for
                        // 4.2.2 skips 4.3.0 because 0 < 2.
                        if (sdMajor >= major && sdMinor >= minor && sdMaintenance >= maintenance)
                        {
                            if (AssemblyExists(sd.DomainClassesNamespace))
                            {
                                return sd.Copy();
                            }
                        }
                    }
                }
            }

            // As a last resort the highest-ordered descriptor is returned without checking that
            // its assembly exists.
            return SchemaDescriptors[SchemaDescriptors.Count - 1].Copy();
        }

        /// <summary>
        /// Gets a object for a <see cref="ISchemaDescriptor"/> which fits for the given element.
        /// </summary>
        /// <param name="element">The <see cref="IAutosarObjectBase"/> object used for querying.</param>
        /// <returns>The <see cref="ISchemaDescriptor"/> found or the latest schema descriptor.</returns>
        public static ISchemaDescriptor GetSchemaDescriptor(IAutosarObjectBase element)
        {
            if (SchemaDescriptors.Count == 0)
            {
                return null;
            }

            (SchemaDescriptors as List<ISchemaDescriptor>).Sort();

            if (element != null)
            {
                string name = element.GetType().FullName;

                for (int i = SchemaDescriptors.Count - 1; i >= 0; i--)
                {
                    ISchemaDescriptor sd = SchemaDescriptors[i];
                    // The trailing dot keeps a namespace from matching a longer namespace that
                    // only shares its prefix.
                    if (name.StartsWith(sd.DomainClassesNamespace + "."))
                    {
                        if (AssemblyExists(sd.DomainClassesNamespace))
                        {
                            return sd.Copy();
                        }
                    }
                }              
            }

            return SchemaDescriptors[SchemaDescriptors.Count - 1].Copy();
        }

        /// <summary>
        /// Gets an assembly object for the given domain class namespace.
        /// </summary>
        /// <param name="domainClassesNamespace">String representation of a class namespace.</param>
        /// <returns>The <see cref="Assembly"/> object found for the given namespace.</returns>
        public static Assembly GetAssembly(string domainClassesNamespace)
        {
            if (_domainClassesAssemblies.ContainsKey(domainClassesNamespace))
            {
                return _domainClassesAssemblies[domainClassesNamespace];
            }

            // The library's own assembly is used when it already holds the root type of that
            // namespace; otherwise an assembly named like the namespace is loaded.
            string domainRootClassName = domainClassesNamespace + ".Implementation." + SchemaManager.RootElementTypeName;
            Assembly ownAssembly = typeof(SchemaManager).Assembly;
            if (ownAssembly.GetType(domainRootClassName) != null)
            {
                _domainClassesAssemblies.Add(domainClassesNamespace, ownAssembly);
                return ownAssembly;
            }

            // Assembly.Load throws rather than returning null when the assembly cannot be found,
            // so that failure reaches the caller as a load exception.
            Assembly loadedAssembly = Assembly.Load(domainClassesNamespace);
            if (loadedAssembly == null)
            {
                throw new ArgumentException("Assembly " + domainClassesNamespace + ".dll could not be found on the search path or could not be loaded.");                
            }
            _domainClassesAssemblies.Add(domainClassesNamespace, loadedAssembly);
            return loadedAssembly;            
        }

        /// <summary>
        /// Query for a loadable assembly for the given domain class namespace.
        /// </summary>
        /// <param name="domainClassesNamespace">String representation of a class namespace.</param>
        /// <returns>True in case an assembly object can be accessed based on the given domain class namespace.</returns>
        public static bool AssemblyExists(string domainClassesNamespace)
        {
            if (_domainClassesAssemblies.ContainsKey(domainClassesNamespace))
            {
                return true;
            }

            string domainRootClassName = domainClassesNamespace + ".Implementation." + RootElementTypeName;
            Assembly ownAssembly = typeof(SchemaManager).Assembly;
            if (ownAssembly.GetType(domainRootClassName) != null)
            {
                return true;
            }

            // With a file location, the DLL is only checked for on disk next to this assembly and
            // is not loaded or cached; without one the assembly is loaded, and Assembly.Load
            // throws instead of returning false when it is missing.
            if (!string.IsNullOrEmpty(ownAssembly.Location))
            {
                string assemblyPath = Path.GetDirectoryName(ownAssembly.Location);
                string assemblyFile = domainClassesNamespace + ".dll";
                if (File.Exists(Path.Combine(assemblyPath, assemblyFile)))
                {
                    return true;
                }
            }
            else
            {
                Assembly loadedAssembly = Assembly.Load(domainClassesNamespace);
                if (loadedAssembly != null)
                {
                    _domainClassesAssemblies.Add(domainClassesNamespace, loadedAssembly);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Extracts version information by parsing a given string object.
        /// </summary>
        /// <param name="versionAsString">String object containing the value to be parsed.</param>
        /// <param name="major">Returns the major version value.</param>
        /// <param name="minor">Returns the minor version value.</param>
        /// <param name="maintenance">Returns the maintenance version value.</param>
        /// <param name="postfix">Returns the version postfix.</param>
        /// <returns><c>true</c> in case the string value could be successfully parsed according to a regular expression '~.~.~-~'.</returns>
        public static bool TryParseVersion(string versionAsString, out uint major, out uint minor, out uint maintenance, out string postfix)
        {
            // The pattern accepts "4", "4.1", "4.1.2" and an optional "-suffix"; groups 2, 4 and 6
            // include the separator, which is why the parts below are checked for a leading "." or
            // "-".
            var versionExpression = new Regex(@"^([0-9]+)(\.([0-9]+))?(\.([0-9]+))?(\-([A-za-z0-9\+\.]+))?$");
            major = 0;
            minor = 0;
            maintenance = 0;
            postfix = null;
            if (string.IsNullOrWhiteSpace(versionAsString))
            {
                // Blank input counts as a valid 0.0.0 with no postfix.
                return true;
            }

            if (!versionExpression.IsMatch(versionAsString))
            {
                return false;
            }

            // Regex.Split with capture groups returns the captured text between the empty outer
            // pieces, e.g. "4.1.2-x" gives index 1 "4", 2 ".1", 3 "1", 4 ".2", 5 "2", 6 "-x", 7
            // "x".
            string[] versionParts = versionExpression.Split(versionAsString);

            if (versionParts.Length >= 1)
            {
                // uint.Parse can throw on a digit run that passes the pattern but is too large for
                // uint.
                major = uint.Parse(versionParts[1]);
            }
            if (versionParts.Length >= 3)
            {
                if (versionParts[2].StartsWith("."))
                {
                    minor = uint.Parse(versionParts[3]);
                }
                else if (versionParts[2].StartsWith("-"))
                {
                    postfix = versionParts[3];
                    return true;
                }
            }
            if (versionParts.Length >= 5)
            {
                if (versionParts[4].StartsWith("."))
                {
                    maintenance = uint.Parse(versionParts[5]);
                }
                else if (versionParts[4].StartsWith("-"))
                {
                    postfix = versionParts[5];
                    return true;
                }
            }
            if (versionParts.Length >= 7 && versionParts[6].StartsWith("-"))
            {
                postfix = versionParts[7];
                return true;
            }

            return true;
        }

    }

    /// <summary>
    /// Factory class which implements all necessary create methods for the foundation classes.
    /// </summary>
    public class FoundationFactory
    {
        /// <summary>
        /// Creates an object of a type which implements <see cref="ITypeDescriptor"/>.
        /// </summary>
        /// <param name="type">System.Type object</param>
        /// <returns>Object reference within the type <see cref="ITypeDescriptor"/>.</returns>
        public virtual ITypeDescriptor CreateTypeDescriptor(Type type = null)
        {
            return new TypeDescriptor(type);
        }

        /// <summary>
        /// Create a object of a type which implements <see cref="ITypeDescriptorCollection"/>
        /// </summary>
        /// <param name="parent">Reference to a object which is implementing the <see cref="IPropertyDescriptor"/> interface which owns the collection.</param>
        /// <returns>Object reference within the type <see cref="ITypeDescriptorCollection"/>.</returns>
        public virtual ITypeDescriptorCollection CreateTypeDescriptorCollection(IPropertyDescriptor parent)
        {
            return new TypeDescriptorCollection(parent);
        }

        /// <summary>
        /// Create a object of a type which implements <see cref="ITypeDescriptorCollection"/>
        /// </summary>
        /// <param name="parent">Reference to a object which is implementing the <see cref="ITypeDescriptor"/> interface which owns the collection.</param>
        /// <returns>Object reference within the type <see cref="ITypeDescriptorCollection"/>.</returns>
        public virtual ITypeDescriptorCollection CreateTypeDescriptorCollection(ITypeDescriptor parent)
        {
            return new TypeDescriptorCollection(parent);
        }

        /// <summary>
        /// Creates an object of a type which implements <see cref="IPropertyDescriptor"/>.
        /// </summary>
        /// <param name="parent">Reference to a object which is implementing the <see cref="IPropertyDescriptorCollection"/> interface which owns the collection.</param>
        /// <returns>Object reference within the type <see cref="IPropertyDescriptor"/>.</returns>
        public virtual IPropertyDescriptor CreatePropertyDescriptor(IPropertyDescriptorCollection parent = null)
        {
            return new PropertyDescriptor(parent);
        }

        /// <summary>
        /// Create a object of a type which implements <see cref="IPropertyDescriptorCollection"/>.
        /// </summary>
        /// <param name="parent">Reference to a object which is implementing the <see cref="ITypeDescriptor"/> interface which owns the collection.</param>
        /// <returns>Object reference within the type <see cref="IPropertyDescriptorCollection"/>.</returns>
        public virtual IPropertyDescriptorCollection CreatePropertyDescriptorCollection(ITypeDescriptor parent)
        {
            return new PropertyDescriptorCollection(parent);
        }
        
        /// <summary>
        /// Creates an object of a type which implements <see cref="IAutosarXmlDocument"/> which mainly encapsulates an XMLdocument.
        /// </summary>
        /// <param name="xmlFile">File which will be opened and associated with the document.</param>
        /// <returns>Object reference within the type <see cref="IAutosarXmlDocument"/>.</returns>
        public virtual IAutosarXmlDocument CreateXmlDocument(string xmlFile = null)
        {
            return new AutosarXmlDocument(xmlFile);
        }
        
        /// <summary>
        /// Creates an object of a type which implements <see cref="IAutosarRootElement"/>.
        /// </summary>
        /// <returns>Object reference within the type <see cref="IAutosarRootElement"/>.</returns>
        public virtual IAutosarRootElement CreateRootElement()
        {
            // Builds the root element from the highest-ordered descriptor, whose root type holds
            // no matter whether its assembly is present.
            return SchemaManager.SchemaDescriptors[SchemaManager.SchemaDescriptors.Count - 1].CreateRootElement();
        }
    }
}
