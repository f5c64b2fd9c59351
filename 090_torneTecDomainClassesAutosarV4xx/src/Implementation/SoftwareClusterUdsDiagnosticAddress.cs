using System;
using System.Xml;
using System.Diagnostics;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
/// This meta-class represents the ability to define a diagnostic address
/// specifically for the UDS case
/// </summary>
    public class SoftwareClusterUdsDiagnosticAddress : AutosarObject, ISoftwareClusterUdsDiagnosticAddress
    {

        // attributes and fields:-------------------------------------------------

        private SoftwareClusterDiagnosticAddressSemanticsEnum _addressSemantics;

        /// <summary>
        /// AddressSemantics is an optional value type, so this flag records whether it was set; the
        /// enum field alone cannot tell an unset value from its default.
        /// </summary>
        private bool _hasAddressSemantics;

        /// <summary>
        /// Kept as a string so any text read from XML round-trips unchanged; null means the element
        /// is omitted on write.
        /// </summary>
        private string _diagnosticAddress;


        // constructors:----------------------------------------------------------

        /// <summary>
        /// Constructor.
        /// </summary>
        public SoftwareClusterUdsDiagnosticAddress()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">
        /// The parent (i.e. the owner) of the object about to be created.
        /// </param>
        public SoftwareClusterUdsDiagnosticAddress(IAutosarObjectBase parent)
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
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'SoftwareClusterUdsDiagnosticAddress.AddressSemantics' failed. A value must be assigned first.");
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
                // Setting this to false hides the stored enum value without clearing it.
                _hasAddressSemantics = value;
            }
        }

        /// <summary>
        /// Address that the software cluster answers for. [!diagnosticAddress!]
        /// </summary>
        public string DiagnosticAddress
        {
            get
            {
                return _diagnosticAddress;
            }
            set
            {
                // A value failing the positive-integer facet check is reported to the validator
                // but still stored below, so invalid XML input is kept and round-trips.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    // Builds the pattern context from the nearest referrable ancestor's path.
                    // Without a referrable ancestor the path is just "/.../".
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", // [!patternContext!]
                            "DiagnosticAddress",                                           // [!aScope!]
                            value,                                                         // [!aValue!]
                            null));                                                        // [!customPattern!]
                }
                _diagnosticAddress = value;
            }
        }


        /// <summary>
        /// For internal use. Dispatches to the correct Visitor.Visit overload.
        /// </summary>
        /// <param name="visitor">The visitor requesting a callback.</param>
        /// <param name="role">For future use.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects are skipped silently, so a visitor never sees them.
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
                // Built lazily on first access and cached; the null check is not synchronized
                // across threads.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SoftwareClusterUdsDiagnosticAddress));
                    _typeDescriptor.XsdName = "SOFTWARE-CLUSTER-UDS-DIAGNOSTIC-ADDRESS";
                    _typeDescriptor.QualifiedName = "SoftwareClusterUdsDiagnosticAddress";
                    _typeDescriptor.Description = @"This meta-class represents the ability to define a diagnostic address specifically for the UDS case";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // --------------
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISoftwareClusterUdsDiagnosticAddressHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISoftwareClusterDiagnosticAddressHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // --------------
                    _typeDescriptor.PropertyDescriptors.Add(ISoftwareClusterDiagnosticAddressHelper.TypeDescriptor.PropertyDescriptors["AddressSemantics"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISoftwareClusterUdsDiagnosticAddressHelper.TypeDescriptor.PropertyDescriptors["DiagnosticAddress"]);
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
            // Base properties take precedence over the names handled in the switch.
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
                    // throw.
                    return (this.HasAddressSemantics) ? this.AddressSemantics : (object)null;
                }
                case "DiagnosticAddress":
                {
                    found = true;
                    return this.DiagnosticAddress;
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
                    this.AddressSemantics = (SoftwareClusterDiagnosticAddressSemanticsEnum)value;
                    return true;
                }
                case "DiagnosticAddress":
                {
                    // A non-string value becomes null here, and null is also passed through the
                    // setter's facet check.
                    this.DiagnosticAddress = value as string;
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
            if (HasAddressSemantics)
            {
                xmlWriter.WriteStartElement("ADDRESS-SEMANTICS", XmlFormatHelpers.ArNamespaceUrl);
                // Enum member names use underscores while the XML uses hyphens, e.g. a member
                // named A_B is written as "A-B".
                xmlWriter.WriteString(this.AddressSemantics.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }

            // Tests the field, so an empty string still produces an empty element.
            if (this._diagnosticAddress != null)
            {
                xmlWriter.WriteStartElement("DIAGNOSTIC-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.DiagnosticAddress);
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
            // Base elements are consumed first; the checks below rely on the reader being
            // positioned on this class's first child.
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ADDRESS-SEMANTICS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ADDRESS-SEMANTICS");

                    SoftwareClusterDiagnosticAddressSemanticsEnum addressSemantics;
                    // Reverses the writer's mapping by turning hyphens back into underscores; an
                    // unparsable value leaves AddressSemantics unset.
                    if (XmlFormatUtilities.TryParseEnum<SoftwareClusterDiagnosticAddressSemanticsEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out addressSemantics, this, "AddressSemantics"))
                    {
                        this.AddressSemantics = addressSemantics;
                    }
                }
                // Advances past the end tag, or past the empty element, to the next sibling.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DIAGNOSTIC-ADDRESS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DIAGNOSTIC-ADDRESS");
                    // Goes through the property setter, so text read from XML is facet-checked and
                    // reported in the same way as a programmatic assignment.
                    this.DiagnosticAddress = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }
    } // class SoftwareClusterUdsDiagnosticAddress
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
