namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// The domain object implementation for <see href="Interfaces_28ROperationInAtomicSwcInstanceRef_29.htm"/>.
    /// </summary>
    public class ROperationInAtomicSwcInstanceRef : AutosarObject, IROperationInAtomicSwcInstanceRef
    {
        /// <summary>
        /// Both references are created lazily when first read, so the getters never return null and
        /// each reference has this object as its parent.
        /// </summary>
        private IAbstractRequiredPortPrototypeObjectRef _contextRPortRef;

        private IClientServerOperationObjectRef _targetRequiredOperationRef;

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>Initializes an instance of the <see cref="ROperationInAtomicSwcInstanceRef"/> class.</summary>
        public ROperationInAtomicSwcInstanceRef() : base() { }
        /// <summary>Initializes an instance of the <see cref="ROperationInAtomicSwcInstanceRef"/> class.</summary>
        /// <param name="parent">Parent element that defines the scope.</param>
        public ROperationInAtomicSwcInstanceRef(IAutosarObjectBase parent) : base(parent) { }

        /// <summary>
        /// Specification of the instance of ROperationInAtomicSwcInstanceRef.
        /// </summary>
        public IAbstractRequiredPortPrototypeObjectRef ContextRPortRef
        {
            get
            {
                if (_contextRPortRef == null)
                {
                    _contextRPortRef = new AbstractRequiredPortPrototypeObjectRef(this);
                }
                return _contextRPortRef;
            }
        }

        /// <summary>
        /// Specification of the instance of ROperationInAtomicSwcInstanceRef.
        /// </summary>
        public IClientServerOperationObjectRef TargetRequiredOperationRef
        {
            get
            {
                if (_targetRequiredOperationRef == null)
                {
                    _targetRequiredOperationRef = new ClientServerOperationObjectRef(this);
                }
                return _targetRequiredOperationRef;
            }
        }

        /// <summary>
        /// Accepts a visitor.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">The role in the aggregation or null.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted) { return; }

            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            // The depth is checked before each child so that MaxLevel limits how deep the
            // traversal goes; the null checks always pass because the getters create the
            // references.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ContextRPortRef != null)
            {
                ContextRPortRef.AcceptVisitor(visitor, "ContextRPortRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && TargetRequiredOperationRef != null)
            {
                TargetRequiredOperationRef.AcceptVisitor(visitor, "TargetRequiredOperationRef");
            }
            // The level is raised before the children are visited and lowered after, so sibling
            // nodes are visited at the same depth.
            visitor.CurrentLevel--;
        }
        /// <summary>Gets a type descriptor for the interface <see cref="ROperationInAtomicSwcInstanceRef"/>.</summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ROperationInAtomicSwcInstanceRef));
                    // The XSD name uses the hyphenated XML element name, while the qualified name
                    // uses the class name.
                    _typeDescriptor.XsdName = "R-OPERATION-IN-ATOMIC-SWC-INSTANCE-REF";
                    _typeDescriptor.QualifiedName = "ROperationInAtomicSwcInstanceRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IROperationInAtomicSwcInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IOperationInAtomicSwcInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IROperationInAtomicSwcInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextRPortRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IROperationInAtomicSwcInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetRequiredOperationRef"]);
                }
                return _typeDescriptor;
            }
        }
        /// <summary>Returns a type descriptor for the concrete type of this instance.</summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of a property.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">Returns whether the given property was found or not.</param>
        /// <returns>The value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            switch (propertyName)
            {
                case "ContextRPortRef":
                    found = true;
                    // Reading either property through this path also creates the reference if it
                    // does not exist yet.
                    return ContextRPortRef;
                case "TargetRequiredOperationRef":
                    found = true;
                    return TargetRequiredOperationRef;
                default:
                    found = false;
                    break;
            }
            return null;
        }

        /// <summary>
        /// Sets the value of a property.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The new value of the property.</param>
        /// <returns>True if the property was set otherwise false.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
                case "ContextRPortRef":
                    // The references can only be changed through their own members; replacing them
                    // through the setter throws rather than returning false, which would mean the
                    // name is unknown.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'ROperationInAtomicSwcInstanceRef.ContextRPortRef' is readonly.");
                case "TargetRequiredOperationRef":
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'ROperationInAtomicSwcInstanceRef.TargetRequiredOperationRef' is readonly.");
                default:
                    return false;
            }
        }

        /// <summary>
        /// Writes the child elements as part of the XML serialization process.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // A reference is written only when it has a target path, so a reference that was
            // created just by reading the property produces no empty element.
            if (ContextRPortRef != null && !string.IsNullOrEmpty(ContextRPortRef.TargetPath))
            {
                xmlWriter.WriteStartElement("CONTEXT-R-PORT-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ContextRPortRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (TargetRequiredOperationRef != null && !string.IsNullOrEmpty(TargetRequiredOperationRef.TargetPath))
            {
                xmlWriter.WriteStartElement("TARGET-REQUIRED-OPERATION-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)TargetRequiredOperationRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the child elements for the object from XML.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Children are read in schema order: the context port comes before the target
            // operation, and an element in a different order is not taken here.
            if ((xmlReader.NodeType == XmlNodeType.Element) && xmlReader.LocalName == "CONTEXT-R-PORT-REF")
            {
                ((IXmlFormat)ContextRPortRef).ReadFromXml(xmlReader);
                // This moves past the end of the child element so that the next check sees the
                // sibling that follows.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && xmlReader.LocalName == "TARGET-REQUIRED-OPERATION-REF")
            {
                ((IXmlFormat)TargetRequiredOperationRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
