/*
 * Holds a TLS pre-shared key reference together with the identity and identity-hint strings, and
 * reads and writes them as AUTOSAR XML child elements. PreSharedKeyRef is created on first read,
 * so it cannot be replaced through SetPropertyValue. The two strings are plain fields that stay
 * null until they are set. Property access by name tries the base class first, then matches the
 * three names exactly. The writer emits PRE-SHARED-KEY-REF, PSK-IDENTITY and PSK-IDENTITY-HINT in
 * that order. The reader accepts each of them as optional, but only in that same order.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class TlsPskIdentity : AutosarObject, ITlsPskIdentity
    {
        private ICryptoServiceKeyObjectRef _preSharedKeyRef;
        private string _pskIdentity;
        private string _pskIdentityHint;
        public TlsPskIdentity()
        {
        }

        public TlsPskIdentity(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// The getter creates a reference whose parent is this object, so it never returns null.
        /// Any read, including the ones in AcceptVisitor, GetPropertyValue and WriteElementsAsXml,
        /// instantiates an empty reference if none exists yet.
        /// </summary>
        public ICryptoServiceKeyObjectRef PreSharedKeyRef
        {
            get
            {
                if (_preSharedKeyRef == null)
                    _preSharedKeyRef = new CryptoServiceKeyObjectRef(this);

                return _preSharedKeyRef;
            }
        }

        public string PskIdentity
        {
            get
            {
                return _pskIdentity;
            }
            set
            {
                _pskIdentity = value;
            }
        }

        public string PskIdentityHint
        {
            get
            {
                return _pskIdentityHint;
            }
            set
            {
                _pskIdentityHint = value;
            }
        }

        /// <summary>
        /// Only the reference is visited. The two strings are plain values, not visitable objects.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted) return;
            visitor.Visit(this, role);

            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && PreSharedKeyRef != null)
                PreSharedKeyRef.AcceptVisitor(visitor, "PreSharedKeyRef");

            visitor.CurrentLevel--;
        }
        #region Type Descriptor

        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(TlsPskIdentity));
                    _typeDescriptor.XsdName = "TLS-PSK-IDENTITY";
                    _typeDescriptor.QualifiedName = "TlsPskIdentity";
                    _typeDescriptor.Description = "This element is used to describe the pre-shared key shared during the handshake among the communication parties, to establish a TLS connection if the handshake is based on the existence of a pre-shared key.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITlsPskIdentityHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Each descriptor is looked up by name in the interface helper's descriptor. A
                    // name missing there would fail on first access to TypeDescriptor.
                    _typeDescriptor.PropertyDescriptors.Add(ITlsPskIdentityHelper.TypeDescriptor.PropertyDescriptors["PreSharedKeyRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITlsPskIdentityHelper.TypeDescriptor.PropertyDescriptors["PskIdentity"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITlsPskIdentityHelper.TypeDescriptor.PropertyDescriptors["PskIdentityHint"]);
                }
                return _typeDescriptor;
            }
        }
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region GetPropertyValue and SetPropertyValue

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found) return value;

            // The names must match exactly, including case. Any other name, such as "pskIdentity",
            // falls through to found = false.
            if (propertyName == "PreSharedKeyRef") {found = true; return PreSharedKeyRef;}
            if (propertyName == "PskIdentity") {found = true; return PskIdentity;}
            if (propertyName == "PskIdentityHint") {found = true; return PskIdentityHint;}
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value)) return true;

            // This throws instead of returning false, so a caller can tell the property exists but
            // is read-only. To change the reference, change the reference object itself.
            if (propertyName == "PreSharedKeyRef") throw new AutosarArgumentOutOfRangeException("Object reference property 'TlsPskIdentity.PreSharedKeyRef' is readonly.");
            // The "as string" conversion turns any value that is not a string into null. For
            // example, SetPropertyValue("PskIdentity", 5) clears the identity and still returns
            // true.
            if (propertyName == "PskIdentity") { PskIdentity = value as string ; return true; }
            if (propertyName == "PskIdentityHint") { PskIdentityHint = value as string ; return true; }
            return false;
        }

        #endregion
        #region XmlFormat

        /// <summary>
        /// Base-class elements are written first, so they come before these three elements in the
        /// output.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);


            // Write in case of non-collection element PreSharedKeyRef
            if (PreSharedKeyRef != null && !String.IsNullOrEmpty(PreSharedKeyRef.TargetPath))
            {
                // A reference with a null or empty TargetPath is left out entirely rather than
                // written as an empty element.
                xmlWriter.WriteStartElement("PRE-SHARED-KEY-REF", XmlFormatHelpers.ArNamespaceUrl);
                (PreSharedKeyRef as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Write in case of primitive NoneCollection element PskIdentity
            if (_pskIdentity != null)
            {
                // The check uses the field, so only a null value is omitted. An empty string is
                // still written as an element.
                xmlWriter.WriteStartElement("PSK-IDENTITY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(PskIdentity);
                xmlWriter.WriteEndElement();
            }

            // Write in case of primitive NoneCollection element PskIdentityHint
            if (_pskIdentityHint != null)
            {
                xmlWriter.WriteStartElement("PSK-IDENTITY-HINT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(PskIdentityHint);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// After the base class has read its elements, the reader must sit on the next child. Each
        /// branch consumes its own element and leaves the reader on the node that follows it. An
        /// element that appears out of the expected order is therefore not picked up here.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);


            // Read non-collection element PreSharedKeyRef
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PRE-SHARED-KEY-REF")
            {
                (PreSharedKeyRef as IXmlFormat).ReadFromXml(xmlReader);
                // This advances past the node where ReadFromXml leaves the reader, so the next
                // check sees the following element.
                xmlReader.Read();
            }

            // Read primitive NoneCollection element PskIdentity
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PSK-IDENTITY")
            {
                // An empty element such as <PSK-IDENTITY/> leaves PskIdentity unchanged, for
                // example still null on a fresh object, instead of setting it to an empty string.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PSK-IDENTITY");
                    PskIdentity = xmlReader.ReadContentAsString();
                }
                // ReadContentAsString stops on the end tag, and this Read moves past it. For an
                // empty element, it moves past the element itself.
                xmlReader.Read();
            }

            // Read primitive NoneCollection element PskIdentityHint
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PSK-IDENTITY-HINT")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PSK-IDENTITY-HINT");
                    PskIdentityHint = xmlReader.ReadContentAsString();
                }
                // Same as above: this moves past the end tag, or past the empty element, for the
                // hint.
                xmlReader.Read();
            }
        }
        #endregion

    }
}
