/*
 * Holds two optional settings, a buffer timeout stored as a double and a trigger enum. Each
 * setting has its own presence flag, the getters throw while a value is unset, and the by-name
 * interface maps null to unset. The object has no child elements, so the visitor sees only the
 * object itself. XML writes the timeout through Float64ToString and the trigger as its plain enum
 * name, after the base elements. Reading expects the same order and skips any setting whose
 * element is absent.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class SomeipCollectionProps : AutosarObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, ISomeipCollectionProps
    {
        /// <summary>
        /// Returned only while _hasUdpCollectionBufferTimeout is true.
        /// </summary>
        private double _udpCollectionBufferTimeout;
        /// <summary>
        /// Clearing this flag hides the timeout without resetting _udpCollectionBufferTimeout.
        /// </summary>
        private bool _hasUdpCollectionBufferTimeout;
        private UdpCollectionTriggerEnum _udpCollectionTrigger;
        /// <summary>
        /// Presence flag for the trigger, with the same rules as the timeout flag.
        /// </summary>
        private bool _hasUdpCollectionTrigger;
        /// <summary>
        /// Built once on the first read of TypeDescriptor and shared by all instances.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public SomeipCollectionProps()
        {
        }

        public SomeipCollectionProps(IAutosarObjectBase parent) : base(parent)
        {
        }

        public double UdpCollectionBufferTimeout
        {
            get
            {
                // Callers must check HasUdpCollectionBufferTimeout first, because an unset value
                // throws instead of returning 0.
                if (!HasUdpCollectionBufferTimeout)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'SomeipCollectionProps.UdpCollectionBufferTimeout' failed. A value must be assigned first.");
                }
                return _udpCollectionBufferTimeout;
            }
            set
            {
                _udpCollectionBufferTimeout = value;
                // Any assignment marks the value present, including 0.
                HasUdpCollectionBufferTimeout = true;
            }
        }

        public bool HasUdpCollectionBufferTimeout
        {
            get { return _hasUdpCollectionBufferTimeout; }
            set { _hasUdpCollectionBufferTimeout = value; }
        }

        public UdpCollectionTriggerEnum UdpCollectionTrigger
        {
            get
            {
                if (!HasUdpCollectionTrigger)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'SomeipCollectionProps.UdpCollectionTrigger' failed. A value must be assigned first.");
                }
                return _udpCollectionTrigger;
            }
            set
            {
                _udpCollectionTrigger = value;
                HasUdpCollectionTrigger = true;
            }
        }

        public bool HasUdpCollectionTrigger
        {
            get { return _hasUdpCollectionTrigger; }
            set { _hasUdpCollectionTrigger = value; }
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            // There are no child objects, so the visitor level is not changed here.
            visitor.Visit(this, role);
        }

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The two property descriptors are taken by name from the interface helper's
                    // descriptor.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(SomeipCollectionProps));
                    _typeDescriptor.XsdName = "SOMEIP-COLLECTION-PROPS";
                    _typeDescriptor.QualifiedName = "SomeipCollectionProps";
                    _typeDescriptor.Description = "Collection of attributes that are configurable for an event that is provided by a ServiceInstance or for a method that is provided or requested by a ServiceInstance.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISomeipCollectionPropsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(ISomeipCollectionPropsHelper.TypeDescriptor.PropertyDescriptors["UdpCollectionBufferTimeout"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISomeipCollectionPropsHelper.TypeDescriptor.PropertyDescriptors["UdpCollectionTrigger"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Names known to the base class are resolved there first.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            if (propertyName == "UdpCollectionBufferTimeout")
            {
                found = true;
                // An unset value returns null with found still true, so the name is still reported
                // as known.
                if (HasUdpCollectionBufferTimeout)
                {
                    return UdpCollectionBufferTimeout;
                }
                return null;
            }
            if (propertyName == "UdpCollectionTrigger")
            {
                found = true;
                if (HasUdpCollectionTrigger)
                {
                    return UdpCollectionTrigger;
                }
                return null;
            }
            // Reached only for names that neither the base class nor this class knows.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "UdpCollectionBufferTimeout")
            {
                // A null value clears the presence flag and leaves the stored double unchanged.
                if (value == null)
                {
                    HasUdpCollectionBufferTimeout = false;
                    return true;
                }
                // Unboxing requires an exact boxed double: a boxed int such as 5 throws
                // InvalidCastException instead of converting to 5.0.
                UdpCollectionBufferTimeout = (double)value;
                return true;
            }
            if (propertyName == "UdpCollectionTrigger")
            {
                if (value == null)
                {
                    HasUdpCollectionTrigger = false;
                    return true;
                }
                // A non-null value must be a boxed UdpCollectionTriggerEnum.
                UdpCollectionTrigger = (UdpCollectionTriggerEnum)value;
                return true;
            }
            return false;
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (HasUdpCollectionBufferTimeout)
            {
                xmlWriter.WriteStartElement("UDP-COLLECTION-BUFFER-TIMEOUT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(UdpCollectionBufferTimeout));
                xmlWriter.WriteEndElement();
            }
            if (HasUdpCollectionTrigger)
            {
                xmlWriter.WriteStartElement("UDP-COLLECTION-TRIGGER", XmlFormatHelpers.ArNamespaceUrl);
                // The enum name is written as it stands, with no replacement of underscores by
                // hyphens.
                xmlWriter.WriteString(UdpCollectionTrigger.ToString());
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // The elements are optional and checked in the same order that WriteElementsAsXml
            // writes them.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UDP-COLLECTION-BUFFER-TIMEOUT")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "UDP-COLLECTION-BUFFER-TIMEOUT");
                    // ReadContentAsDouble uses the XML Schema double format and throws
                    // FormatException on bad text. This differs from the trigger, which goes
                    // through TryParseEnum.
                    UdpCollectionBufferTimeout = xmlReader.ReadContentAsDouble();
                }
                // Moves past the end tag, or past an empty element, which leaves the timeout
                // unset.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UDP-COLLECTION-TRIGGER")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "UDP-COLLECTION-TRIGGER");
                    UdpCollectionTriggerEnum trigger;
                    // No hyphen conversion is applied here, matching the writer. A failed parse
                    // leaves the trigger in its previous state.
                    if (XmlFormatUtilities.TryParseEnum<UdpCollectionTriggerEnum>(xmlReader.ReadContentAsString(), out trigger, this, "UdpCollectionTrigger"))
                    {
                        UdpCollectionTrigger = trigger;
                    }
                }
                // Moves past the end tag, or past an empty element.
                xmlReader.Read();
            }
        }
    }
}
