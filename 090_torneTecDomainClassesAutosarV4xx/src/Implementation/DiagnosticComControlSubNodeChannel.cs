/*
 * Holds the settings of one sub-node channel that the communication control diagnostic service
 * acts on: a reference to a communication cluster, a sub-node number kept as text, and a reference
 * to an Ethernet physical channel. The references are created on first read with this object as
 * parent, so they never read as null and are changed only through the returned objects. Name-based
 * access, the static TypeDescriptor and AcceptVisitor expose the same three members to generic
 * code. XML writing and reading follow the base call and use the order channel reference, number,
 * physical channel reference, so a document must list them in that order.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary> 
    /// This represents the ability to add further attributes to the definition of a specific sub-node channel that is subject to the diagnostic service "communication control".
    /// </summary>
    public class DiagnosticComControlSubNodeChannel : AutosarObject, IDiagnosticComControlSubNodeChannel
    {
        /// <summary> 
        /// Default constructor.
        /// </summary>
        public DiagnosticComControlSubNodeChannel()
        {
        }

        /// <summary>
        /// Constructor with parent element.
        /// </summary>
        public DiagnosticComControlSubNodeChannel(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #region Properties

        /// <summary>
        /// Stays null until SubNodeChannelRef is first read.
        /// </summary>
        private ICommunicationClusterObjectRef _subNodeChannelRef;
        public ICommunicationClusterObjectRef SubNodeChannelRef
        {
            get 
            {
                // On first access a reference owned by this object is created; every later read
                // returns that same instance.
                if (_subNodeChannelRef == null)
                {
                    _subNodeChannelRef = new CommunicationClusterObjectRef(this);
                }
                
                return _subNodeChannelRef;
            }
        }

        /// <summary>
        /// Null means no sub-node number is set; WriteElementsAsXml then emits no SUB-NODE-NUMBER
        /// element.
        /// </summary>
        private string _subNodeNumber;
        public string SubNodeNumber
        {
            get
            {
                return _subNodeNumber;
            }
            set
            {
                // A failed positive integer check is reported to the validator but does not block
                // the assignment below.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    // The message path comes from the nearest referrable ancestor; without one
                    // it is just "/.../".
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "SubNodeNumber", value, null));
                }
                
                // Stored regardless of the check, so invalid text survives and is written back
                // unchanged.
                _subNodeNumber = value;                
            }
        }

        /// <summary>
        /// Stays null until SubNodePhysicalChannelRef is first read.
        /// </summary>
        private IEthernetPhysicalChannelObjectRef _subNodePhysicalChannelRef;
        public IEthernetPhysicalChannelObjectRef SubNodePhysicalChannelRef
        {
            get 
            {
                // Created lazily with this as parent, matching the cluster reference.
                if (_subNodePhysicalChannelRef == null)
                {
                    _subNodePhysicalChannelRef = new EthernetPhysicalChannelObjectRef(this);
                }
                
                return _subNodePhysicalChannelRef;
            }
        }

        #endregion

        /// <summary>
        /// Accepts a visitor and/or visits the contained objects.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects contribute nothing to a walk, not even a Visit for themselves.
            if (IsDeleted) return;

            visitor.Visit(this, role);
            // Children are visited one level below this object. With MaxLevel 1 this object is
            // visited at level 0, the level becomes 1, 1 <= 1 holds and both references are
            // visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (SubNodeChannelRef != null)
                {
                    SubNodeChannelRef.AcceptVisitor(visitor, "SubNodeChannelRef");
                }
            }
            // The depth test is repeated for the second reference.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (SubNodePhysicalChannelRef != null)
                {
                    SubNodePhysicalChannelRef.AcceptVisitor(visitor, "SubNodePhysicalChannelRef");
                }
            }
            // Lowering the level again returns the visitor to the depth of this object for
            // whatever the caller visits next.
            visitor.CurrentLevel--;
        }

        #region UML Metamodel type descriptor

        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first use and shared by all instances of the type.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticComControlSubNodeChannel));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-COM-CONTROL-SUB-NODE-CHANNEL";
                    _typeDescriptor.QualifiedName = "DiagnosticComControlSubNodeChannel";
                    _typeDescriptor.Description = "This represents the ability to add further attributes to the definition of a specific sub-node channel that is subject to the diagnostic service \"communication control\".";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                
                    _typeDescriptor.LifeCycleStatus = "valid";
                
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticComControlSubNodeChannelHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                
                    // Descriptors come from the interface's descriptor by name, so these names
                    // must match the declared property names.
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticComControlSubNodeChannelHelper.TypeDescriptor.PropertyDescriptors["SubNodeChannelRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticComControlSubNodeChannelHelper.TypeDescriptor.PropertyDescriptors["SubNodeNumber"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticComControlSubNodeChannelHelper.TypeDescriptor.PropertyDescriptors["SubNodePhysicalChannelRef"]);
                    
                }
                
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region Property access methods

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base class properties are resolved first and win over any name below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            if (propertyName == "SubNodeChannelRef")
            {
                found = true;
                return SubNodeChannelRef;
            }

            if (propertyName == "SubNodeNumber")
            {
                found = true;
                return SubNodeNumber;
            }

            if (propertyName == "SubNodePhysicalChannelRef")
            {
                found = true;
                return SubNodePhysicalChannelRef;
            }

            // An unknown name yields found as false and null, distinguishing it from a known
            // property that is null.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // True from the base means the name belonged to it and the value is already set.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "SubNodeChannelRef")
            {
                // Reference properties cannot be replaced through the generic setter; their
                // targets are changed on the returned reference object.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticComControlSubNodeChannel.SubNodeChannelRef' is readonly.");
            }

            if (propertyName == "SubNodeNumber")
            {
                // A non-string value turns into null through the as cast and then passes through
                // the setter and its check.
                SubNodeNumber = value as string;
                return true;
            }

            if (propertyName == "SubNodePhysicalChannelRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticComControlSubNodeChannel.SubNodePhysicalChannelRef' is readonly.");
            }

            // False signals that neither this class nor its bases know the name.
            return false;
        }

        #endregion

        #region XML Methods

        ///<summary>
        /// Serialize (write) the contained elements as XML element.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // An empty TargetPath means the reference was never set, so no empty element is
            // written for it.
            if (SubNodeChannelRef != null && !string.IsNullOrEmpty(SubNodeChannelRef.TargetPath))
            {
                xmlWriter.WriteStartElement("SUB-NODE-CHANNEL-REF", XmlFormatHelpers.ArNamespaceUrl);
                (SubNodeChannelRef as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // The backing field decides; an empty string produces an empty SUB-NODE-NUMBER
            // element, null produces none.
            if (_subNodeNumber != null)
            {
                xmlWriter.WriteStartElement("SUB-NODE-NUMBER", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(SubNodeNumber);
                xmlWriter.WriteEndElement();
            }

            if (SubNodePhysicalChannelRef != null && !string.IsNullOrEmpty(SubNodePhysicalChannelRef.TargetPath))
            {
                xmlWriter.WriteStartElement("SUB-NODE-PHYSICAL-CHANNEL-REF", XmlFormatHelpers.ArNamespaceUrl);
                (SubNodePhysicalChannelRef as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

        }

        /// <summary> 
        /// Deserialize (read) the contained elements as XML element.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base, each check looks only at the current node, so the three elements are
            // matched only in the order they are written.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SUB-NODE-CHANNEL-REF")
            {
                (SubNodeChannelRef as IXmlFormat).ReadFromXml(xmlReader);
                // Moves on after the reference has read its content so the number check sees the
                // next node.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SUB-NODE-NUMBER")
            {
                // An empty <SUB-NODE-NUMBER/> leaves the stored value as it was.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SUB-NODE-NUMBER");
                    // Reads the text and stops at the end tag; the property setter applies the
                    // positive integer check.
                    SubNodeNumber = xmlReader.ReadContentAsString();
                }
                // Steps past the end tag or the empty element so the physical channel check sees
                // the next node.
                xmlReader.Read();

            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SUB-NODE-PHYSICAL-CHANNEL-REF")
            {
                (SubNodePhysicalChannelRef as IXmlFormat).ReadFromXml(xmlReader);
                // Moves the reader past the last element this class handles.
                xmlReader.Read();
            }
        
        }
        #endregion


    }
}
