/*
 * Models an element holding two object references, one to a crypto service primitive and one to a
 * crypto service key, and plugs them into the visitor, name-based property access and XML paths
 * shared by AutosarObject subclasses. Both references are created on first read, so callers change
 * a reference through the object returned by the getter rather than by assigning a new one. A
 * static type descriptor, built once, lists the two properties. Every path handles them in the
 * same order, authentication first and then key, and XML reading depends on that order.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.V4xx;
    
    
    public class IdsmSignatureSupportCp : AutosarObject, IIdsmSignatureSupportCp
    {
        
        /// <summary>
        /// Stays null until AuthenticationRef is first read; CryptoServiceKeyRef's backing field
        /// works the same way.
        /// </summary>
        private ICryptoServicePrimitiveObjectRef _authenticationRef;
        
        private ICryptoServiceKeyObjectRef _cryptoServiceKeyRef;

        /// <summary>
        /// Shared by all instances and filled in on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public IdsmSignatureSupportCp()
        {
        }

        public IdsmSignatureSupportCp(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        
        public ICryptoServicePrimitiveObjectRef AuthenticationRef
        {
            get
            {
                // Creating the reference with this object as owner on first read lets
                // GetPropertyValue and ReadElementsFromXml always work on a live object.
                if ((_authenticationRef == null))
                {
                    _authenticationRef = new CryptoServicePrimitiveObjectRef(this);
                }
                return _authenticationRef;
            }
        }
        
        public ICryptoServiceKeyObjectRef CryptoServiceKeyRef
        {
            get
            {
                if ((_cryptoServiceKeyRef == null))
                {
                    _cryptoServiceKeyRef = new CryptoServiceKeyObjectRef(this);
                }
                return _cryptoServiceKeyRef;
            }
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is not visited, and neither are its references.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // Depth is raised before the children so that MaxLevel limits recursion: with MaxLevel
            // 0 and CurrentLevel 0, the level becomes 1 and neither reference is visited. Reading
            // the getters in these checks creates both references if they do not exist yet.
            visitor.CurrentLevel++;
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (AuthenticationRef != null)))
            {
                AuthenticationRef.AcceptVisitor(visitor, "AuthenticationRef");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (CryptoServiceKeyRef != null)))
            {
                CryptoServiceKeyRef.AcceptVisitor(visitor, "CryptoServiceKeyRef");
            }
            // Restores the depth so that the parent's next child is visited at the same level as
            // this object.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Hides the base class's static descriptor; GetTypeDescriptor returns this one, so
        /// instances report their own type.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IdsmSignatureSupportCp));
                    _typeDescriptor.XsdName = "IDSM-SIGNATURE-SUPPORT-CP";
                    _typeDescriptor.QualifiedName = "IdsmSignatureSupportCp";
                    _typeDescriptor.Description = "This meta-class defines, for the Classic Platform, the cryptographic algorithm and key to be used by th" +
                        "e IdsM instance for providing signature information in QSEv messages. [LifeCycl" +
                        "eStatus = CANDIDATE!!!]";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdsmSignatureSupportCpHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // The property descriptors are taken by name from the interface helper's
                    // descriptor, so these keys must match the helper's property names.
                    _typeDescriptor.PropertyDescriptors.Add(IIdsmSignatureSupportCpHelper.TypeDescriptor.PropertyDescriptors["AuthenticationRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIdsmSignatureSupportCpHelper.TypeDescriptor.PropertyDescriptors["CryptoServiceKeyRef"]);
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
            // Base properties are resolved first, so a base property with the same name would
            // shadow the ones below.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            if ((propertyName == "AuthenticationRef"))
            {
                found = true;
                return AuthenticationRef;
            }
            if ((propertyName == "CryptoServiceKeyRef"))
            {
                found = true;
                return CryptoServiceKeyRef;
            }
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base properties win here too. The reference properties cannot be replaced by setting
            // them, and an attempt throws. Unknown names return false so the caller can report
            // them.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if ((propertyName == "AuthenticationRef"))
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property \'IdsmSignatureSupportCp.AuthenticationRef\' is readonly.") ;
            }
            if ((propertyName == "CryptoServiceKeyRef"))
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property \'IdsmSignatureSupportCp.CryptoServiceKeyRef\' is readonly.") ;
            }
            return false;
        }
        
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // A reference whose TargetPath is null or empty writes no element at all.
            if (((AuthenticationRef != null) 
                        && (!string.IsNullOrEmpty(AuthenticationRef.TargetPath) == true)))
            {
                xmlWriter.WriteStartElement("AUTHENTICATION-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)(AuthenticationRef)).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (((CryptoServiceKeyRef != null) 
                        && (!string.IsNullOrEmpty(CryptoServiceKeyRef.TargetPath) == true)))
            {
                xmlWriter.WriteStartElement("CRYPTO-SERVICE-KEY-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)(CryptoServiceKeyRef)).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            // The base class reads its own elements first. Each optional element here is read only
            // if the reader is positioned on it, so a CRYPTO-SERVICE-KEY-REF that comes before
            // AUTHENTICATION-REF leaves the authentication element unread by this method.
            base.ReadElementsFromXml(xmlReader);
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "AUTHENTICATION-REF")))
            {
                ((IXmlFormat)(AuthenticationRef)).ReadFromXml(xmlReader);
                // Moves the reader one node past where ReadFromXml stops, so the next check looks
                // at the following node.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "CRYPTO-SERVICE-KEY-REF")))
            {
                ((IXmlFormat)(CryptoServiceKeyRef)).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
