using System;
using System.Xml;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Permissions;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This element is deprecated and will be removed in future. This information is replaced by the runtimePortConfiguration and runtimeIpAddressConfiguration attributes in the SocketConnection. Old description: Discovery technology information. [LifeCycleStatus = REMOVED!!!]
    /// </summary>
    public class DiscoveryTechnology : AutosarObject, IDiscoveryTechnology
    {
        #region Fields

        /// <summary>
        /// Only meaningful while _hasName is true; the enum's default value is never treated as an
        /// assigned name.
        /// </summary>
        private DiscoveryTechnologyEnum _name;
        private bool _hasName;
        private string _version;
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new <see cref="DiscoveryTechnology"/> instance.
        /// </summary>
        public DiscoveryTechnology()
        {
        }

        /// <summary>
        /// Creates a new <see cref="DiscoveryTechnology"/> instance with the given parent.
        /// </summary>
        public DiscoveryTechnology(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region Properties

        #region Name

        /// <summary>
        /// Gets or sets the name of this <see cref="DiscoveryTechnology"/> instance.
        /// </summary>
        public DiscoveryTechnologyEnum Name
        {
            // Name is optional, so reading it before any assignment throws instead of returning
            // the enum default.
            get
            {
                if (!HasName)
                {
                    throw new AutosarPropertyValueNotSetException(
                        "Getter for optional property 'DiscoveryTechnology.Name' failed. A value must be assigned first.");
                }
                return _name;
            }
            set
            {
                // Assigning a value always marks Name as present, even if that value equals the
                // enum default.
                _name = value;
                HasName = true;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether <see cref="Name"/> has been assigned.
        /// </summary>
        public bool HasName
        {
            // Setting this to false marks Name as unset without clearing _name, so a later read
            // throws until Name is assigned again.
            get { return _hasName; }
            set { _hasName = value; }
        }

        #endregion

        #region Version

        /// <summary>
        /// Gets or sets the version of this <see cref="DiscoveryTechnology"/> instance.
        /// </summary>
        public string Version
        {
            get { return _version; }
            set { _version = value; }
        }

        #endregion

        #endregion

        #region Operations

        /// <summary>
        /// Makes the given visitor visit this instance.
        /// </summary>
        /// <param name="visitor">Visitor in search for objects [not null].</param>
        /// <param name="role">Tells the visitor with which role this object is passed to it [optional]. A role may be the name of a property.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
        }

        #endregion

        #region Metamodel

        /// <summary>
        /// Gets the metatype descriptor of this <see cref="DiscoveryTechnology"/> class.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            // Built lazily on first access and cached in a static field; the null check is not
            // synchronized.
            get
            {
                // create only once
                if (_typeDescriptor == null)
                {
                    // first, initialize class type descriptor
                    _typeDescriptor = new TypeDescriptor(typeof(DiscoveryTechnology));

                    // set remaining class type descriptor properties
                    _typeDescriptor.XsdName = @"DISCOVERY-TECHNOLOGY";
                    _typeDescriptor.QualifiedName = "DiscoveryTechnology";
                    _typeDescriptor.Description = @"This element is deprecated and will be removed in future. This information is replaced by the runtimePortConfiguration and runtimeIpAddressConfiguration attributes in the SocketConnection. Old description: Discovery technology information. [LifeCycleStatus = REMOVED!!!]";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;

                    // Marks this type as removed, in line with the class summary, so it stays
                    // available for reading older files only.
                    _typeDescriptor.LifeCycleStatus = "removed";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiscoveryTechnologyHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IDiscoveryTechnologyHelper.TypeDescriptor.PropertyDescriptors["Name"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiscoveryTechnologyHelper.TypeDescriptor.PropertyDescriptors["Version"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// See <see cref="IAutosarObjectBase.GetTypeDescriptor"/>.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #region GetPropertyValue
        
        /// <summary>
        /// See <see cref="IAutosarObjectBase.GetPropertyValue"/>.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class resolves inherited properties first; only unmatched names fall
            // through to the checks below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            if (propertyName == "Name")
            {
                found = true;
                // Returns null instead of reading Name while it is unset, because the getter would
                // throw.
                return HasName ? Name : (DiscoveryTechnologyEnum?) null;
            }
            if (propertyName == "Version")
            {
                found = true;
                return Version;
            }
            found = false;
            return null;
        }

        #endregion

        #region SetPropertyValue

        /// <summary>
        /// See <see cref="IAutosarObjectBase.SetPropertyValue"/>.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "Name")
            {
                // A null value clears the optional Name rather than failing the enum cast; any
                // other non-enum value makes the cast throw.
                if (value == null)
                {
                    HasName = false;
                    return true;
                }
                Name = (DiscoveryTechnologyEnum) value;
                return true;
            }
            if (propertyName == "Version")
            {
                // A value that is not a string is stored as null and does not throw.
                Version = value as string;
                return true;
            }
            return false;
        }

        #endregion

        #endregion

        #region XML format

        /// <summary>
        /// See <see cref="IAutosarObjectBase.WriteElementsAsXml"/>.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // Optional elements are written only when set, so an unset Name or a null Version
            // produces no element.
            if (HasName)
            {
                xmlWriter.WriteStartElement("NAME", XmlFormatHelpers.ArNamespaceUrl);
                // The enum's identifier text is written; ReadElementsFromXml parses that same text
                // back with TryParseEnum.
                xmlWriter.WriteString(Name.ToString());
                xmlWriter.WriteEndElement();
            }
            if (_version != null)
            {
                xmlWriter.WriteStartElement("VERSION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Version);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// See <see cref="IAutosarObjectBase.ReadElementsFromXml"/>.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Elements are expected in schema order after the base elements: NAME, then VERSION.
            // Each one is read only if the reader is positioned on it.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NAME")
            {
                // An empty element such as <NAME/> leaves Name unset and skips the text read.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "NAME");

                    DiscoveryTechnologyEnum value;
                    // When parsing fails, Name stays unset; the helper receives this object and
                    // the property name, presumably for its own reporting.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out value, this, "Name"))
                    {
                        Name = value;
                    }
                }
                // Moves past the end tag, or past the empty element, so the next check sees the
                // following sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VERSION")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "VERSION");
                    Version = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }

        #endregion
    }
}
