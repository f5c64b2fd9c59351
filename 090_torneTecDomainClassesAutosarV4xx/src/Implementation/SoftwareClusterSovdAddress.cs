using System;
using System.Xml;
using System.Diagnostics;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
/// This meta-class represents the ability to define a diagnostic address
/// specifically for the SOVD case.
/// </summary>
    public class SoftwareClusterSovdAddress : AutosarObject, ISoftwareClusterSovdAddress
    {

        // attributes and fields:-------------------------------------------------

        private SoftwareClusterDiagnosticAddressSemanticsEnum _addressSemantics;

        /// <summary>
        /// AddressSemantics is an optional value type, so this flag records whether it was set; the
        /// enum field alone cannot tell an unset value from its default.
        /// </summary>
        private bool _hasAddressSemantics;

        /// <summary>
        /// Null means the element is absent: the writer skips COMPONENT-QUALIFIER entirely while
        /// this is null.
        /// </summary>
        private string _componentQualifier;


        // constructors:----------------------------------------------------------

        /// <summary>
        /// Constructor.
        /// </summary>
        public SoftwareClusterSovdAddress()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">
        /// The parent (i.e. the owner) of the object about to be created.
        /// </param>
        public SoftwareClusterSovdAddress(IAutosarObjectBase parent)
            : base(parent)
        {
        }


        // properties:------------------------------------------------------------

        /// <summary>
        /// Describes the semantics of the ECU diagnostic address, i.e. how should a diagnostic
        /// client interpret (and thus typically deal with) the values. [!addressSemantics!]
        /// </summary>
        public SoftwareClusterDiagnosticAddressSemanticsEnum AddressSemantics
        {
            get
            {
                // An unset optional value throws rather than returning the enum default, so
                // callers must check HasAddressSemantics first.
                if (!HasAddressSemantics)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'SoftwareClusterSovdAddress.AddressSemantics' failed. A value must be assigned first.");
                }
                return _addressSemantics;
            }
            set
            {
                _addressSemantics = value;
                // Any assignment marks the value as present, including assigning the enum's
                // default member.
                HasAddressSemantics = true;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the optional property AddressSemantics contains a valid value.
        /// </summary>
        public bool HasAddressSemantics
        {
            get
            {
                return _hasAddressSemantics;
            }
            set
            {
                // Setting this to false hides the stored enum value without clearing it; setting
                // it back to true exposes whatever was stored last.
                _hasAddressSemantics = value;
            }
        }

        /// <summary>
        /// The qualifier for the software component.
        /// [!componentQualifier!]
        /// </summary>
        public string ComponentQualifier
        {
            get
            {
                return _componentQualifier;
            }
            set
            {
                _componentQualifier = value;
            }
        }


        /// <summary>
        /// For internal use. Dispatches to the correct Visitor.Visit overload.
        /// </summary>
        /// <param name="visitor">The visitor requesting a callback.</param>
        /// <param name="role">For future use.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects are skipped silently, so a visitor never sees them even while they
            // are still referenced.
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
        }


        // IAutosarObject required members:---------------------------------------

        /// <summary>
        /// The ITypeDescriptor object holding the runtime type description.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// The ITypeDescriptor object holding the runtime type description.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            [DebuggerStepThrough]
            get
            {
                // Built lazily on first access and cached for the process. The null check is not
                // synchronized, so two first calls racing on different threads can each build a
                // descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SoftwareClusterSovdAddress));
                    _typeDescriptor.XsdName = "SOFTWARE-CLUSTER-SOVD-ADDRESS";
                    _typeDescriptor.QualifiedName = "SoftwareClusterSovdAddress";
                    _typeDescriptor.Description = @"This meta-class represents the ability to define a diagnostic address specifically for the SOVD case. [LifeCycleStatus = CANDIDATE!!!]";
                    // Links to the base descriptor so lookups can walk up to members inherited
                    // from AutosarObject.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // --------------
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISoftwareClusterSovdAddressHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISoftwareClusterDiagnosticAddressHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // --------------
                    _typeDescriptor.PropertyDescriptors.Add(ISoftwareClusterDiagnosticAddressHelper.TypeDescriptor.PropertyDescriptors["AddressSemantics"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISoftwareClusterSovdAddressHelper.TypeDescriptor.PropertyDescriptors["ComponentQualifier"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// For internal use only.
        /// </summary>
        /// <returns>
        /// The ITypeDescriptor for this object.
        /// </returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets a property value by passing its name as string.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">true, if the property is found; otherwise false.</param>
        /// <returns>The property value.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties take precedence: a name the base class recognizes never reaches the
            // switch below.
            object val = base.GetPropertyValue(propertyName, ref found);

            if (found)
            {
                return val;
            }

            switch (propertyName)
            {
                case "AddressSemantics":
                {
                    found = true;
                    // Returns null instead of calling the getter when unset, which would otherwise
                    // throw; a boxed enum is returned when set.
                    return (this.HasAddressSemantics) ? this.AddressSemantics : (object)null;
                }
                case "ComponentQualifier":
                {
                    found = true;
                    return this.ComponentQualifier;
                }
            }

            // Reset explicitly because the base call may have left found in any state.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets a property value by passing its name as string.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The property value.</param>
        /// <returns>true, if the property was found and its value was set.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            switch (propertyName)
            {
                case "AddressSemantics":
                {
                    // Null is the generic way to unset the optional value; it clears only the
                    // flag.
                    if (value == null)
                    {
                        this.HasAddressSemantics = false;
                        return true;
                    }
                    // A non-null value that is not this enum type throws InvalidCastException from
                    // the unboxing cast.
                    this.AddressSemantics = (SoftwareClusterDiagnosticAddressSemanticsEnum)value;
                    return true;
                }
                case "ComponentQualifier":
                {
                    // A non-string value becomes null through the as cast, which silently clears
                    // the qualifier rather than failing.
                    this.ComponentQualifier = value as string;
                    return true;
                }
            }

            return false;
        }


        // XML Formatting:--------------------------------------------------------

        /// <summary>
        /// Writes the contained elements. For internal use only.
        /// </summary>
        /// <param name="xmlWriter">The XML writer to use.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // Elements are written in the same order the reader expects them: ADDRESS-SEMANTICS
            // before COMPONENT-QUALIFIER.
            if (HasAddressSemantics)
            {
                xmlWriter.WriteStartElement("ADDRESS-SEMANTICS", XmlFormatHelpers.ArNamespaceUrl);
                // Enum member names use underscores while the XML uses hyphens, e.g. a member
                // named A_B is written as "A-B".
                xmlWriter.WriteString(this.AddressSemantics.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }

            // Tests the field, not a flag; an empty string is still written as an empty element.
            if (this._componentQualifier != null)
            {
                xmlWriter.WriteStartElement("COMPONENT-QUALIFIER", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.ComponentQualifier);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the contained elements. For internal use only.
        /// </summary>
        /// <param name="xmlReader">The XML reader to use.</param>
        /// <remarks>
        /// The method asserts that the current child element is not
        /// handled yet.
        /// </remarks>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Base elements are consumed first, so the reader must already be positioned on this
            // class's first child when the checks below run.
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ADDRESS-SEMANTICS"))
            {
                // An empty element carries no text, so the value is left unset and only the
                // element itself is skipped.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ADDRESS-SEMANTICS");

                    SoftwareClusterDiagnosticAddressSemanticsEnum addressSemantics;
                    // Reverses the writer's mapping by turning hyphens back into underscores. An
                    // unparsable value leaves AddressSemantics unset; reporting is left to
                    // TryParseEnum.
                    if (XmlFormatUtilities.TryParseEnum<SoftwareClusterDiagnosticAddressSemanticsEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out addressSemantics, this, "AddressSemantics"))
                    {
                        this.AddressSemantics = addressSemantics;
                    }
                }
                // Advances past the end tag, or past the empty element, so the next check sees the
                // following sibling.
                xmlReader.Read();
            }
            // Checked positionally after ADDRESS-SEMANTICS; if the elements appear in the other
            // order, this one is not consumed here.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COMPONENT-QUALIFIER"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "COMPONENT-QUALIFIER");
                    this.ComponentQualifier = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }
    } // class SoftwareClusterSovdAddress
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
