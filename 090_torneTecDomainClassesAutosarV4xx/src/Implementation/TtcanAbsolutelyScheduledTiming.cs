/*
 * Models a TTCAN absolutely scheduled timing with three values: a communication cycle child, a
 * time mark string and an optional trigger enum. The cycle is a single field that holds either a
 * cycle counter or a cycle repetition, and the two typed views, the factory methods, the visitor,
 * deletion and XML writing all work through that one field. The trigger's presence is tracked by a
 * separate flag because the enum cannot be null. XML is read and written in the fixed order
 * COMMUNICATION-CYCLE, TIME-MARK, TRIGGER, each optional. Name-based property access tries the
 * base class first and only then falls back to these three names.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Each frame in TTCAN is identified by its slot id and communication cycle. A description
    /// is provided by the usage of AbsolutelyScheduledTiming. A frame can be sent multiple times
    /// within one communication cycle. For describing this case multiple AbsolutelyScheduledTimings
    /// have to be used. The main use case would be that a frame is sent twice within one communication
    /// cycle.
    /// </summary>
    public class TtcanAbsolutelyScheduledTiming : AutosarObject, ITtcanAbsolutelyScheduledTiming
    {
        #region Constructors and destructors

        public TtcanAbsolutelyScheduledTiming()
        {
        }

        /// <summary>
        /// The parent is passed to the base class; the cycle child set later is parented to this
        /// object, not to this parent.
        /// </summary>
        public TtcanAbsolutelyScheduledTiming(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        
        #endregion

        #region Properties

        [System.ComponentModel.Category("Associations")]
        public ITtcanAbsolutelyScheduledTiming_CommunicationCycle CommunicationCycle
        {
            get
            {
                return _communicationCycle;
            }
            set 
            {
                // The previous cycle object is not touched here and keeps whatever ParentElement
                // it had; only a new non-null value is re-parented to this object.
                _communicationCycle = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }

        /// <summary>
        /// This role shows a cycleCounter (even cycle and odd cycle) for granularity on communication cycles.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public ICycleCounter CycleCounter
        {
            get
            {
                // Both typed views read the same field, so this returns null whenever the stored
                // cycle is a repetition rather than a counter.
                return this.CommunicationCycle as ICycleCounter;
            }
            set
            {
                // Assigning a counter replaces any stored repetition, because both views write the
                // one shared field.
                CommunicationCycle = value;
            }
        }

        /// <summary>
        /// This role shows a cycle repetition which supports repetition details per base cycle.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public ICycleRepetition CycleRepetition
        {
            get
            {
                return this.CommunicationCycle as ICycleRepetition;
            }
            set
            {
                CommunicationCycle = value;
            }
        }

        /// <summary>
        /// Timemark specifies the point in time within the communication cycle where the frame is sent.
        /// </summary>
        public string TimeMark
        {
            get
            {
                return _timeMark;
            }
            set
            {
                // A value that fails the check is reported to the validator but is still stored.
                // The setter never rejects input. Without a referrable ancestor the path is just
                // "/.../".
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                { 
                    FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../",
                            "TimeMark",
                            value,
                            null));
                }
                _timeMark = value;
            }
        }

        /// <summary>
        /// TTCAN_TRIGGER-REF: If TriggeringType is active tx_start_ref this role shows the reference
        /// to a common triggering frame. This frame is the reference start point for the frame of
        /// the holding instance of the AbsolutelyScheduledTiming aggregation..
        /// </summary>
        [System.ComponentModel.Category("Associations")]
        public TtcanTriggerType Trigger
        {
            get
            {
                // Reading before any assignment throws rather than returning the enum's default
                // value. If HasTrigger is set to false and later back to true, the getter returns
                // the last stored value again.
                if (this.HasTrigger == false)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'TtcanAbsolutelyScheduledTiming.Trigger' failed. A value must be assigned first.");
                }
                return _trigger;
            }
            set 
            {
                _trigger = value;
                // Assigning a value is what marks the trigger as present; callers should test
                // HasTrigger before reading to avoid the exception.
                this.HasTrigger = true;
            }
        }

        /// <summary>
        /// This flag can be set directly. Setting it to true without ever assigning Trigger makes
        /// the getter return the enum's default value.
        /// </summary>
        public bool HasTrigger
        {
            get
            {
                return _hasTrigger;
            }
            set
            {
                _hasTrigger = value;
            }
        }

        #endregion

        #region Methods
        
        /// <summary>
        /// The factory result is stored through the CommunicationCycle setter, so it is parented to
        /// this object and replaces any existing cycle before it is returned.
        /// </summary>
        public ICycleCounter CreateCommunicationCycleAsCycleCounter()
        {
            ICycleCounter cycleCounter = V4xxMain.Factory.CreateCycleCounter();

            this.CommunicationCycle = cycleCounter;
            return cycleCounter;
        }

        public ICycleRepetition CreateCommunicationCycleAsCycleRepetition()
        {
            ICycleRepetition cycleRepetition = V4xxMain.Factory.CreateCycleRepetition();

            this.CommunicationCycle = cycleRepetition;
            return cycleRepetition;
        }

        /// <param name="visitor">Represents the visitor.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects are neither visited nor allowed to pass the visitor to their
            // children.
            if (base.IsDeleted)
            {
                return;
            }
            
            visitor.Visit(this, role);
            // The depth check gates only the children. With CurrentLevel 0 and MaxLevel 0, this
            // object is visited, the level becomes 1, and 1 <= 0 fails, so the cycle is skipped.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.CommunicationCycle != null)
                {
                    ((IAutosarObjectBase)this.CommunicationCycle).AcceptVisitor(visitor, "CommunicationCycle");
                }
            }           
            // The level is restored so that siblings visited after this object see the same depth
            // this object did.
            visitor.CurrentLevel--;
        }
        
        #endregion        

        #region ITtcanAbsolutelyScheduledTiming members

        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built on first access and cached in the static field. Its
                // property descriptors are taken by name from the interface helper's descriptor,
                // so those names must exist there.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(TtcanAbsolutelyScheduledTiming));
                    _typeDescriptor.XsdName = "TTCAN-ABSOLUTELY-SCHEDULED-TIMING";
                    _typeDescriptor.QualifiedName = "TtcanAbsolutelyScheduledTiming";
                    _typeDescriptor.Description = "Each frame in TTCAN is identified by its slot id and communication cycle. A description is provided by the usage of AbsolutelyScheduledTiming. A frame can be sent multiple times within one communication cycle. For describing this case multiple AbsolutelyScheduledTimings have to be used. The main use case would be that a frame is sent twice within one communication cycle.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITtcanAbsolutelyScheduledTimingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(ITtcanAbsolutelyScheduledTimingHelper.TypeDescriptor.PropertyDescriptors["CommunicationCycle"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITtcanAbsolutelyScheduledTimingHelper.TypeDescriptor.PropertyDescriptors["TimeMark"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITtcanAbsolutelyScheduledTimingHelper.TypeDescriptor.PropertyDescriptors["Trigger"]);
                }
                return _typeDescriptor;
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification="Done by design.")]
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TtcanAbsolutelyScheduledTiming.TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Names the base class resolves take precedence, and this method never sees them.
            object propertyValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return propertyValue;
            }
            
            if (propertyName == "CommunicationCycle")
            {
                found = true;
                return this.CommunicationCycle;
            }
            if (propertyName == "TimeMark")
            {
                found = true;
                return this.TimeMark;
            }
            if (propertyName == "Trigger")
            {
                found = true;
                // An absent trigger is reported as null instead of letting the Trigger getter
                // throw.
                if (this.HasTrigger)
                {
                    return this.Trigger;
                }
                else
                {
                    return null;
                }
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
                // A value of the wrong type becomes null through the as cast, which clears the
                // cycle, and the method still reports success.
                CommunicationCycle = value as ITtcanAbsolutelyScheduledTiming_CommunicationCycle;
                return true;
            }

            if (propertyName == "TimeMark")
            {
                // A non-string value is stored as null, and the TimeMark setter still runs its
                // pattern check on it.
                TimeMark = value as string;
                return true;
            }

            if (propertyName == "Trigger")
            {
                if (value == null)
                {
                    // Null only clears the presence flag; the old enum value stays in the field.
                    this.HasTrigger = false;
                    return true;
                }
                // A non-null value must be a boxed TtcanTriggerType, or the cast throws
                // InvalidCastException.
                this.Trigger = (TtcanTriggerType)value;
                return true;
            }
            return false;
        }

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Passing null asks the child to clear all of its own children before it is
                // flagged as deleted.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument means removing every child, and for this class the only child is the
            // communication cycle.
            if ((objectToBeDeleted == null) || (this.CommunicationCycle == objectToBeDeleted))
            {
                this.CommunicationCycle = null;
                return;
            }
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first, and the order here must match the order
            // ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);
            if (this.CommunicationCycle != null)
            {
                xmlWriter.WriteStartElement("COMMUNICATION-CYCLE", XmlFormatHelpers.ArNamespaceUrl);
                // The checks test the concrete classes. A cycle object that is neither class
                // produces an empty COMMUNICATION-CYCLE wrapper.
                if (this.CommunicationCycle is CycleCounter)
                {
                    xmlWriter.WriteStartElement("CYCLE-COUNTER", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)this.CommunicationCycle).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                
                if (this.CommunicationCycle is CycleRepetition)
                {
                    xmlWriter.WriteStartElement("CYCLE-REPETITION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)this.CommunicationCycle).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                
                xmlWriter.WriteEndElement();
            }
            // The field is tested directly: a null time mark is omitted, while an empty string is
            // written as an empty TIME-MARK element.
            if (_timeMark != null)
            {
                xmlWriter.WriteStartElement("TIME-MARK", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.TimeMark);
                xmlWriter.WriteEndElement();
            }
            if (this.HasTrigger)
            {
                xmlWriter.WriteStartElement("TRIGGER", XmlFormatHelpers.ArNamespaceUrl);
                // Underscores in enum member names become hyphens. For example, a member named X_Y
                // is written as X-Y, and reading applies the reverse replacement.
                xmlWriter.WriteString(this.Trigger.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Each block runs only if the reader is already on that element. An element that
            // appears out of order is therefore not consumed by this method.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COMMUNICATION-CYCLE"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // The reader moves from the wrapper's start tag to its first child node.
                    xmlReader.Read();

                    if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CYCLE-COUNTER"))
                    {
                        // The create method already stores the new object, so this assignment
                        // stores the same instance a second time.
                        this.CommunicationCycle = this.CreateCommunicationCycleAsCycleCounter();
                        ((IXmlFormat)this.CommunicationCycle).ReadFromXml(xmlReader);
                        // The reader moves past the node on which the child's ReadFromXml stopped,
                        // so the next check sees the following sibling or the wrapper's end tag.
                        xmlReader.Read();
                    }
                    
                    if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CYCLE-REPETITION"))
                    {
                        this.CommunicationCycle = this.CreateCommunicationCycleAsCycleRepetition();
                        ((IXmlFormat)this.CommunicationCycle).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    
                    // Any node other than the closing COMMUNICATION-CYCLE tag, such as an unknown
                    // child, is passed to the unexpected-node handler.
                    if ((xmlReader.NodeType != XmlNodeType.EndElement)
                        || (xmlReader.LocalName != "COMMUNICATION-CYCLE"))
                    {
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "COMMUNICATION-CYCLE");
                    }
                }
                // This moves past either the wrapper's end tag or a self-closing wrapper, leaving
                // the cycle unset in the second case.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TIME-MARK"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIME-MARK");
                    // ReadContentAsString leaves the reader on the end tag, which the next Read
                    // steps over. An empty TIME-MARK element leaves TimeMark unset instead of
                    // setting it to an empty string.
                    this.TimeMark = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TRIGGER"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TRIGGER");
                    TtcanTriggerType trigger;
                    // Hyphens are turned back into underscores before parsing. If parsing fails,
                    // Trigger and HasTrigger are left unchanged.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out trigger, this, "Trigger"))
                    {
                        this.Trigger = trigger;
                    }
                }
                xmlReader.Read();
            }
        }

        #endregion

        #region Fields

        private ITtcanAbsolutelyScheduledTiming_CommunicationCycle _communicationCycle;
        private string _timeMark;
        private TtcanTriggerType _trigger;
        /// <summary>
        /// This flag stands in for a null enum and is the only record of whether a trigger is
        /// present.
        /// </summary>
        private bool _hasTrigger;
        private static ITypeDescriptor _typeDescriptor;
        
        #endregion
    }



}
