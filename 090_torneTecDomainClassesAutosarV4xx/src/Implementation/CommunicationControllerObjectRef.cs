/*
 * Models a typed reference to a communication controller. The target is stored through the
 * AutosarObjectRef base, alongside a Dest enum naming the target's kind and an optional blueprint
 * value. Setting Target, directly or through one of the typed TargetAs properties, stores the
 * object and derives Dest from the interfaces it implements; reading Target casts the base's
 * referrable target back. Dest and BlueprintValue are exposed to the property bag by name and
 * written as the DEST and BLUEPRINT-VALUE XML attributes, with the enum's underscores mapped to
 * hyphens.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class CommunicationControllerObjectRef : AutosarObjectRef, ICommunicationControllerObjectRef
    {
        #region ICommunicationControllerObjectRef Members

        /// <summary>
        /// Kind of the referenced controller. It is written as the DEST attribute and decides
        /// whether Target returns anything. It can also be set directly without changing the stored
        /// target.
        /// </summary>
        public CommunicationControllerSubtypesEnum Dest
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
        /// Optional text kept exactly as given; it is written as the BLUEPRINT-VALUE attribute only
        /// when not null.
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

        #region Helper properties

        /// <summary>
        /// Every listed Dest value returns the base target cast to ICommunicationController, which
        /// is null when the target is missing or of another type. A Dest value outside the listed
        /// cases returns null whatever the target is.
        /// </summary>
        public ICommunicationController Target
        {
            get
            {
                switch (Dest)
                {
                    case CommunicationControllerSubtypesEnum.CAN_COMMUNICATION_CONTROLLER:
                        return this.TargetAsReferrable as ICommunicationController;
                    case CommunicationControllerSubtypesEnum.ETHERNET_COMMUNICATION_CONTROLLER:
                        return this.TargetAsReferrable as ICommunicationController;
                    case CommunicationControllerSubtypesEnum.FLEXRAY_COMMUNICATION_CONTROLLER:
                        return this.TargetAsReferrable as ICommunicationController;
                    case CommunicationControllerSubtypesEnum.LIN_MASTER:
                        return this.TargetAsReferrable as ICommunicationController;
                    case CommunicationControllerSubtypesEnum.LIN_SLAVE:
                        return this.TargetAsReferrable as ICommunicationController;
                    case CommunicationControllerSubtypesEnum.TTCAN_COMMUNICATION_CONTROLLER:
                        return this.TargetAsReferrable as ICommunicationController;
                    case CommunicationControllerSubtypesEnum.USER_DEFINED_COMMUNICATION_CONTROLLER:
                        return this.TargetAsReferrable as ICommunicationController;
                    case CommunicationControllerSubtypesEnum.ABSTRACT_CAN_COMMUNICATION_CONTROLLER:
                        return this.TargetAsReferrable as ICommunicationController;
                    case CommunicationControllerSubtypesEnum.LIN_COMMUNICATION_CONTROLLER:
                        return this.TargetAsReferrable as ICommunicationController;
                    case CommunicationControllerSubtypesEnum.COMMUNICATION_CONTROLLER:
                        return this.TargetAsReferrable as ICommunicationController;

                    default:
                        return null;
                }
            }
            set
            {
                // The target is stored first, and then Dest is chosen by the first interface in
                // this chain that the value implements, so reordering the checks would change the
                // result for an object that implements several of them. For example, an ILinMaster
                // object sets LIN_MASTER, and a non-null object matching none of the listed
                // subtypes sets COMMUNICATION_CONTROLLER. Null clears the target and leaves Dest
                // unchanged.
                TargetAsReferrable = value;
                if (value is ICanCommunicationController)
                    Dest = CommunicationControllerSubtypesEnum.CAN_COMMUNICATION_CONTROLLER;
                else if (value is IEthernetCommunicationController)
                    Dest = CommunicationControllerSubtypesEnum.ETHERNET_COMMUNICATION_CONTROLLER;
                else if (value is IFlexrayCommunicationController)
                    Dest = CommunicationControllerSubtypesEnum.FLEXRAY_COMMUNICATION_CONTROLLER;
                else if (value is ILinMaster)
                    Dest = CommunicationControllerSubtypesEnum.LIN_MASTER;
                else if (value is ILinSlave)
                    Dest = CommunicationControllerSubtypesEnum.LIN_SLAVE;
                else if (value is ITtcanCommunicationController)
                    Dest = CommunicationControllerSubtypesEnum.TTCAN_COMMUNICATION_CONTROLLER;
                else if (value is IUserDefinedCommunicationController)
                    Dest = CommunicationControllerSubtypesEnum.USER_DEFINED_COMMUNICATION_CONTROLLER;
                else if (value is IAbstractCanCommunicationController)
                    Dest = CommunicationControllerSubtypesEnum.ABSTRACT_CAN_COMMUNICATION_CONTROLLER;
                else if (value is ILinCommunicationController)
                    Dest = CommunicationControllerSubtypesEnum.LIN_COMMUNICATION_CONTROLLER;
                else if (value != null)
                    Dest = CommunicationControllerSubtypesEnum.COMMUNICATION_CONTROLLER;
                else
                if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
            }
        }

        /// <summary>
        /// Typed views over Target. Each getter returns null when the target is of another kind,
        /// and each setter goes through Target so that Dest is updated together with the target.
        /// </summary>
        public ICanCommunicationController TargetAsCanCommunicationController
        {
            get { return this.Target as ICanCommunicationController; }
            set { Target = value; }
        }

        public IEthernetCommunicationController TargetAsEthernetCommunicationController
        {
            get { return this.Target as IEthernetCommunicationController; }
            set { Target = value; }
        }

        public IFlexrayCommunicationController TargetAsFlexrayCommunicationController
        {
            get { return this.Target as IFlexrayCommunicationController; }
            set { Target = value; }
        }

        public ILinMaster TargetAsLinMaster
        {
            get { return this.Target as ILinMaster; }
            set { Target = value; }
        }

        public ILinSlave TargetAsLinSlave
        {
            get { return this.Target as ILinSlave; }
            set { Target = value; }
        }

        public ITtcanCommunicationController TargetAsTtcanCommunicationController
        {
            get { return this.Target as ITtcanCommunicationController; }
            set { Target = value; }
        }

        public IUserDefinedCommunicationController TargetAsUserDefinedCommunicationController
        {
            get { return this.Target as IUserDefinedCommunicationController; }
            set { Target = value; }
        }

        #endregion
        #endregion

        #region Attributes
        /// <summary>
        /// The enum field starts at the enum's default value until it is set or read from XML.
        /// </summary>
        CommunicationControllerSubtypesEnum _dest;
        string _blueprintValue;
        #endregion

        #region Constructors

        public CommunicationControllerObjectRef()
        {
        }

        public CommunicationControllerObjectRef(IAutosarObjectBase parent) : base(parent)
        {
        }


        #endregion

        #region Low-Level Members

        #region Visitor Methods

        /// <summary>
        /// A reference has no child objects, so it is visited without changing the visitor's level.
        /// Deleted references are skipped.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
        }

        #endregion

        #region TypeDescriptor

        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Built once and cached. It takes the Dest property from the controller-ref helper and
        /// BlueprintValue from the general reference helper, and it lists four realized interface
        /// descriptors.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(CommunicationControllerObjectRef));
                    _typeDescriptor.XsdName = "CommunicationControllerObjectRef";
                    _typeDescriptor.QualifiedName = "CommunicationControllerObjectRef";
                    _typeDescriptor.Description = "Object reference class. Valid target types are:     CanCommunicationController     EthernetCommunicationController     FlexrayCommunicationController     LinMaster     LinSlave     TtcanCommunicationController     UserDefinedCommunicationController";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationControllerObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(ICommunicationControllerObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }

                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion


        #region PropertyBag Methods

        /// <summary>
        /// Names the base class does not know are checked against Dest and BlueprintValue. Dest is
        /// returned boxed as the enum, and any other name yields null with found false.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            var result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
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

        /// <summary>
        /// Dest casts value directly to the enum, so value has to unbox to it. BlueprintValue uses
        /// "as string", so a non-string value stores null. Both names return true, and unknown
        /// names return false.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            var result = base.SetPropertyValue(propertyName, value);
            if (result)
            {
                return true;
            }

            switch (propertyName)
            {
                case "Dest":
                    Dest = (CommunicationControllerSubtypesEnum)value;
                    return true;
                case "BlueprintValue":
                    BlueprintValue = value as string;
                    return true;
                default:
                    return false;
            }
        }

        #endregion


        #region Xml Format for AUTOSAR Attribute Serialization/Deserialization

        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            // DEST is written every time, with underscores in the enum name turned into hyphens:
            // CAN_COMMUNICATION_CONTROLLER becomes CAN-COMMUNICATION-CONTROLLER.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();

            // A null blueprint value writes no attribute, while an empty string writes an empty
            // attribute.
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }

        }

        /// <summary>
        /// Handles the attribute the reader is positioned on, after the base class has had its
        /// turn. Each branch returns once its attribute is read.
        /// </summary>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            if (xmlReader.LocalName == "DEST")
            {
                CommunicationControllerSubtypesEnum val;
                // Reverses the write mapping, so LIN-MASTER becomes LIN_MASTER before parsing.
                // When parsing fails, Dest keeps its previous value.
                if (XmlFormatUtilities.TryParseEnum<CommunicationControllerSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out val, this, "Dest"))
                {
                    Dest = val;
                }
                return;
            }
            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                // The text is stored exactly as read, including an empty string.
                BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }

        }

        #endregion

        #endregion
    }
}
