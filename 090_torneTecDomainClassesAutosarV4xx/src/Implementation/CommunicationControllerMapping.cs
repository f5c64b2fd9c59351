/*
 * Connects a logical communication controller to the hardware element that realizes it, by holding
 * two reference objects as its only own data. Each reference is created lazily by its getter with
 * this mapping as parent, and the visitor, property bag and XML methods all read it through those
 * getters. Every override first delegates to AutosarObject and only then handles the two
 * references. XML reading depends on the base class leaving the reader on the next element.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class CommunicationControllerMapping : AutosarObject, ICommunicationControllerMapping
    {
        #region ICommunicationControllerMapping Members

        /// <summary>
        /// Created on first read with this mapping as parent and then kept in the field, so the
        /// getter never returns null. There is no setter: callers change the reference by editing
        /// the returned object.
        /// </summary>
        public ICommunicationControllerObjectRef CommunicationControllerRef
        {
            get
            {
                if (_communicationControllerRef == null)
                {
                    _communicationControllerRef = new CommunicationControllerObjectRef(this);
                }

                return _communicationControllerRef;
            }
        }

        /// <summary>
        /// Works the same way as CommunicationControllerRef. The hardware reference is built on
        /// first access, parented to this mapping, and reused afterwards.
        /// </summary>
        public IHwElementObjectRef HwCommunicationControllerRef
        {
            get
            {
                if (_hwCommunicationControllerRef == null)
                {
                    _hwCommunicationControllerRef = new HwElementObjectRef(this);
                }

                return _hwCommunicationControllerRef;
            }
        }

        #endregion

        #region Attributes
        /// <summary>
        /// Backing fields stay null until the matching property is first read.
        /// </summary>
        ICommunicationControllerObjectRef _communicationControllerRef;
        IHwElementObjectRef _hwCommunicationControllerRef;
        #endregion

        #region Constructors

        public CommunicationControllerMapping()
        {
        }

        public CommunicationControllerMapping(IAutosarObjectBase parent) : base(parent)
        {
        }


        #endregion

        #region Low-Level Members

        #region Visitor Methods

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted mappings are skipped entirely, including their references.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // The level is raised before the children are visited, so each reference is visited
            // one level deeper than the mapping. For example, with CurrentLevel 0 and MaxLevel 0
            // on entry, the level becomes 1 and neither reference is visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (CommunicationControllerRef != null)
                {
                    CommunicationControllerRef.AcceptVisitor(visitor, "CommunicationControllerRef");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (HwCommunicationControllerRef != null)
                {
                    HwCommunicationControllerRef.AcceptVisitor(visitor, "HwCommunicationControllerRef");
                }
            }

            // Restores the caller's level so that sibling elements are visited at the right depth.
            visitor.CurrentLevel--;
            return;
        }

        #endregion

        #region TypeDescriptor

        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Built once on first read and cached in the static field. The XSD name ties the class to
        /// the COMMUNICATION-CONTROLLER-MAPPING element, and the base descriptor links it to
        /// AutosarObject's descriptor.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(CommunicationControllerMapping));
                    _typeDescriptor.XsdName = "COMMUNICATION-CONTROLLER-MAPPING";
                    _typeDescriptor.QualifiedName = "CommunicationControllerMapping";
                    _typeDescriptor.Description = "CommunicationControllerMapping specifies the CommunicationPeripheral hardware (defined in the ECU Resource Template) to realize the specified CommunicationController in a physical topology.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationControllerMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are looked up by name in the interface helper's
                    // descriptor, so these names must match the keys that helper defines.
                    _typeDescriptor.PropertyDescriptors.Add(ICommunicationControllerMappingHelper.TypeDescriptor.PropertyDescriptors["CommunicationControllerRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICommunicationControllerMappingHelper.TypeDescriptor.PropertyDescriptors["HwCommunicationControllerRef"]);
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
        /// The base class is asked first, and only names it does not know fall through to the two
        /// reference properties. For example, "CommunicationControllerRef" returns the reference
        /// object, creating it if needed, and sets found to true. Any other unknown name yields
        /// null with found false.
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
                case "CommunicationControllerRef":
                    found = true;
                    return CommunicationControllerRef;
                case "HwCommunicationControllerRef":
                    found = true;
                    return HwCommunicationControllerRef;
                default:
                    found = false;
                    return null;
            }
        }

        /// <summary>
        /// Returns true when the base class handled the name and false for unknown names. The two
        /// reference names throw because the references can only be edited through the objects
        /// their getters return.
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
                case "CommunicationControllerRef":
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'CommunicationControllerMapping.CommunicationControllerRef' is readonly.");
                case "HwCommunicationControllerRef":
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'CommunicationControllerMapping.HwCommunicationControllerRef' is readonly.");
                default:
                    return false;
            }
        }

        #endregion


        #region Xml Format for AUTOSAR Implementation Element Serialization and Deserialization

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first so that the reference elements follow them in
            // document order.
            base.WriteElementsAsXml(xmlWriter);

            // A reference is written only when it has a non-empty target path, so a reference
            // without a target produces no element.
            if ((CommunicationControllerRef != null) && (!string.IsNullOrEmpty(CommunicationControllerRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("COMMUNICATION-CONTROLLER-REF", XmlFormatHelpers.ArNamespaceUrl);
                CommunicationControllerRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if ((HwCommunicationControllerRef != null) && (!string.IsNullOrEmpty(HwCommunicationControllerRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("HW-COMMUNICATION-CONTROLLER-REF", XmlFormatHelpers.ArNamespaceUrl);
                HwCommunicationControllerRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Expects the reader to be on the first element after those the base class consumed. The
        /// two references are recognised only in this order: if HW-COMMUNICATION-CONTROLLER-REF
        /// came first, a COMMUNICATION-CONTROLLER-REF after it would not be read here.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COMMUNICATION-CONTROLLER-REF"))
            {
                CommunicationControllerRef.ReadFromXml(xmlReader);
                // Moves the reader on from where ReadFromXml left it, so the next check looks at
                // the following node.
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "HW-COMMUNICATION-CONTROLLER-REF"))
            {
                HwCommunicationControllerRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion

        #endregion
    }
}
