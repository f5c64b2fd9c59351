using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// The purpose of sequence counters is to map a response to the correct request of a known client. 
    /// The SequenceCounter is mapped to the requestGroup and to the responseGroup. [LifeCycleStatus = REMOVED!!!]
    /// </summary>
    public class SequenceCounterMapping : AutosarObject, ISequenceCounterMapping
    {
        private ISystemSignalObjectRef _systemSignalRef;
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Initializes a new instance of the <see cref="SequenceCounterMapping"/> class.
        /// </summary>
        public SequenceCounterMapping()
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="SequenceCounterMapping"/> class.
        /// </summary>
        /// <param name="parent">the parent of the created instance.</param>
        public SequenceCounterMapping(IAutosarObjectBase parent)
            : base(parent)
        { }

        /// <summary>
        /// Gets the value of the <see cref="SystemSignalRef"/> object reference property.
        /// </summary>
        public ISystemSignalObjectRef SystemSignalRef
        {
            get
            {
                // The reference object is created lazily with this object as owner. Because of
                // this, the null check in AcceptVisitor and WriteElementsAsXml is always true.
                if (_systemSignalRef == null)
                {
                    _systemSignalRef = new SystemSignalObjectRef(this);
                }
                return _systemSignalRef;
            }
        }

        /// <summary>
        /// Accepts a visitor and lets it visit the current instance and its child element(s).
        /// </summary>
        /// <param name="visitor">The visitor to be accepted.</param>
        /// <param name="role">The role the current instance plays in the target-source-relation.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted mapping is not reported to the visitor.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);

            //visit children
            visitor.CurrentLevel++;
            // The reference is visited only while the incremented level is within MaxLevel.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (SystemSignalRef != null))
            {
                ((IAutosarObjectBase)SystemSignalRef).AcceptVisitor(visitor, "SystemSignalRef");
            }
            visitor.CurrentLevel--;
        }


        /// <summary>
        /// Gets the type descriptor for this type of AUTOSAR object.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built once on first access and then reused. It is not guarded
                // against concurrent first access.
                if (_typeDescriptor == null)
                {
                    // Initialize the type descriptor
                    _typeDescriptor = (new TypeDescriptor(typeof(SequenceCounterMapping)));

                    // Set the properties of the type descriptor.
                    _typeDescriptor.XsdName = "SEQUENCE-COUNTER-MAPPING";
                    _typeDescriptor.QualifiedName = "SequenceCounterMapping";
                    _typeDescriptor.Description = "The purpose of sequence counters is to map a response to the correct request of a known client. The SequenceCounter is mapped to the requestGroup and to the responseGroup. [LifeCycleStatus = REMOVED!!!]";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;


                    // Set the LifeCycleStatus property
                    _typeDescriptor.LifeCycleStatus = "removed";

                    // Set realized interfaces
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISequenceCounterMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // Set the owned attributes and associations.
                    _typeDescriptor.PropertyDescriptors.Add(ISequenceCounterMappingHelper.TypeDescriptor.PropertyDescriptors["SystemSignalRef"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor for this instance.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }


        /// <summary>
        /// This method is used to retrieve the values of the properties of this instance.
        /// </summary>
        /// <param name="propertyName">Specifies the fully qualified property name, e.g. "ARPackage.Element".</param>
        /// <param name="found">Specifies whether the property has been found. If not, the method can try to retrieve the property from one of its bases.</param>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found) return value;

            switch (propertyName)
            {
                case "SystemSignalRef":
                    found = true;
                    return SystemSignalRef;
                default:
                    found = false;
                    return null;
            }
        }

        /// <summary>
        /// This method is used to set the values of the properties of this instance.
        /// </summary>
        /// <param name="propertyName">Specifies the fully qualified property name, e.g. "ARPackage.Element".</param>
        /// <param name="value">The new value of the property.</param>
        /// <returns>True if the property belongs to the interface or instance, otherwise false. If false, the method can try to set the property using one of its bases.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base properties are tried first. An unknown name then returns false so a caller can
            // try elsewhere.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            switch (propertyName)
            {
                case "SystemSignalRef":
                    // The reference is fixed to the instance. Callers change its target through
                    // the reference object itself, not by replacing it.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'SequenceCounterMapping.SystemSignalRef' is readonly.");
            }
            return false;
        }

        /// <summary>
        /// Serializes the attributes and object references and outputs XML using the given XmlWriter.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter used to write the XML.</param>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // A reference with a null or empty target path is omitted from the output. A freshly
            // created, unset reference therefore writes nothing.
            if (SystemSignalRef != null && !string.IsNullOrEmpty(SystemSignalRef.TargetPath))
            {
                xmlWriter.WriteStartElement("SYSTEM-SIGNAL-REF", XmlFormatHelpers.ArNamespaceUrl);
                SystemSignalRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Deserializes the attributes and object references using the given XmlReader.
        /// </summary>
        /// <param name="xmlReader">The XmlReader used to read the XML.</param>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // The existing lazily created reference is filled in place. The Read afterwards moves
            // past the SYSTEM-SIGNAL-REF end tag to the next sibling.
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "SYSTEM-SIGNAL-REF"))
            {
                SystemSignalRef.ReadFromXml(xmlReader);
                xmlReader.Read(); // move past "SYSTEM-SIGNAL-REF" end tag
            }
        }
    }
}
