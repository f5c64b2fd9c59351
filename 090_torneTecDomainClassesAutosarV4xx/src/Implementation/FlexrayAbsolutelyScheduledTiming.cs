/*
 * Holds one FlexRay timing entry: a single communication-cycle child, which is either a cycle
 * counter or a cycle repetition, plus a slot id string, and maps both to and from XML.
 * CycleCounter and CycleRepetition are typed views over the one CommunicationCycle field, so
 * setting either replaces whatever was stored before. A non-null value set through that property
 * is reparented to this object. Name-based property access, visitor traversal, child deletion and
 * XML I/O all go through the property. The reader expects COMMUNICATION-CYCLE before SLOT-ID, the
 * same order the writer emits.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class FlexrayAbsolutelyScheduledTiming : AutosarObject, IFlexrayAbsolutelyScheduledTiming
    {
        /// <summary>
        /// One slot shared by both cycle kinds, so this object holds at most one cycle of either
        /// kind at a time.
        /// </summary>
        private IFlexrayAbsolutelyScheduledTiming_CommunicationCycle _communicationCycle;
        private string _slotId;

        public FlexrayAbsolutelyScheduledTiming()
        {
        }
        public FlexrayAbsolutelyScheduledTiming(IAutosarObjectBase parent) : base(parent)
        {
        }
        
        public IFlexrayAbsolutelyScheduledTiming_CommunicationCycle CommunicationCycle
        {
            get
            {
                return _communicationCycle;
            }
            set
            {
                // The field is assigned before reparenting, and a null value only clears the slot;
                // the previous child keeps whatever ParentElement it had.
                _communicationCycle = value; 
            	if (value != null)
			    {
                    ((IAutosarObjectBase)value).ParentElement = this;            	
            	}
            }
        }
        
        public ICycleCounter CycleCounter
        {
            get
            {
                // The as cast yields null when the stored cycle is a repetition, so a null here
                // does not mean that no cycle is set.
                return CommunicationCycle as ICycleCounter;
            }
            set
            {
                // Assigning a counter here discards any stored repetition, because both views
                // write the same slot.
                CommunicationCycle = value;
            }
        }
        
        public ICycleRepetition CycleRepetition
        {
            get
            {
                return CommunicationCycle as ICycleRepetition;
            }
            set
            {
                CommunicationCycle = value;
            }
        }
        
        public string SlotId
        {
            get
            {
                return _slotId;
            }
            set
            {
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
                    // The report path is taken from the nearest referrable ancestor. Without a
                    // referrable ancestor the path is just "/.../".
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + @"/.../", @"SlotId", value, null));
				}
                // The value is stored even when the facet check failed, so an invalid slot id
                // stays in the model and is written back out to XML.
                _slotId = value;
            }
        }
        
        public ICycleCounter CreateCommunicationCycleAsCycleCounter()
        {
            // The new object is assigned through the property so its parent is set and any
            // previous cycle is replaced.
            ICycleCounter newObject = V4xxMain.Factory.CreateCycleCounter();
            CommunicationCycle = newObject;
            return newObject;
        }
        
        public ICycleRepetition CreateCommunicationCycleAsCycleRepetition()
        {
            ICycleRepetition newObject = V4xxMain.Factory.CreateCycleRepetition();
            CommunicationCycle = newObject;
            return newObject;
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object and its whole subtree are skipped without being reported to the
            // visitor.
            if (IsDeleted)
            {
               return;
            }
            visitor.Visit(this, role);

            // The level is raised before the check, so MaxLevel limits depth: if this object is
            // visited at level 0 with MaxLevel 0, the level becomes 1 and the cycle is not
            // visited.
            visitor.CurrentLevel += 1;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (CommunicationCycle != null)
                {
                    ((IAutosarObjectBase)CommunicationCycle).AcceptVisitor(visitor, @"CommunicationCycle");
                }
            }
            // Restoring the level keeps the depth correct for siblings that are visited after this
            // object.
            visitor.CurrentLevel -= 1;
        }
        
        static ITypeDescriptor _typeDescriptor;
        
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built on the first read and then cached in the static field
                // for the type.
                if (_typeDescriptor == null)
                {
    			    _typeDescriptor = new TypeDescriptor(typeof(FlexrayAbsolutelyScheduledTiming));
                    _typeDescriptor.XsdName = "FLEXRAY-ABSOLUTELY-SCHEDULED-TIMING";
                    _typeDescriptor.QualifiedName = "FlexrayAbsolutelyScheduledTiming";
                    _typeDescriptor.Description = @"Each frame in FlexRay is identified by its slot id and communication cycle. A description is provided by the usage of AbsolutelyScheduledTiming. In the static segment a frame can be sent multiple times within one communication cycle. For describing this case multiple AbsolutelyScheduledTimings have to be used. The main use case would be that a frame is sent twice within one communication cycle.";
			    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
        			
                    _typeDescriptor.LifeCycleStatus = "valid";
                
    			    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFlexrayAbsolutelyScheduledTimingHelper.TypeDescriptor);
    			    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
    			    // The property descriptors are taken from the interface helper's descriptor,
    			    // so their names must match the keys used there.
    			    _typeDescriptor.PropertyDescriptors.Add(IFlexrayAbsolutelyScheduledTimingHelper.TypeDescriptor.PropertyDescriptors[@"CommunicationCycle"]);
    			    _typeDescriptor.PropertyDescriptors.Add(IFlexrayAbsolutelyScheduledTimingHelper.TypeDescriptor.PropertyDescriptors[@"SlotId"]);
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
            // Base properties are checked first, so a name the base resolves never reaches the
            // checks below.
            object baseValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return baseValue;
            }
            if (propertyName == "CommunicationCycle")
            {
                found = true;
                return CommunicationCycle;
            }
            if (propertyName == "SlotId")
            {
                found = true;
                return SlotId;
            }
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "CommunicationCycle")
            {
                // A value of another type becomes null through the as cast, which clears the
                // cycle, and the call still reports success.
                CommunicationCycle = value as IFlexrayAbsolutelyScheduledTiming_CommunicationCycle;
                return true;
            }
            if (propertyName == "SlotId")
            {
                SlotId = value as string;
                return true;
            }
            return false;
        }
        
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The object's own children are deleted first, by passing null, and only then is
                // the object marked deleted.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument clears the cycle; otherwise only the currently stored cycle is
            // accepted, and any other object throws.
            if (objectToBeDeleted == null || CommunicationCycle == objectToBeDeleted)
            {
                CommunicationCycle = null;
                return;
            }
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first to keep the element order that ReadElementsFromXml
            // expects.
            base.WriteElementsAsXml(xmlWriter);
            if (CommunicationCycle != null)
            {
                xmlWriter.WriteStartElement("COMMUNICATION-CYCLE", XmlFormatHelpers.ArNamespaceUrl);
                // The inner element is chosen by concrete class; a cycle of neither class produces
                // an empty COMMUNICATION-CYCLE wrapper.
                if (CommunicationCycle is CycleCounter)
                {
                    xmlWriter.WriteStartElement("CYCLE-COUNTER", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)CommunicationCycle).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (CommunicationCycle is CycleRepetition)
                {
                    xmlWriter.WriteStartElement("CYCLE-REPETITION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)CommunicationCycle).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // The check uses the field, so an empty string still writes an empty SLOT-ID element.
            if (_slotId != null)
            {
                xmlWriter.WriteStartElement("SLOT-ID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(SlotId);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base reader consumes its own elements first and leaves the reader on the next
            // sibling element.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-CYCLE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves inside the wrapper to its first child.
                    xmlReader.Read();

                    // Model Object
                    if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CYCLE-COUNTER" )
                    {
                        // The create method already assigns the new cycle, so this assignment sets
                        // the same object a second time.
                        CommunicationCycle = CreateCommunicationCycleAsCycleCounter();
                        ((IXmlFormat)CommunicationCycle).ReadFromXml(xmlReader);
                        // Steps past the child element so the next check sees the node that
                        // follows it.
                        xmlReader.Read();
                    }

                    // Model Object
                    if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CYCLE-REPETITION" )
                    {
                        CommunicationCycle = CreateCommunicationCycleAsCycleRepetition();
                        ((IXmlFormat)CommunicationCycle).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    // After at most one recognised child, anything other than the wrapper's end
                    // tag goes to the unexpected-node handler.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "COMMUNICATION-CYCLE")
                    {
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "COMMUNICATION-CYCLE");
                    }
                }
                // Consumes either the wrapper's end tag or the self-closing empty element.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SLOT-ID")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SLOT-ID");
                    // ReadContentAsString stops on the end tag, which the Read below then
                    // consumes; an empty SLOT-ID element leaves SlotId unchanged.
                    SlotId = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }
    }
}
