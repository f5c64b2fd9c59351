/*
 * Represents a typed reference to an ICMP settings element. Alongside the base reference it keeps
 * a Dest kind and an optional blueprint value, and it exposes Target as a view of the base target
 * filtered by that kind. Both extra members are reachable by name through the type descriptor and
 * the property accessors. Both are also stored as XML attributes, with the Dest enum name
 * converted between underscores and hyphens.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class EthTcpIpIcmpPropsObjectRef : AutosarObjectRef, IEthTcpIpIcmpPropsObjectRef
    {
        #region Constructors

        /// <summary>
        /// The constructor for objects of type EthTcpIpIcmpPropsObjectRef.
        /// </summary>
        public EthTcpIpIcmpPropsObjectRef()
            : base()
        {
        }

        /// <summary>
        /// The constructor for objects of type EthTcpIpIcmpPropsObjectRef taking the parent as argument.
        /// </summary>
        public EthTcpIpIcmpPropsObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        /// <summary>
        /// Kind of element the reference points to; Target yields a value only when this is
        /// ETH_TCP_IP_ICMP_PROPS.
        /// </summary>
        private EthTcpIpIcmpPropsSubtypesEnum _dest;
        public EthTcpIpIcmpPropsSubtypesEnum Dest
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

        private string _blueprintValue;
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


        public IEthTcpIpIcmpProps Target
        {
            get
            {
                // If Dest holds any other kind, the getter returns null even when a target is
                // stored. A stored target that does not implement IEthTcpIpIcmpProps also gives
                // null.
                return (Dest == EthTcpIpIcmpPropsSubtypesEnum.ETH_TCP_IP_ICMP_PROPS) ? (TargetAsReferrable as IEthTcpIpIcmpProps) : null;
            }
            set
            {
                // Setting Target also fixes Dest to the one kind the getter accepts, so a value
                // assigned here reads back through Target. Dest is set even when the value is
                // null.
                TargetAsReferrable = value;
                Dest = EthTcpIpIcmpPropsSubtypesEnum.ETH_TCP_IP_ICMP_PROPS;
            }
        }

        #region Methods

        /// <summary>
        /// Accepts a visitor by implementing Visitor pattern.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }

            // The reference is a leaf of the visitor walk: it is visited but has no children, so
            // CurrentLevel is not changed.
            visitor.Visit(this, role);
        }

        static ITypeDescriptor _typeDescriptor;
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first read and cached, like the other type descriptors.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(EthTcpIpIcmpPropsObjectRef));
                    _typeDescriptor.XsdName = "EthTcpIpIcmpPropsObjectRef";
                    _typeDescriptor.QualifiedName = "EthTcpIpIcmpPropsObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEthTcpIpIcmpPropsObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IEthTcpIpIcmpPropsObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        // Property accessors
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            switch (propertyName)
            {
                case "Dest":
                    found = true;
                    return this.Dest;
                case "BlueprintValue":
                    found = true;
                    return this.BlueprintValue;
            }
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
                case "Dest":
                    // This is a direct unboxing cast, so the value must be a boxed
                    // EthTcpIpIcmpPropsSubtypesEnum. A null or any other type throws instead of
                    // being ignored.
                    this.Dest = (EthTcpIpIcmpPropsSubtypesEnum)value;
                    return true;
                case "BlueprintValue":
                    this.BlueprintValue = value as string;
                    return true;
            }
            return false;
        }

        #endregion

        #region XmlFormat

        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
            // DEST is always written. The enum name has its underscores turned into hyphens, so
            // ETH_TCP_IP_ICMP_PROPS is written as ETH-TCP-IP-ICMP-PROPS.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // BLUEPRINT-VALUE is optional and is omitted when null.
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // Called with the reader positioned on a single attribute. The switch picks the
            // handler by the attribute's local name and ignores names it does not know.
            switch (xmlReader.LocalName)
            {
                case "DEST":
                    EthTcpIpIcmpPropsSubtypesEnum newDest;
                    // Reverses the write-side conversion by turning hyphens back into underscores
                    // before parsing. When parsing fails, Dest keeps its previous value.
                    if (XmlFormatUtilities.TryParseEnum<EthTcpIpIcmpPropsSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out newDest, this, "Dest"))
                    {
                        Dest = newDest;
                    }
                    break;
                case "BLUEPRINT-VALUE":
                    BlueprintValue = xmlReader.ReadContentAsString();
                    break;
                default:
                    break;
            }
        }

        #endregion
    }
}
