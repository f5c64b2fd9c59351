namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Xml;
    using global::torneTec.DomainClasses.Autosar.Foundation;
    using global::torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    /// <summary>
    /// This meta-class represents the ability to build an XML reference to an instance of class
    /// EthTcpIpProps.
    /// </summary>
    public class EthTcpIpPropsObjectRef : AutosarObjectRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IRef, IEthTcpIpPropsObjectRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
    {
        /// <summary>
        /// This selects which subtype the reference points to, and Target returns null unless it is
        /// ETH_TCP_IP_PROPS.
        /// </summary>
        private EthTcpIpPropsSubtypesEnum _dest;
        
        private string _blueprintValue;
        
        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EthTcpIpPropsObjectRef"/> class.
        /// </summary>
        public EthTcpIpPropsObjectRef()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EthTcpIpPropsObjectRef"/> class.
        /// </summary>
        /// <param name="parent">
        /// The parent for the new instance.
        /// </param>
        public EthTcpIpPropsObjectRef(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        
        /// <summary>
        /// Gets or sets the Dest property.
        /// </summary>
        public EthTcpIpPropsSubtypesEnum Dest
        {
            get
            {
                return this._dest;
            }
            set
            {
                this._dest = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the BlueprintValue property.
        /// </summary>
        public string BlueprintValue
        {
            get
            {
                return this._blueprintValue;
            }
            set
            {
                this._blueprintValue = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the Target property.
        /// </summary>
        public IEthTcpIpProps Target
        {
            get
            {
                // A target of any other subtype is hidden from this typed accessor.
                if ((this.Dest == EthTcpIpPropsSubtypesEnum.ETH_TCP_IP_PROPS))
                {
                    return (this.TargetAsReferrable as IEthTcpIpProps);
                }
                return null;
            }
            set
            {
                // The target is stored first and Dest is then fixed to match it, even when the
                // value is null.
                this.TargetAsReferrable = value;
                this.Dest = EthTcpIpPropsSubtypesEnum.ETH_TCP_IP_PROPS;
            }
        }
        
        /// <summary>
        /// Accepts a visitor, which visits the object.
        /// </summary>
        /// <param name="visitor">
        /// The <see cref="IVisitor"/> to accept.
        /// </param>
        /// <param name="role">
        /// Role with which the visitor visits the object.
        /// </param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }
            // A reference is a leaf, so it has no children to visit and does not change the
            // visitor's depth.
            visitor.Visit(this, role);
        }
        
        /// <summary>
        /// Gets the type descriptor for the type associated with this instance.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new TypeDescriptor(typeof(EthTcpIpPropsObjectRef));
                    _typeDescriptor.XsdName = "EthTcpIpPropsObjectRef";
                    _typeDescriptor.QualifiedName = "EthTcpIpPropsObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IEthTcpIpPropsObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IEthTcpIpPropsObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }
        
        /// <summary>
        /// Returns the type descriptor for the instance.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        
        /// <summary>
        /// Returns the value of the specified property.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so inherited names take priority over Dest and
            // BlueprintValue.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            if ((propertyName == "Dest"))
            {
                found = true;
                return this.Dest;
            }
            if ((propertyName == "BlueprintValue"))
            {
                found = true;
                return this.BlueprintValue;
            }
            found = false;
            return null;
        }
        
        /// <summary>
        /// Sets the specified property.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            else if ((propertyName == "Dest"))
            {
                // A direct cast is used, so a null or wrongly typed value throws here instead of
                // returning false.
                this.Dest = ((EthTcpIpPropsSubtypesEnum)(value));
                return true;
            }
            else if ((propertyName == "BlueprintValue"))
            {
                // A value of the wrong type becomes null through "as", which removes the attribute
                // on the next write.
                this.BlueprintValue = (value as string);
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Writes the attributes of the object to an XML stream.
        /// </summary>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
            // The enum name becomes the XML token by changing underscores to hyphens, for example
            // ETH_TCP_IP_PROPS becomes ETH-TCP-IP-PROPS.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // The attribute is left out when the value is null, while DEST is always written.
            if ((this.BlueprintValue != null))
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }
        
        /// <summary>
        /// Reads the attributes of the object from the given XML stream.
        /// </summary>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            // Only the attribute under the reader is handled, so this is called once for each
            // attribute.
            base.ReadAttributesFromXml(xmlReader);
            if ((xmlReader.LocalName == "DEST"))
            {
                EthTcpIpPropsSubtypesEnum dest_temp;
                // The reverse mapping turns hyphens back into underscores; if parsing fails, Dest
                // keeps its previous value and the failure is passed to TryParseEnum along with
                // this object.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out dest_temp, this, "Dest"))
                {
                    this.Dest = dest_temp;
                }
            }
            else if ((xmlReader.LocalName == "BLUEPRINT-VALUE"))
            {
                this.BlueprintValue = xmlReader.ReadContentAsString();
            }
        }
    }
}
