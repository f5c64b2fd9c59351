/*
 * Holds the settings of one channel that the communication control diagnostic service acts on: a
 * reference to a communication cluster, a reference to an Ethernet physical channel, and a subnet
 * number kept as text. Both references are created on first read with this object as parent, so
 * reading them never yields null; they are changed only through the returned reference objects.
 * Generic code reaches the same data by name through GetPropertyValue and SetPropertyValue,
 * through metadata via TypeDescriptor, and by tree walks via AcceptVisitor. The XML methods first
 * call the base and then handle the three child elements in one fixed order, and reading expects
 * that same order.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary> 
    /// This represents the ability to add further attributes to the definition of a specific channel that is subject to the diagnostic service "communication control".
    /// </summary>
    public class DiagnosticComControlSpecificChannel : AutosarObject, IDiagnosticComControlSpecificChannel
    {
        /// <summary> 
        /// Default constructor.
        /// </summary>
        public DiagnosticComControlSpecificChannel()
        {
        }

        /// <summary>
        /// Constructor with parent element.
        /// </summary>
        public DiagnosticComControlSpecificChannel(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #region Properties

        /// <summary>
        /// Stays null until SpecificChannelRef is first read.
        /// </summary>
        private ICommunicationClusterObjectRef _specificChannelRef;
        public ICommunicationClusterObjectRef SpecificChannelRef
        {
            get 
            {
                // Creating the reference on first access gives each object its own reference
                // without building unused ones; later reads return the same instance.
                if (_specificChannelRef == null)
                {
                    _specificChannelRef = new CommunicationClusterObjectRef(this);
                }
                
                return _specificChannelRef;
            }
        }

        private IEthernetPhysicalChannelObjectRef _specificPhysicalChannelRef;
        public IEthernetPhysicalChannelObjectRef SpecificPhysicalChannelRef
        {
            get 
            {
                if (_specificPhysicalChannelRef == null)
                {
                    // Passing this makes the new reference a child of this object, just as with
                    // the cluster reference.
                    _specificPhysicalChannelRef = new EthernetPhysicalChannelObjectRef(this);
                }
                
                return _specificPhysicalChannelRef;
            }
        }

        /// <summary>
        /// Null means no subnet number is set, and WriteElementsAsXml then emits no SUBNET-NUMBER
        /// element.
        /// </summary>
        private string _subnetNumber;
        public string SubnetNumber
        {
            get
            {
                return _subnetNumber;
            }
            set
            {
                // A value that fails the positive integer check only produces a validator message;
                // the set is not rejected.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    // The ancestor path plus "/.../" locates the message. Without a
                    // referrable ancestor the path is just "/.../".
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "SubnetNumber", value, null));
                }
                
                // The value is stored even after a failed check, so a text such as "abc" is kept
                // and later written back to XML as it is.
                _subnetNumber = value;                
            }
        }

        #endregion

        /// <summary>
        /// Accepts a visitor and/or visits the contained objects.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is left out of the walk entirely, including the Visit call for
            // itself and its references.
            if (IsDeleted) return;

            visitor.Visit(this, role);
            // The level is raised before the children and lowered after them, so the references
            // are visited one level deeper. With MaxLevel 0 this object is visited, the level
            // becomes 1, 1 <= 0 fails and neither reference is visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (SpecificChannelRef != null)
                {
                    SpecificChannelRef.AcceptVisitor(visitor, "SpecificChannelRef");
                }
            }
            // The depth limit is tested again for each child, so both references fall under the
            // same rule.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (SpecificPhysicalChannelRef != null)
                {
                    SpecificPhysicalChannelRef.AcceptVisitor(visitor, "SpecificPhysicalChannelRef");
                }
            }
            // Restoring the level keeps the visitor at the depth the caller expects for the
            // siblings of this object.
            visitor.CurrentLevel--;
        }

        #region UML Metamodel type descriptor

        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first use and then shared by every instance, since it describes
                // the type rather than one object.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticComControlSpecificChannel));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-COM-CONTROL-SPECIFIC-CHANNEL";
                    _typeDescriptor.QualifiedName = "DiagnosticComControlSpecificChannel";
                    _typeDescriptor.Description = "This represents the ability to add further attributes to the definition of a specific channel that is subject to the diagnostic service \"communication control\".";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                
                    _typeDescriptor.LifeCycleStatus = "valid";
                
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticComControlSpecificChannelHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                
                    // Property descriptors are looked up by name in the interface's descriptor, so
                    // these strings must match the names declared there.
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticComControlSpecificChannelHelper.TypeDescriptor.PropertyDescriptors["SpecificChannelRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticComControlSpecificChannelHelper.TypeDescriptor.PropertyDescriptors["SpecificPhysicalChannelRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticComControlSpecificChannelHelper.TypeDescriptor.PropertyDescriptors["SubnetNumber"]);
                    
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
            // The base class is asked first, so a name it knows is answered there and never
            // reaches the checks below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            if (propertyName == "SpecificChannelRef")
            {
                found = true;
                return SpecificChannelRef;
            }

            if (propertyName == "SpecificPhysicalChannelRef")
            {
                found = true;
                return SpecificPhysicalChannelRef;
            }

            if (propertyName == "SubnetNumber")
            {
                found = true;
                return SubnetNumber;
            }

            // For an unknown name, found is false and the result is null, which lets a caller tell
            // a missing property from one whose value is null.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base properties take priority here too; true means the base has already set the
            // value.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "SpecificChannelRef")
            {
                // The references have no setter, so a generic set throws; callers change the
                // target of the object returned by the property instead.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticComControlSpecificChannel.SpecificChannelRef' is readonly.");
            }

            if (propertyName == "SpecificPhysicalChannelRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticComControlSpecificChannel.SpecificPhysicalChannelRef' is readonly.");
            }

            if (propertyName == "SubnetNumber")
            {
                // A value that is not a string becomes null through the as cast and passes through
                // the setter, which runs its usual check.
                SubnetNumber = value as string;
                return true;
            }

            // False tells the caller that no level of the class hierarchy knows this name.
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

            // An empty TargetPath marks a reference that was never set, so no empty
            // SPECIFIC-CHANNEL-REF element is written for a fresh object.
            if (SpecificChannelRef != null && !string.IsNullOrEmpty(SpecificChannelRef.TargetPath))
            {
                xmlWriter.WriteStartElement("SPECIFIC-CHANNEL-REF", XmlFormatHelpers.ArNamespaceUrl);
                (SpecificChannelRef as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (SpecificPhysicalChannelRef != null && !string.IsNullOrEmpty(SpecificPhysicalChannelRef.TargetPath))
            {
                xmlWriter.WriteStartElement("SPECIFIC-PHYSICAL-CHANNEL-REF", XmlFormatHelpers.ArNamespaceUrl);
                (SpecificPhysicalChannelRef as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // The field decides, so an empty string is still written as an empty SUBNET-NUMBER
            // element, while null writes nothing.
            if (_subnetNumber != null)
            {
                xmlWriter.WriteStartElement("SUBNET-NUMBER", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(SubnetNumber);
                xmlWriter.WriteEndElement();
            }

        }

        /// <summary> 
        /// Deserialize (read) the contained elements as XML element.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base reads its elements, each check below looks only at the current node,
            // so these elements are matched only in the order they are written.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SPECIFIC-CHANNEL-REF")
            {
                (SpecificChannelRef as IXmlFormat).ReadFromXml(xmlReader);
                // Moves the reader on after the reference has read its content, so the next check
                // sees the following node.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SPECIFIC-PHYSICAL-CHANNEL-REF")
            {
                (SpecificPhysicalChannelRef as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SUBNET-NUMBER")
            {
                // For an empty element such as <SUBNET-NUMBER/>, the stored value stays unchanged
                // and only the final Read skips the element.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SUBNET-NUMBER");
                    // ReadContentAsString consumes the text and stops at the end tag; assigning
                    // through the property runs the same positive integer check as any other set.
                    SubnetNumber = xmlReader.ReadContentAsString();
                }
                // Moves past the end tag, or past the empty element, to the next node.
                xmlReader.Read();

            }
        
        }
        #endregion


    }
}
