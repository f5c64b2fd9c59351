/*
 * Holds a reference to a FlexRay communication connector. Dest records which subtype the reference
 * points to, and Target exposes the base class's referenced object as a connector only when Dest
 * names that subtype. Dest and BlueprintValue can be reached three ways: directly, by name through
 * GetPropertyValue and SetPropertyValue, and as the DEST and BLUEPRINT-VALUE XML attributes. In
 * every override the base class runs first: by-name access handles the two names only after the
 * base reports them as unknown, and the XML methods add these attributes after the base has
 * written or read its own. A static type descriptor is built lazily and lists the realized
 * interfaces and these two properties.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implementation for interface <see cref="IFlexrayCommunicationConnectorObjectRef"/>.
    /// Please see the documentation of the interface for more information.
    /// </summary>
    public  class FlexrayCommunicationConnectorObjectRef: AutosarObjectRef,  IFlexrayCommunicationConnectorObjectRef
    {


        #region Constructors
        ///<summary>Creates a new instance of class <see cref="FlexrayCommunicationConnectorObjectRef"/>.</summary>
        public FlexrayCommunicationConnectorObjectRef()
        : base()
        {
        }

        ///<summary>Creates a new instance of class <see cref="FlexrayCommunicationConnectorObjectRef"/>.</summary>
        ///<param name="parent">The parent object for the new instance.</param>
        public FlexrayCommunicationConnectorObjectRef(IAutosarObjectBase parent)
        : base(parent)
        {
        }
        #endregion Constructors

        /// <summary>
        /// Subtype the reference points to; Target returns a value only when this equals
        /// FLEXRAY_COMMUNICATION_CONNECTOR, and the XML writer always emits it as the DEST
        /// attribute.
        /// </summary>
        private FlexrayCommunicationConnectorSubtypesEnum _dest;
        /// <summary>Gets or sets the Dest attribute of this instance.</summary>
        public FlexrayCommunicationConnectorSubtypesEnum Dest
        {
          get { return _dest; }
          set { _dest = value; }
        }

        /// <summary>
        /// Optional; when it is null the BLUEPRINT-VALUE attribute is left out on writing.
        /// </summary>
        private string _blueprintValue;
        /// <summary>Gets or sets the BlueprintValue attribute of this instance.</summary>
        public string BlueprintValue
        {
          get { return _blueprintValue; }
          set { _blueprintValue = value; }
        }

        /// <summary>Gets the referenced object as <see cref="IFlexrayCommunicationConnector"/>.</summary>
        public IFlexrayCommunicationConnector Target
        {
          get
          {
            // The stored target is exposed only when Dest names the connector subtype, so any
            // other Dest value yields null even if a target is stored. The as cast also yields
            // null when the stored object is not an IFlexrayCommunicationConnector.
            switch (Dest)
            {
                case FlexrayCommunicationConnectorSubtypesEnum.FLEXRAY_COMMUNICATION_CONNECTOR:
                    return TargetAsReferrable as IFlexrayCommunicationConnector;
                default:
                    return null;
            }
          }

          set
          {
            // Dest is set to the connector subtype on every assignment, including null, so the
            // getter's switch then takes the branch that reads TargetAsReferrable.
            TargetAsReferrable = value;
            Dest = FlexrayCommunicationConnectorSubtypesEnum.FLEXRAY_COMMUNICATION_CONNECTOR;
          }
        }


        #region AcceptVisitor
        /// <summary>Implementation of interface <see cref="IAutosarObject"/>.</summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted reference is not reported to the visitor at all.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
        }
        #endregion AcceptVisitor


        #region TypeDescriptor
        private static ITypeDescriptor _typeDescriptor;
        ///<summary>Gets the <see cref="ITypeDescriptor"/> for this type.</summary>
        new public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first access and kept in the static field, so later calls return the
                // same descriptor; its property list holds only Dest and BlueprintValue, taken
                // from the interface descriptors.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(FlexrayCommunicationConnectorObjectRef));
                    _typeDescriptor.XsdName = "FlexrayCommunicationConnectorObjectRef";
                    _typeDescriptor.QualifiedName = "FlexrayCommunicationConnectorObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFlexrayCommunicationConnectorObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayCommunicationConnectorObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        ///<summary>Overridden. Gets the <see cref="ITypeDescriptor"/> for this type.</summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion TypeDescriptor


        #region GetPropertyValue
        /// <summary>Implementation of interface <see cref="IAutosarObjectBase"/>.</summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Names the base class resolves take precedence; only when it reports not found are
            // Dest and BlueprintValue checked, and any other name returns null with found set to
            // false.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            switch (propertyName)
            {
                case "Dest":
                    found = true;
                    return Dest;
                case "BlueprintValue":
                    found = true;
                    return BlueprintValue;
                default:
                    found = false;
                    return null;
            }
        }
        #endregion GetPropertyValue


        #region SetPropertyValue
        /// <summary>Implementation of interface <see cref="IAutosarObjectBase"/>.</summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class handles its own names first, and unknown names fall through to false.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
                case "Dest":
                    // A direct unboxing cast: null, or a value that is not this enum, throws
                    // instead of being ignored.
                    Dest = (FlexrayCommunicationConnectorSubtypesEnum)value;
                    return true;
                case "BlueprintValue":
                    // The as cast turns any non-string value into null instead of throwing.
                    BlueprintValue = value as string;
                    return true;
            }
            return false;
        }
        #endregion SetPropertyValue


        #region AttributesAsXml
        /// <summary>Implementation of interface <see cref="IXmlFormat"/>.</summary>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
            // Enum member names use underscores while the XML form uses hyphens, so
            // FLEXRAY_COMMUNICATION_CONNECTOR is written as FLEXRAY-COMMUNICATION-CONNECTOR; DEST
            // is written even when Dest was never assigned.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>Implementation of interface <see cref="IXmlFormat"/>.</summary>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // Handles the attribute the reader is positioned on, after the base class has seen it;
            // names other than DEST and BLUEPRINT-VALUE are ignored here.
            switch (xmlReader.LocalName)
            {
                case "DEST":
                    FlexrayCommunicationConnectorSubtypesEnum val;
                    // Reverses the writer's mapping, so FLEXRAY-COMMUNICATION-CONNECTOR parses
                    // back to FLEXRAY_COMMUNICATION_CONNECTOR; if parsing fails, Dest keeps its
                    // previous value.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out val, this, "Dest"))
                    {
                        Dest = val;
                    }
                    break;
                case "BLUEPRINT-VALUE":
                    BlueprintValue = xmlReader.ReadContentAsString();
                    break;
            }
        }
        #endregion AttributesAsXml
    }
}
