namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;
    using System.Linq;
    using System.Xml;

    /// <summary>
    /// External reference to a pdu
    /// </summary>
    public class PduObjectRef : AutosarObjectRef, IfPduObjectRef
    {
        private PduSubtypesEnum _dest;
        private string _blueprintValue;
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Initializes a new instance of the <see cref="PduObjectRef"/> class.
        /// </summary>
        public PduObjectRef()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PduObjectRef"/> class.
        /// The parent package is set as <paramref name="parent"/>.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public PduObjectRef(IAutosarObjectBase parent) : base(parent)
        {
        }

        #region IRef members

        /// <summary>
        /// The destination type of the referenced target.
        /// </summary>
        public PduSubtypesEnum Dest
        {
            get
            {
                return _dest;
            }
            set
            {
                _dest = value;
            }
        }

        /// <summary>
        /// The blueprint value of the reference.
        /// </summary>
        public string BlueprintValue
        {
            get
            {
                return _blueprintValue;
            }
            set
            {
                _blueprintValue = value;
            }
        }

        #endregion

        #region IfPduObjectRef members

        /// <summary>
        /// The target to which the reference is pointing.
        /// </summary>
        public IPdu Target
        {
            get
            {
                // Every listed kind falls through to the stored target. Any Dest value outside
                // this list returns null, even if a target is set.
                switch (Dest)
                {
                    case PduSubtypesEnum.I_PDU:
                        break;
                    case PduSubtypesEnum.PDU:
                        break;
                    case PduSubtypesEnum.CONTAINER_I_PDU:
                        break;
                    case PduSubtypesEnum.DCM_I_PDU:
                        break;
                    case PduSubtypesEnum.GENERAL_PURPOSE_I_PDU:
                        break;
                    case PduSubtypesEnum.GENERAL_PURPOSE_PDU:
                        break;
                    case PduSubtypesEnum.I_SIGNAL_I_PDU:
                        break;
                    case PduSubtypesEnum.J_1939_DCM_I_PDU:
                        break;
                    case PduSubtypesEnum.J_1939_PROTECTED_I_PDU:
                        break;
                    case PduSubtypesEnum.MULTIPLEXED_I_PDU:
                        break;
                    case PduSubtypesEnum.N_PDU:
                        break;
                    case PduSubtypesEnum.NM_PDU:
                        break;
                    case PduSubtypesEnum.SECURED_I_PDU:
                        break;
                    case PduSubtypesEnum.USER_DEFINED_I_PDU:
                        break;
                    case PduSubtypesEnum.USER_DEFINED_PDU:
                        break;
                    case PduSubtypesEnum.XCP_PDU:
                        break;
                    default:
                        return null;
                }

                // The stored target is returned only if it implements IPdu; otherwise the result
                // is null.
                return base.TargetAsReferrable as IPdu;
            }
            set
            {
                // The base target is assigned before the type is checked. When the exception below
                // is thrown, the target already holds the new value and Dest still holds its
                // previous kind.
                base.TargetAsReferrable = (IAutosarReferrableObject)value;

                // Cases are tested from top to bottom and the first match wins. IIPdu must stay
                // last, so that a target implementing both a specific interface and IIPdu is
                // recorded with the specific kind.
                switch (value)
                {
                    case IContainerIPdu IContainerIPduValue:
                        Dest = PduSubtypesEnum.CONTAINER_I_PDU;
                        break;
                    case IDcmIPdu IDcmIPduValue:
                        Dest = PduSubtypesEnum.DCM_I_PDU;
                        break;
                    case IGeneralPurposeIPdu IGeneralPurposeIPduValue:
                        Dest = PduSubtypesEnum.GENERAL_PURPOSE_I_PDU;
                        break;

                    case IGeneralPurposePdu IGeneralPurposePduValue:
                        Dest = PduSubtypesEnum.GENERAL_PURPOSE_PDU;
                        break;

                    case IISignalIPdu IISignalIPduValue:
                        Dest = PduSubtypesEnum.I_SIGNAL_I_PDU;
                        break;

                    case IJ1939DcmIPdu IJ1939DcmIPduValue:
                        Dest = PduSubtypesEnum.J_1939_DCM_I_PDU;
                        break;

                    case IJ1939ProtectedIPdu IJ1939ProtectedIPduValue:
                        Dest = PduSubtypesEnum.J_1939_PROTECTED_I_PDU;
                        break;

                    case IMultiplexedIPdu IMultiplexedIPduValue:
                        Dest = PduSubtypesEnum.MULTIPLEXED_I_PDU;
                        break;

                    case INPdu INPduValue:
                        Dest = PduSubtypesEnum.N_PDU;
                        break;

                    case INmPdu INmPduValue:
                        Dest = PduSubtypesEnum.NM_PDU;
                        break;

                    case ISecuredIPdu ISecuredIPduValue:
                        Dest = PduSubtypesEnum.SECURED_I_PDU;
                        break;

                    case IUserDefinedIPdu IUserDefinedIPduValue:
                        Dest = PduSubtypesEnum.USER_DEFINED_I_PDU;
                        break;

                    case IUserDefinedPdu IUserDefinedPduValue:
                        Dest = PduSubtypesEnum.USER_DEFINED_PDU;
                        break;

                    case IXcpPdu IXcpPduValue:
                        Dest = PduSubtypesEnum.XCP_PDU;
                        break;

                    case IIPdu IIPduValue:
                        Dest = PduSubtypesEnum.I_PDU;
                        break;

                    default:
                        if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
                        break;
                }
            }
        }

        /// <summary>
        /// The target to which the reference is pointing.
        /// Handles target as ContainerIPdu.
        /// </summary>
        public IContainerIPdu TargetAsContainerIPdu
        {
            get
            {
                // This returns null when the target is of a different kind. Each typed setter goes
                // through Target, so Dest is updated in step with it.
                return Target as IContainerIPdu;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>
        /// The target to which the reference is pointing.
        /// Handles target as DcmIPdu.
        /// </summary>
        public IDcmIPdu TargetAsDcmIPdu
        {
            get
            {
                return Target as IDcmIPdu;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>
        /// The target to which the reference is pointing.
        /// Handles target as GeneralPurposeIPdu.
        /// </summary>
        public IGeneralPurposeIPdu TargetAsGeneralPurposeIPdu
        {
            get
            {
                return Target as IGeneralPurposeIPdu;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>
        /// The target to which the reference is pointing.
        /// Handles target as GeneralPurposePdu.
        /// </summary>
        public IGeneralPurposePdu TargetAsGeneralPurposePdu
        {
            get
            {
                return Target as IGeneralPurposePdu;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>
        /// The target to which the reference is pointing.
        /// Handles target as ISignalIPdu.
        /// </summary>
        public IISignalIPdu TargetAsISignalIPdu
        {
            get
            {
                return Target as IISignalIPdu;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>
        /// The target to which the reference is pointing.
        /// Handles target as J1939DcmIPdu.
        /// </summary>
        public IJ1939DcmIPdu TargetAsJ1939DcmIPdu
        {
            get
            {
                return Target as IJ1939DcmIPdu;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>
        /// The target to which the reference is pointing.
        /// Handles target as J1939ProtectedIPdu.
        /// </summary>
        public IJ1939ProtectedIPdu TargetAsJ1939ProtectedIPdu
        {
            get
            {
                return Target as IJ1939ProtectedIPdu;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>
        /// The target to which the reference is pointing.
        /// Handles target as MultiplexedIPdu.
        /// </summary>
        public IMultiplexedIPdu TargetAsMultiplexedIPdu
        {
            get
            {
                return Target as IMultiplexedIPdu;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>
        /// The target to which the reference is pointing.
        /// Handles target as NPdu.
        /// </summary>
        public INPdu TargetAsNPdu
        {
            get
            {
                return Target as INPdu;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>
        /// The target to which the reference is pointing.
        /// Handles target as NmPdu.
        /// </summary>
        public INmPdu TargetAsNmPdu
        {
            get
            {
                return Target as INmPdu;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>
        /// The target to which the reference is pointing.
        /// Handles target as SecuredIPdu.
        /// </summary>
        public ISecuredIPdu TargetAsSecuredIPdu
        {
            get
            {
                return Target as ISecuredIPdu;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>
        /// The target to which the reference is pointing.
        /// Handles target as UserDefinedIPdu.
        /// </summary>
        public IUserDefinedIPdu TargetAsUserDefinedIPdu
        {
            get
            {
                return Target as IUserDefinedIPdu;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>
        /// The target to which the reference is pointing.
        /// Handles target as UserDefinedPdu.
        /// </summary>
        public IUserDefinedPdu TargetAsUserDefinedPdu
        {
            get
            {
                return Target as IUserDefinedPdu;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>
        /// The target to which the reference is pointing.
        /// Handles target as XcpPdu.
        /// </summary>
        public IXcpPdu TargetAsXcpPdu
        {
            get
            {
                return Target as IXcpPdu;
            }
            set
            {
                Target = value;
            }
        }

        #endregion

        /// <summary>
        /// Accepts a visitor.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">The role in which this AUTOSAR object is connected to its parent.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
                return;

            // References have no child objects, so the visitor level is not changed here.
            visitor.Visit(this, role);
        }

        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        /// <value>The type descriptor.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(PduObjectRef));
                    _typeDescriptor.XsdName = "PduObjectRef";
                    _typeDescriptor.QualifiedName = "PduObjectRef";
                    _typeDescriptor.Description = "Object reference class. Valid target types are:     ContainerIPdu     DcmIPdu     GeneralPurposeIPdu     GeneralPurposePdu     ISignalIPdu     J1939DcmIPdu     J1939ProtectedIPdu     MultiplexedIPdu     NPdu     NmPdu     SecuredIPdu     UserDefinedIPdu     UserDefinedPdu     XcpPdu";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IfPduObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IfPduObjectRefHelper.TypeDescriptor.PropertyDescriptors[("Dest")]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors[("BlueprintValue")]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        /// <returns>Type descriptor of this instance.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of a property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">if set to <c>true</c> the property was found.</param>
        /// <returns>The value of the property. If the property is not found <c>null</c> is returned.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return result;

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

        /// <inheritdoc/>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;

            switch (propertyName)
            {
                case "Dest":
                    // This unboxes directly, so the value must already be a PduSubtypesEnum; a
                    // boxed integer or a string throws InvalidCastException.
                    Dest = (PduSubtypesEnum)value;
                    return true;
                case "BlueprintValue":
                    // A value that is not a string is stored as null.
                    BlueprintValue = value as string;
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Writes the attributes property as XML.
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        /// <exception cref="Autosar.Foundation.AutosarException">Thrown if the attribute cannot be exported</exception>
        public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            // DEST is always written, including when Dest has never been set and still holds the
            // enum's default value.
            xmlWriter.WriteStartAttribute("DEST");
            // Enum names use underscores while the XML uses hyphens. For example, J_1939_DCM_I_PDU
            // is written as "J-1939-DCM-I-PDU", and reading reverses the replacement.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // A null blueprint value writes no attribute, and reading leaves the value null when
            // the attribute is absent.
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Reads the attributes property from XML.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // This is called for one attribute at a time and chooses by name. Attribute names not
            // listed here are ignored at this level.
            switch (xmlReader.LocalName)
            {
                case "DEST":
                    {
                        PduSubtypesEnum destParsed;
                        // If the text does not parse, Dest keeps its previous value, and the
                        // failure is left to the parse helper.
                        if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out destParsed, this, "Dest"))
                            Dest = destParsed;
                        break;
                    }
                case "BLUEPRINT-VALUE":
                    BlueprintValue = xmlReader.ReadContentAsString();
                    break;
            }
        }
    }
}
