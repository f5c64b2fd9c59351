using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    ///<summary>
    /// Udp NM specific ECU attributes.
    /// <para><b>Possible containers:</b> NM-ECU</para>
    ///</summary>
    public class UdpNmEcu : AutosarObject, IUdpNmEcu
    {
        /// <summary>
        /// A null field means the element is absent. WriteElementsAsXml skips null fields, so null
        /// round-trips as "no element". The value is kept as a string so its text form is written
        /// back exactly as it was read.
        /// </summary>
        private string _nmRepeatMsgIndicationEnabled = null;
        private string _nmSynchronizationPointEnabled = null;

        ///<summary>
        /// Constructor
        ///</summary>
        public UdpNmEcu()
            : base()
        {
        }

        ///<summary>
        /// Constructor but has parameter parent
        ///<param name="parent">The parent of this object</param>
        ///</summary>
        public UdpNmEcu(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        ///<summary><para><b>Enables the repeat message indication.</b> <pre>Original name: NM-REPEAT-MSG-INDICATION-ENABLED  XML schema data type: xsd:boolean</pre></para></summary>
        ///<value>Set or get NmRepeatMsgIndicationEnabled</value>
        public string NmRepeatMsgIndicationEnabled
        {
            get
            {
                return _nmRepeatMsgIndicationEnabled;
            }
            set
            {
                // A failed check only reports a message to the validator. The value is still
                // stored below, so invalid text stays in the model and is written out again.
                if (!DomainClassHelpers.CheckBooleanFacets (value))
                {
                    // The element path and the message are only built when the check fails,
                    // because the ancestor lookup happens inside this branch.
                    FoundationMain.Validator.SubmitMessage (this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs (GetAncestor<IAutosarReferrableObject> ()?.ElementPath + "/.../", "NmRepeatMsgIndicationEnabled", value, null));
                }
                _nmRepeatMsgIndicationEnabled = value;
            }
        }

        ///<summary><para><b>Enables the synchronization point.</b> <pre>Original name: NM-SYNCHRONIZATION-POINT-ENABLED  XML schema data type: xsd:boolean</pre></para></summary>
        ///<value>Set or get NmSynchronizationPointEnabled</value>
        public string NmSynchronizationPointEnabled
        {
            get
            {
                return _nmSynchronizationPointEnabled;
            }
            set
            {
                // Same rule as NmRepeatMsgIndicationEnabled: the check reports a message but never
                // rejects the value.
                if (!DomainClassHelpers.CheckBooleanFacets (value))
                {
                    FoundationMain.Validator.SubmitMessage (this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs (GetAncestor<IAutosarReferrableObject> ()?.ElementPath + "/.../", "NmSynchronizationPointEnabled", value, null));
                }
                _nmSynchronizationPointEnabled = value;
            }
        }

        ///<summary>
        /// Call visitor corresponding to interface IUdpNmEcu.
        ///<param name="visitor">The visitor</param>
        ///<param name="role">Passes the property name of the parent to the visitor</param>
        ///</summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects are skipped, so a visitor walking the model never receives them.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
        }

        private static ITypeDescriptor _typeDescriptor = null;

        ///<summary>
        /// Holds the static type descriptor for this type. 
        ///</summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built on first access and then reused. Its property list takes
                // its entries from the interface helper's descriptors, so the names used here must
                // match the names there.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(UdpNmEcu));
                    _typeDescriptor.XsdName = "UDP-NM-ECU";
                    _typeDescriptor.QualifiedName = "UdpNmEcu";
                    _typeDescriptor.Description = "Udp NM specific ECU attributes.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUdpNmEcuHelper.TypeDescriptor);
                    // This type is also registered under the bus-specific NM ECU descriptor, so it
                    // can be found by lookups on that more general interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBusspecificNmEcuHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IUdpNmEcuHelper.TypeDescriptor.PropertyDescriptors["NmRepeatMsgIndicationEnabled"]);
                    _typeDescriptor.PropertyDescriptors.Add(IUdpNmEcuHelper.TypeDescriptor.PropertyDescriptors["NmSynchronizationPointEnabled"]);
                }
                return _typeDescriptor;
            }
        }

        ///<summary>
        /// Returns the type descriptor of the implementing type. The generic method GetTypeDescriptor&lt;TInterface>() defined in AutosarTypeDescriptorExtensions should be used instead.
        ///</summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        ///<summary>
        /// Returns a property value. The overloaded method GetPropertyValue<TProperty>(string propertyName, out bool found) defined in AutosarPropertyAccessExtensions should be used instead.
        ///<param name="propertyName">The name of the property</param>
        ///<param name="found">Indicates whether a property with the passed name was found</param>
        ///</summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a base property with the same name wins over the
            // ones below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            if (propertyName == "NmRepeatMsgIndicationEnabled")
            {
                found = true;
                return NmRepeatMsgIndicationEnabled;
            }
            if (propertyName == "NmSynchronizationPointEnabled")
            {
                found = true;
                return NmSynchronizationPointEnabled;
            }
            // found is reset so a caller never sees a stale true for an unknown name.
            found = false;
            return null;
        }

        ///<summary>
        /// Sets a property value. The method SetPropertyValue<TProperty>(string propertyName, TProperty value) defined in AutosarPropertyAccessExtensions should be used instead.
        ///<param name="propertyName">The name of the property</param>
        ///<param name="value">The new value of the property</param>
        ///</summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base properties are tried first. The return value tells the caller whether any level
            // handled the name.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "NmRepeatMsgIndicationEnabled")
            {
                // A value that is not a string becomes null here, which clears the property and
                // leaves it out of the XML.
                this.NmRepeatMsgIndicationEnabled = value as string;
                return true;
            }
            if (propertyName == "NmSynchronizationPointEnabled")
            {
                this.NmSynchronizationPointEnabled = value as string;
                return true;
            }
            return false;
        }

        ///<summary>
        /// Write attributes contained by base instances as XML.
        ///<param name="xmlWriter">The XmlWriter</param>
        ///</summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first. The order of the elements below must match the
            // order in which ReadElementsFromXml expects them.
            base.WriteElementsAsXml(xmlWriter);
            if (_nmRepeatMsgIndicationEnabled != null)
            {
                xmlWriter.WriteStartElement("NM-REPEAT-MSG-INDICATION-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(NmRepeatMsgIndicationEnabled);
                xmlWriter.WriteEndElement();
            }
            if (_nmSynchronizationPointEnabled != null)
            {
                xmlWriter.WriteStartElement("NM-SYNCHRONIZATION-POINT-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(NmSynchronizationPointEnabled);
                xmlWriter.WriteEndElement();
            }
        }

        ///<summary>
        /// Read element values from XML. The namespaces of the element names are ignored.
        ///<param name="xmlReader">The XmlReader</param>
        ///</summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Elements are matched only in this fixed order. Each check looks at the reader's
            // current node, so an element that appears out of order is not consumed here and is
            // left for the caller.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-REPEAT-MSG-INDICATION-ENABLED")
            {
                // An empty element such as <X/> has no text node. In that case the property keeps
                // its previous value, and the reader still moves past the element below.
                if (!xmlReader.IsEmptyElement)
                {
                    // This moves the reader onto the text content. CheckTextNode reports content
                    // that is not a text node.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-REPEAT-MSG-INDICATION-ENABLED");
                    this.NmRepeatMsgIndicationEnabled = xmlReader.ReadContentAsString();
                }
                // After ReadContentAsString the reader is on the end tag, or still on the element
                // itself when the element is empty. This Read moves past it to the next sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-SYNCHRONIZATION-POINT-ENABLED")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-SYNCHRONIZATION-POINT-ENABLED");
                    this.NmSynchronizationPointEnabled = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }
    }
}
