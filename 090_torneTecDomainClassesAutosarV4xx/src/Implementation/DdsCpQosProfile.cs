/*
 * Holds fourteen optional DDS quality-of-service settings as child objects of an AUTOSAR
 * identifiable element and ties them into the tree handling inherited from
 * AutosarIdentifiableObject. Every child enters through its property setter, which makes this
 * object its ParentElement; the Create methods, SetPropertyValue and XML reading all go through
 * those setters. Visiting, name-based property access, deletion, XML writing and XML reading each
 * handle the same fourteen members in one fixed order, after first delegating to the base class
 * for the inherited members. A lazily built static type descriptor records the XML name, base
 * descriptor, realized interfaces and property descriptors.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Each QoS member is a single optional reference; a null value means the setting is absent,
    /// and absent members are skipped when visiting and when writing XML.
    /// </summary>
    public class DdsCpQosProfile : AutosarIdentifiableObject, IDdsCpQosProfile
    {
        /// <summary>
        /// Backing fields for the fourteen QoS members; code that changes them should go through
        /// the properties so that the child's ParentElement stays set to this profile.
        /// </summary>
        private IDdsDeadline _deadline;
        private IDdsDestinationOrder _destinationOrder;
        private IDdsDurability _durability;
        private IDdsDurabilityService _durabilityService;
        private IDdsHistory _history;
        private IDdsLatencyBudget _latencyBudget;
        private IDdsLifespan _lifespan;
        private IDdsLiveliness _liveliness;
        private IDdsOwnership _ownership;
        private IDdsOwnershipStrength _ownershipStrength;
        private IDdsReliability _reliability;
        private IDdsResourceLimits _resourceLimits;
        private IDdsTopicData _topicData;
        private IDdsTransportPriority _transportPriority;
        /// <summary>
        /// Shared by all instances, null until the first read of TypeDescriptor and then reused for
        /// every later read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        public DdsCpQosProfile()
        {
        }
        /// <summary>
        /// Passes the parent to the base constructor; with every constructor the QoS members start
        /// as null because the bodies set nothing.
        /// </summary>
        public DdsCpQosProfile(IAutosarObjectBase parent) : base(parent)
        {
        }
        public DdsCpQosProfile(string shortName) : base(shortName)
        {
        }
        
        /// <summary>
        /// Assigning a non-null value also sets its ParentElement to this profile, so the value
        /// must implement IAutosarObjectBase or the cast throws InvalidCastException; assigning
        /// null only clears the field. Nothing is done to the object held before. The other
        /// thirteen QoS properties below follow the same pattern.
        /// </summary>
        public IDdsDeadline Deadline
        {
            get { return _deadline; }
            set { _deadline = value; if (value != null) ((IAutosarObjectBase)value).ParentElement = this; }
        }
        public IDdsDestinationOrder DestinationOrder
        {
            get { return _destinationOrder; }
            set { _destinationOrder = value; if (value != null) ((IAutosarObjectBase)value).ParentElement = this; }
        }
        public IDdsDurability Durability
        {
            get { return _durability; }
            set { _durability = value; if (value != null) ((IAutosarObjectBase)value).ParentElement = this; }
        }
        public IDdsDurabilityService DurabilityService
        {
            get { return _durabilityService; }
            set { _durabilityService = value; if (value != null) ((IAutosarObjectBase)value).ParentElement = this; }
        }
        public IDdsHistory History
        {
            get { return _history; }
            set { _history = value; if (value != null) ((IAutosarObjectBase)value).ParentElement = this; }
        }
        public IDdsLatencyBudget LatencyBudget
        {
            get { return _latencyBudget; }
            set { _latencyBudget = value; if (value != null) ((IAutosarObjectBase)value).ParentElement = this; }
        }
        public IDdsLifespan Lifespan
        {
            get { return _lifespan; }
            set { _lifespan = value; if (value != null) ((IAutosarObjectBase)value).ParentElement = this; }
        }
        public IDdsLiveliness Liveliness
        {
            get { return _liveliness; }
            set { _liveliness = value; if (value != null) ((IAutosarObjectBase)value).ParentElement = this; }
        }
        public IDdsOwnership Ownership
        {
            get { return _ownership; }
            set { _ownership = value; if (value != null) ((IAutosarObjectBase)value).ParentElement = this; }
        }
        public IDdsOwnershipStrength OwnershipStrength
        {
            get { return _ownershipStrength; }
            set { _ownershipStrength = value; if (value != null) ((IAutosarObjectBase)value).ParentElement = this; }
        }
        public IDdsReliability Reliability
        {
            get { return _reliability; }
            set { _reliability = value; if (value != null) ((IAutosarObjectBase)value).ParentElement = this; }
        }
        public IDdsResourceLimits ResourceLimits
        {
            get { return _resourceLimits; }
            set { _resourceLimits = value; if (value != null) ((IAutosarObjectBase)value).ParentElement = this; }
        }
        public IDdsTopicData TopicData
        {
            get { return _topicData; }
            set { _topicData = value; if (value != null) ((IAutosarObjectBase)value).ParentElement = this; }
        }
        public IDdsTransportPriority TransportPriority
        {
            get { return _transportPriority; }
            set { _transportPriority = value; if (value != null) ((IAutosarObjectBase)value).ParentElement = this; }
        }

        /// <summary>
        /// Looks up a referrable descendant by short name by asking Desc, AdminData and
        /// Introduction in that order, skipping any that are null, and then Annotations; the first
        /// non-null hit wins. For example, if Desc and Annotations both resolve a name, the Desc
        /// result is returned. The QoS members are not consulted, and the result is null when
        /// nothing matches.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject obj;
                if (Desc != null) { obj = ((IAutosarObject)Desc)[shortName]; if (obj != null) { return obj; } }
                if (AdminData != null) { obj = ((IAutosarObject)AdminData)[shortName]; if (obj != null) { return obj; } }
                if (Introduction != null) { obj = ((IAutosarObject)Introduction)[shortName]; if (obj != null) { return obj; } }
                obj = Annotations[shortName]; if (obj != null) { return obj; }
                return null;
            }
        }

        /// <summary>
        /// Builds a fresh Deadline through the shared factory and stores it through the property,
        /// so it is parented to this profile and replaces any existing Deadline; the returned value
        /// is the stored one. The thirteen Create methods below work the same way for their members
        /// and are what ReadElementsFromXml uses to make children.
        /// </summary>
        public IDdsDeadline CreateDeadline()
        {
            Deadline = V4xxMain.Factory.CreateDdsDeadline();
            return Deadline;
        }
        public IDdsDestinationOrder CreateDestinationOrder()
        {
            DestinationOrder = V4xxMain.Factory.CreateDdsDestinationOrder();
            return DestinationOrder;
        }
        public IDdsDurability CreateDurability()
        {
            Durability = V4xxMain.Factory.CreateDdsDurability();
            return Durability;
        }
        public IDdsDurabilityService CreateDurabilityService()
        {
            DurabilityService = V4xxMain.Factory.CreateDdsDurabilityService();
            return DurabilityService;
        }
        public IDdsHistory CreateHistory()
        {
            History = V4xxMain.Factory.CreateDdsHistory();
            return History;
        }
        public IDdsLatencyBudget CreateLatencyBudget()
        {
            LatencyBudget = V4xxMain.Factory.CreateDdsLatencyBudget();
            return LatencyBudget;
        }
        public IDdsLifespan CreateLifespan()
        {
            Lifespan = V4xxMain.Factory.CreateDdsLifespan();
            return Lifespan;
        }
        public IDdsLiveliness CreateLiveliness()
        {
            Liveliness = V4xxMain.Factory.CreateDdsLiveliness();
            return Liveliness;
        }
        public IDdsOwnership CreateOwnership()
        {
            Ownership = V4xxMain.Factory.CreateDdsOwnership();
            return Ownership;
        }
        public IDdsOwnershipStrength CreateOwnershipStrength()
        {
            OwnershipStrength = V4xxMain.Factory.CreateDdsOwnershipStrength();
            return OwnershipStrength;
        }
        public IDdsReliability CreateReliability()
        {
            Reliability = V4xxMain.Factory.CreateDdsReliability();
            return Reliability;
        }
        public IDdsResourceLimits CreateResourceLimits()
        {
            ResourceLimits = V4xxMain.Factory.CreateDdsResourceLimits();
            return ResourceLimits;
        }
        public IDdsTopicData CreateTopicData()
        {
            TopicData = V4xxMain.Factory.CreateDdsTopicData();
            return TopicData;
        }
        public IDdsTransportPriority CreateTransportPriority()
        {
            TransportPriority = V4xxMain.Factory.CreateDdsTransportPriority();
            return TransportPriority;
        }

        /// <summary>
        /// Visits this profile first and then its children one level deeper, each with its property
        /// name as role. A deleted object is skipped together with its whole subtree.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted) { return; }
            
            visitor.Visit(this, role);
            // Children count as one level below this object; the decrement at the end restores the
            // level for whatever the visitor reaches next. Example: with CurrentLevel 0 and
            // MaxLevel 0 on entry, this profile is visited, the level becomes 1, every 1 <= 0
            // check fails so no child is visited, and the level returns to 0.
            visitor.CurrentLevel++;
            
            // Inherited members come first, in the order short name fragments, long name,
            // description, admin data, introduction and annotations; the two collections are
            // visited only when they hold at least one item, the single members only when
            // non-null.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ((ICollection<IShortNameFragment>)ShortNameFragments).Count > 0) { ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) { ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) { ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) { ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) { ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && ((ICollection<IAnnotation>)Annotations).Count > 0) { ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations"); }
            // QoS members follow in declaration order, each only when set; this is the order in
            // which a visitor sees them.
            if (visitor.CurrentLevel <= visitor.MaxLevel && Deadline != null) { ((IAutosarObjectBase)Deadline).AcceptVisitor(visitor, "Deadline"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && DestinationOrder != null) { ((IAutosarObjectBase)DestinationOrder).AcceptVisitor(visitor, "DestinationOrder"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Durability != null) { ((IAutosarObjectBase)Durability).AcceptVisitor(visitor, "Durability"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && DurabilityService != null) { ((IAutosarObjectBase)DurabilityService).AcceptVisitor(visitor, "DurabilityService"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && History != null) { ((IAutosarObjectBase)History).AcceptVisitor(visitor, "History"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && LatencyBudget != null) { ((IAutosarObjectBase)LatencyBudget).AcceptVisitor(visitor, "LatencyBudget"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Lifespan != null) { ((IAutosarObjectBase)Lifespan).AcceptVisitor(visitor, "Lifespan"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Liveliness != null) { ((IAutosarObjectBase)Liveliness).AcceptVisitor(visitor, "Liveliness"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Ownership != null) { ((IAutosarObjectBase)Ownership).AcceptVisitor(visitor, "Ownership"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && OwnershipStrength != null) { ((IAutosarObjectBase)OwnershipStrength).AcceptVisitor(visitor, "OwnershipStrength"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Reliability != null) { ((IAutosarObjectBase)Reliability).AcceptVisitor(visitor, "Reliability"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && ResourceLimits != null) { ((IAutosarObjectBase)ResourceLimits).AcceptVisitor(visitor, "ResourceLimits"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && TopicData != null) { ((IAutosarObjectBase)TopicData).AcceptVisitor(visitor, "TopicData"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && TransportPriority != null) { ((IAutosarObjectBase)TransportPriority).AcceptVisitor(visitor, "TransportPriority"); }
            
            // Must pair with the increment above; without it every node the visitor reaches
            // afterwards would be counted one level too deep.
            visitor.CurrentLevel--;
        }
        
        /// <summary>
        /// Builds the descriptor on first access and returns the same cached instance afterwards.
        /// It records the XML element name DDS-CP-QOS-PROFILE, links the base class descriptor and
        /// lists the interfaces this class realizes.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DdsCpQosProfile));
                    _typeDescriptor.XsdName = "DDS-CP-QOS-PROFILE";
                    _typeDescriptor.QualifiedName = "DdsCpQosProfile";
                    _typeDescriptor.Description = "Definition of a DDS QOS Profile. [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsCpQosProfileHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // The property descriptors are not created here but looked up by name in the
                    // interface's own descriptor, so each key must match a property name defined
                    // there, and a new QoS member's name must exist in that descriptor before it
                    // can be listed here. The order of the Add calls is the order the list ends up
                    // in.
                    _typeDescriptor.PropertyDescriptors.Add(IDdsCpQosProfileHelper.TypeDescriptor.PropertyDescriptors["Deadline"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDdsCpQosProfileHelper.TypeDescriptor.PropertyDescriptors["DestinationOrder"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDdsCpQosProfileHelper.TypeDescriptor.PropertyDescriptors["Durability"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDdsCpQosProfileHelper.TypeDescriptor.PropertyDescriptors["DurabilityService"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDdsCpQosProfileHelper.TypeDescriptor.PropertyDescriptors["History"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDdsCpQosProfileHelper.TypeDescriptor.PropertyDescriptors["LatencyBudget"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDdsCpQosProfileHelper.TypeDescriptor.PropertyDescriptors["Lifespan"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDdsCpQosProfileHelper.TypeDescriptor.PropertyDescriptors["Liveliness"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDdsCpQosProfileHelper.TypeDescriptor.PropertyDescriptors["Ownership"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDdsCpQosProfileHelper.TypeDescriptor.PropertyDescriptors["OwnershipStrength"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDdsCpQosProfileHelper.TypeDescriptor.PropertyDescriptors["Reliability"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDdsCpQosProfileHelper.TypeDescriptor.PropertyDescriptors["ResourceLimits"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDdsCpQosProfileHelper.TypeDescriptor.PropertyDescriptors["TopicData"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDdsCpQosProfileHelper.TypeDescriptor.PropertyDescriptors["TransportPriority"]);
                }
                
                return _typeDescriptor;
            }
        }
        /// <summary>
        /// Instance access to the static descriptor; because the method is an override, code
        /// holding a base-typed reference still gets this class's descriptor.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        /// <summary>
        /// Resolves a property by exact, case-sensitive name: the base class is asked first and
        /// wins if it reports found, then the fourteen QoS names are checked. A known QoS name sets
        /// found to true even when its value is null, so callers can tell an unset member from an
        /// unknown name. Example: "History" with no history set gives null with found true, while
        /// "history" gives null with found false.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base call may change found; it is acted on only when true, and the last line
            // sets it back to false for names that no branch matched.
            object value; value = base.GetPropertyValue(propertyName, ref found); if (found) { return value; }

            if (propertyName == "Deadline") { found = true; return Deadline; }
            if (propertyName == "DestinationOrder") { found = true; return DestinationOrder; }
            if (propertyName == "Durability") { found = true; return Durability; }
            if (propertyName == "DurabilityService") { found = true; return DurabilityService; }
            if (propertyName == "History") { found = true; return History; }
            if (propertyName == "LatencyBudget") { found = true; return LatencyBudget; }
            if (propertyName == "Lifespan") { found = true; return Lifespan; }
            if (propertyName == "Liveliness") { found = true; return Liveliness; }
            if (propertyName == "Ownership") { found = true; return Ownership; }
            if (propertyName == "OwnershipStrength") { found = true; return OwnershipStrength; }
            if (propertyName == "Reliability") { found = true; return Reliability; }
            if (propertyName == "ResourceLimits") { found = true; return ResourceLimits; }
            if (propertyName == "TopicData") { found = true; return TopicData; }
            if (propertyName == "TransportPriority") { found = true; return TransportPriority; }

            found = false; return null;
        }
        /// <summary>
        /// Assigns a property by name and returns whether the name was recognised, asking the base
        /// class first. QoS values are cast with as, so a value of the wrong type stores null:
        /// passing a string for "History" clears History and still returns true. Assignment goes
        /// through the property setters, so a non-null value gets this profile as its
        /// ParentElement.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value)) { return true; }

            if (propertyName == "Deadline") { Deadline = value as IDdsDeadline; return true; }
            if (propertyName == "DestinationOrder") { DestinationOrder = value as IDdsDestinationOrder; return true; }
            if (propertyName == "Durability") { Durability = value as IDdsDurability; return true; }
            if (propertyName == "DurabilityService") { DurabilityService = value as IDdsDurabilityService; return true; }
            if (propertyName == "History") { History = value as IDdsHistory; return true; }
            if (propertyName == "LatencyBudget") { LatencyBudget = value as IDdsLatencyBudget; return true; }
            if (propertyName == "Lifespan") { Lifespan = value as IDdsLifespan; return true; }
            if (propertyName == "Liveliness") { Liveliness = value as IDdsLiveliness; return true; }
            if (propertyName == "Ownership") { Ownership = value as IDdsOwnership; return true; }
            if (propertyName == "OwnershipStrength") { OwnershipStrength = value as IDdsOwnershipStrength; return true; }
            if (propertyName == "Reliability") { Reliability = value as IDdsReliability; return true; }
            if (propertyName == "ResourceLimits") { ResourceLimits = value as IDdsResourceLimits; return true; }
            if (propertyName == "TopicData") { TopicData = value as IDdsTopicData; return true; }
            if (propertyName == "TransportPriority") { TransportPriority = value as IDdsTransportPriority; return true; }

            // False means neither the base class nor the QoS names matched, and no QoS member was
            // changed.
            return false;
        }

        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A non-null target is first emptied of its own children and flagged IsDeleted, which
            // happens before this profile's members are searched for it.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null); objectToBeDeleted.IsDeleted = true;
            }

            // Members are checked in the same order as in AcceptVisitor; the collections delete
            // through their own DeleteChild, while single members are set to null through their
            // setters. With a non-null target, the first member holding it is cleared and the
            // method returns, so only one slot is ever cleared per call.
            if (objectToBeDeleted == null || ((ICollection<IShortNameFragment>)ShortNameFragments).Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return;
            }
            // Single members are matched by reference, because == between interface-typed values
            // compares references; an equal but distinct object does not match.
            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                LongName = null; if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Desc == objectToBeDeleted)
            {
                Desc = null; if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
            {
                AdminData = null; if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                Introduction = null; if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || ((ICollection<IAnnotation>)Annotations).Contains(objectToBeDeleted as IAnnotation))
            {
                ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Deadline == objectToBeDeleted)
            {
                Deadline = null; if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || DestinationOrder == objectToBeDeleted)
            {
                DestinationOrder = null; if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Durability == objectToBeDeleted)
            {
                Durability = null; if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || DurabilityService == objectToBeDeleted)
            {
                DurabilityService = null; if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || History == objectToBeDeleted)
            {
                History = null; if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || LatencyBudget == objectToBeDeleted)
            {
                LatencyBudget = null; if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Lifespan == objectToBeDeleted)
            {
                Lifespan = null; if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Liveliness == objectToBeDeleted)
            {
                Liveliness = null; if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Ownership == objectToBeDeleted)
            {
                Ownership = null; if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || OwnershipStrength == objectToBeDeleted)
            {
                OwnershipStrength = null; if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Reliability == objectToBeDeleted)
            {
                Reliability = null; if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || ResourceLimits == objectToBeDeleted)
            {
                ResourceLimits = null; if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || TopicData == objectToBeDeleted)
            {
                TopicData = null; if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || TransportPriority == objectToBeDeleted)
            {
                // With a null argument this last branch always returns, so the throw below is
                // reached only for a non-null object that none of the members holds.
                TransportPriority = null; return;
            }

            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes the inherited elements through the base class and then each set QoS member as one
        /// wrapper element in the AUTOSAR namespace, whose content the member writes itself. Null
        /// members produce no element at all. The fixed order here must match the check order in
        /// ReadElementsFromXml, which consumes elements only in that sequence.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            if (Deadline != null)
            {
                // The wrapper start and end tags are written here, so whatever the member's
                // WriteAsXml emits ends up inside DEADLINE; the same holds for each block below.
                xmlWriter.WriteStartElement("DEADLINE", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)Deadline).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (DestinationOrder != null)
            {
                xmlWriter.WriteStartElement("DESTINATION-ORDER", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)DestinationOrder).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (Durability != null)
            {
                xmlWriter.WriteStartElement("DURABILITY", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)Durability).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (DurabilityService != null)
            {
                xmlWriter.WriteStartElement("DURABILITY-SERVICE", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)DurabilityService).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (History != null)
            {
                xmlWriter.WriteStartElement("HISTORY", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)History).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (LatencyBudget != null)
            {
                xmlWriter.WriteStartElement("LATENCY-BUDGET", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)LatencyBudget).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (Lifespan != null)
            {
                xmlWriter.WriteStartElement("LIFESPAN", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)Lifespan).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (Liveliness != null)
            {
                xmlWriter.WriteStartElement("LIVELINESS", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)Liveliness).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (Ownership != null)
            {
                xmlWriter.WriteStartElement("OWNERSHIP", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)Ownership).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (OwnershipStrength != null)
            {
                xmlWriter.WriteStartElement("OWNERSHIP-STRENGTH", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)OwnershipStrength).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (Reliability != null)
            {
                xmlWriter.WriteStartElement("RELIABILITY", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)Reliability).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (ResourceLimits != null)
            {
                xmlWriter.WriteStartElement("RESOURCE-LIMITS", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ResourceLimits).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (TopicData != null)
            {
                xmlWriter.WriteStartElement("TOPIC-DATA", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)TopicData).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (TransportPriority != null)
            {
                xmlWriter.WriteStartElement("TRANSPORT-PRIORITY", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)TransportPriority).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads child elements in one forward pass: the base class first consumes the inherited
        /// elements, then each check looks at the reader's current node and, if it is the expected
        /// element, builds that member and lets it read itself. Each QoS element is read at most
        /// once and only in the order below. Example: if HISTORY comes before DEADLINE in the
        /// input, the DEADLINE check fails, HISTORY is read, and DEADLINE is then left unread by
        /// this method because its check has already run.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // Matching uses LocalName only, so neither the prefix nor the namespace of the element
            // is checked.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEADLINE")
            {
                // CreateDeadline stores the new object with this profile as parent; after the
                // child reads its content, Read moves the reader one node further so the next
                // check sees the following node.
                Deadline = CreateDeadline(); ((IXmlFormat)Deadline).ReadFromXml(xmlReader); xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESTINATION-ORDER")
            {
                DestinationOrder = CreateDestinationOrder(); ((IXmlFormat)DestinationOrder).ReadFromXml(xmlReader); xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DURABILITY")
            {
                Durability = CreateDurability(); ((IXmlFormat)Durability).ReadFromXml(xmlReader); xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DURABILITY-SERVICE")
            {
                DurabilityService = CreateDurabilityService(); ((IXmlFormat)DurabilityService).ReadFromXml(xmlReader); xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HISTORY")
            {
                History = CreateHistory(); ((IXmlFormat)History).ReadFromXml(xmlReader); xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LATENCY-BUDGET")
            {
                LatencyBudget = CreateLatencyBudget(); ((IXmlFormat)LatencyBudget).ReadFromXml(xmlReader); xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIFESPAN")
            {
                Lifespan = CreateLifespan(); ((IXmlFormat)Lifespan).ReadFromXml(xmlReader); xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIVELINESS")
            {
                Liveliness = CreateLiveliness(); ((IXmlFormat)Liveliness).ReadFromXml(xmlReader); xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OWNERSHIP")
            {
                Ownership = CreateOwnership(); ((IXmlFormat)Ownership).ReadFromXml(xmlReader); xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OWNERSHIP-STRENGTH")
            {
                OwnershipStrength = CreateOwnershipStrength(); ((IXmlFormat)OwnershipStrength).ReadFromXml(xmlReader); xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RELIABILITY")
            {
                Reliability = CreateReliability(); ((IXmlFormat)Reliability).ReadFromXml(xmlReader); xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RESOURCE-LIMITS")
            {
                ResourceLimits = CreateResourceLimits(); ((IXmlFormat)ResourceLimits).ReadFromXml(xmlReader); xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TOPIC-DATA")
            {
                TopicData = CreateTopicData(); ((IXmlFormat)TopicData).ReadFromXml(xmlReader); xmlReader.Read();
            }
            // Last element in the sequence; whatever node follows is left for the caller.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSPORT-PRIORITY")
            {
                TransportPriority = CreateTransportPriority(); ((IXmlFormat)TransportPriority).ReadFromXml(xmlReader); xmlReader.Read();
            }
        }
    }
}
