/*
 * Models one mapping element that ties security event context properties to references to filter
 * chains, IdsM instances and communication connectors, plus an optional variation point, on top of
 * an identifiable base object. The four collections are created on first property access with this
 * object as owner, so every collection getter returns a usable collection. The indexer, the
 * visitor walk, the by-name Get/SetPropertyValue and DeleteChild all cover the inherited members
 * and these five. The XML writer and reader use one fixed order: variation point, filter chains,
 * IdsM instances, mapped security events, comm connectors. The static type descriptor lists the
 * same five properties by name for code that works on descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Collections.Generic;
  using System.Xml;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Adds five owned members to the inherited identifiable data. The backing fields stay null
    /// until first use, and the class describes itself through the static TypeDescriptor.
    /// </summary>
    public class SecurityEventContextMappingCommConnector : AutosarIdentifiableObject, ISecurityEventContextMappingCommConnector
    {
        #region "Constructors"

        /// <summary>
        /// The three constructors only forward to the base class, passing nothing, the owning
        /// parent object or the short name. None of them creates a member.
        /// </summary>
        public SecurityEventContextMappingCommConnector() : base() { }

        public SecurityEventContextMappingCommConnector(IAutosarObjectBase parent)
            : base(parent) { }

        public SecurityEventContextMappingCommConnector(string shortName)
            : base(shortName) { }
        #endregion

        #region "Fields"

        /// <summary>
        /// Backing field for the optional variation point. Set it through the property so the
        /// parent link is kept.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Collection fields stay null until the matching property is first read; from then on they
        /// hold a collection owned by this object.
        /// </summary>
        private ISecurityEventFilterChainRefConditionalCollection _filterChains;
        private IIdsmInstanceRefConditionalCollection _idsmInstances;
        private ISecurityEventContextPropsCollection _mappedSecurityEvents;
        private ICommunicationConnectorRefConditionalCollection _commConnectors;
        #endregion

        #region "Properties"

        public IVariationPoint VariationPoint
        {
          // Assigning a non-null variation point makes this object its ParentElement. Assigning
          // null only clears the field and leaves the previous point's parent link as it was.
          get { return _variationPoint; } set { _variationPoint = value; if (value != null) { value.ParentElement = this; } }
    }
        /// <summary>
        /// Reading this getter, even only to check Count, allocates the empty collection on first
        /// use, so it never returns null. The same holds for the three getters below.
        /// </summary>
        public ISecurityEventFilterChainRefConditionalCollection FilterChains { get { if (_filterChains == null) { _filterChains = new SecurityEventFilterChainRefConditionalCollection(this); } return _filterChains; } }

        public IIdsmInstanceRefConditionalCollection IdsmInstances { get { if (_idsmInstances == null) { _idsmInstances = new IdsmInstanceRefConditionalCollection(this); } return _idsmInstances; } }

        public ISecurityEventContextPropsCollection MappedSecurityEvents { get { if (_mappedSecurityEvents == null) { _mappedSecurityEvents = new SecurityEventContextPropsCollection(this); } return _mappedSecurityEvents; } }

        public ICommunicationConnectorRefConditionalCollection CommConnectors { get { if (_commConnectors == null) { _commConnectors = new CommunicationConnectorRefConditionalCollection(this); } return _commConnectors; } }

        #endregion

        #region IAutosarObject member

        /// <summary>
        /// Resolves a short name by asking each member in turn and returning the first non-null
        /// hit. The order is MappedSecurityEvents, then the inherited Desc, AdminData, Introduction
        /// and Annotations, then the variation point and the three reference collections. If two
        /// members hold the same short name, the earlier one in this order wins; null means nothing
        /// matched.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject child = null;
                if ((child = MappedSecurityEvents[shortName]) != null) return child;
                // Optional single members are null-checked before the lookup, while the
                // collections need no check because their getters create them.
                if (Desc != null) { if ((child = Desc[shortName]) != null) return child; }
                if (AdminData != null) { if ((child = AdminData[shortName]) != null) return child; }
                if (Introduction != null) { if ((child = Introduction[shortName]) != null) return child; }
                if ((child = Annotations[shortName]) != null) return child;
                if (VariationPoint != null) { if ((child = VariationPoint[shortName]) != null) return child; }
                if ((child = FilterChains[shortName]) != null) return child;
                if ((child = IdsmInstances[shortName]) != null) return child;
                if ((child = CommConnectors[shortName]) != null) return child;
                return null;
            }
        }
        #endregion

        #region Create methods for child elements

        /// <summary>
        /// Builds a variation point through the shared factory and stores it via the property. This
        /// links it to this object and replaces any existing point; the stored instance is
        /// returned.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
          VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        #endregion

        #region IVisitable member

        /// <summary>
        /// Visits this object, then each present member one level deeper, passing the property name
        /// as role. A deleted object returns at once, so neither it nor its children are visited.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, String role = null)
        {
            if (IsDeleted) { return; }
            visitor.Visit(this, role);
            // The level counter limits depth. With MaxLevel 0 the visitor sees this object at
            // level 0, the counter becomes 1, every check 1 <= 0 fails and no child is visited.
            // With MaxLevel 1 the direct children are visited at level 1.
            visitor.CurrentLevel++;
            // Empty collections and null members are skipped, so the visitor is never handed an
            // empty container or a null child.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) { ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) { ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) { ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) { ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) { ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) { ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) { ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && FilterChains.Count > 0) { ((IAutosarObjectBase)FilterChains).AcceptVisitor(visitor, "FilterChains"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && IdsmInstances.Count > 0) { ((IAutosarObjectBase)IdsmInstances).AcceptVisitor(visitor, "IdsmInstances"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && MappedSecurityEvents.Count > 0) { ((IAutosarObjectBase)MappedSecurityEvents).AcceptVisitor(visitor, "MappedSecurityEvents"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && CommConnectors.Count > 0) { ((IAutosarObjectBase)CommConnectors).AcceptVisitor(visitor, "CommConnectors"); }
            // Restoring the counter keeps objects visited after this one at this object's level.
            // The early return for deleted objects comes before the increment, so the counter
            // stays balanced.
            visitor.CurrentLevel--;
        }
        #endregion

        #region "TypeDescriptor"

        /// <summary>
        /// Cached descriptor, built once on first access to TypeDescriptor and shared by all
        /// instances.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // First access fills in the XML name, qualified name, description, recommended
                // package, base descriptor and life-cycle status, then the realized interfaces and
                // the five property descriptors. Later accesses return the same instance.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SecurityEventContextMappingCommConnector));
                    _typeDescriptor.XsdName = "SECURITY-EVENT-CONTEXT-MAPPING-COMM-CONNECTOR";
                    _typeDescriptor.QualifiedName = "SecurityEventContextMappingCommConnector";
                    _typeDescriptor.Description = @"This meta-class represents the ability to associate a collection of security events with an IdsM instance and with the executional context related to a CommunicationConnector in which this IdsM instance can receive reports for these security events. [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.RecommendedPackage = "SecurityEventContextMappingCommConnectors";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";

                    // Realized interfaces
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISecurityEventContextMappingCommConnectorHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdsMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISecurityEventContextMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdraleZaElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // The property descriptors added next are not created here but looked up by
                    // name in the helpers' descriptors, so each helper must define that name. The
                    // five names match the five handled in GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
            // "VariationPoint" is inherited from IHasVariationPoint
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    // "FilterChains" is inherited from ISecurityEventContextMapping
                    _typeDescriptor.PropertyDescriptors.Add(ISecurityEventContextMappingHelper.TypeDescriptor.PropertyDescriptors["FilterChains"]);
                    // "IdsmInstances" is inherited from ISecurityEventContextMapping
                    _typeDescriptor.PropertyDescriptors.Add(ISecurityEventContextMappingHelper.TypeDescriptor.PropertyDescriptors["IdsmInstances"]);
                    // "MappedSecurityEvents" is inherited from ISecurityEventContextMapping
                    _typeDescriptor.PropertyDescriptors.Add(ISecurityEventContextMappingHelper.TypeDescriptor.PropertyDescriptors["MappedSecurityEvents"]);
                     // "CommConnectors" is inherited from ISecurityEventContextMappingCommConnector
                    _typeDescriptor.PropertyDescriptors.Add(ISecurityEventContextMappingCommConnectorHelper.TypeDescriptor.PropertyDescriptors["CommConnectors"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Instance access to the shared static descriptor, so every object of this class returns
        /// the same one.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion

        #region Get/SetPropertyValue methods

        /// <summary>
        /// Looks a property up by name. The base class goes first and sets found itself; otherwise
        /// the five names here are compared with ordinal, case-sensitive string equality. For an
        /// unknown name, found is reset to false and null is returned.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value;
            value = base.GetPropertyValue(propertyName, ref found);
            if (found) { return value; }

            // VariationPoint may come back null with found set to true, so callers must test found
            // rather than the returned value. The four collection getters never return null.
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            if (propertyName == "FilterChains")
            {
                found = true;
                return FilterChains;
            }
            if (propertyName == "IdsmInstances")
            {
                found = true;
                return IdsmInstances;
            }
            if (propertyName == "MappedSecurityEvents")
            {
                found = true;
                return MappedSecurityEvents;
            }
            if (propertyName == "CommConnectors")
            {
                found = true;
                return CommConnectors;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Sets a property by name and returns true if the name is known here or in the base class,
        /// false otherwise. The base class is tried first, so a name it handles never reaches the
        /// branches below.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value)) { return true; }
            if (propertyName == "VariationPoint")
            {
                // The as-cast turns a value of any other type into null, which clears the
                // variation point instead of raising an error.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "FilterChains")
            {
                // Collections are replaced, not merged: existing items are cleared, then the given
                // ones are added in sequence order. The value has to be an enumerable of this item
                // type; otherwise the as-cast gives null and the foreach throws a
                // NullReferenceException after the clear.
                FilterChains.Clear();
                foreach (var item in (value as IEnumerable<ISecurityEventFilterChainRefConditional>))
                {
                    FilterChains.Add(item);
                }
                return true;
            }
            if (propertyName == "IdsmInstances")
            {
                IdsmInstances.Clear();
                foreach (var item in (value as IEnumerable<IIdsmInstanceRefConditional>))
                {
                    IdsmInstances.Add(item);
                }
                return true;
            }
            if (propertyName == "MappedSecurityEvents")
            {
                MappedSecurityEvents.Clear();
                foreach (var item in (value as IEnumerable<ISecurityEventContextProps>))
                {
                    MappedSecurityEvents.Add(item);
                }
                return true;
            }
            if (propertyName == "CommConnectors")
            {
                CommConnectors.Clear();
                foreach (var item in (value as IEnumerable<ICommunicationConnectorRefConditional>))
                {
                    CommConnectors.Add(item);
                }
                return true;
            }
            return false;
        }
        #endregion

        #region IReferrable member

        /// <summary>
        /// Removes one child, or every child when given null. Throws when a non-null object belongs
        /// to none of the members.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before unlinking, the target is asked to delete all its own children (null argument)
            // and is flagged IsDeleted, so its AcceptVisitor returns at once from then on.
            if (objectToBeDeleted != null) { objectToBeDeleted.DeleteChild(null); objectToBeDeleted.IsDeleted = true; }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment) )
            {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
                // For a specific object, the first member that holds it handles the removal and
                // the method returns, so later members are not searched.
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted) )
            {
                // Single-valued members are cleared by assigning null, while collections hand the
                // removal to their own DeleteChild.
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted) )
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted) )
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted) )
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            // Each collection is tested with the target cast to its item type, so an object of
            // another type is passed to Contains as null.
            if ((objectToBeDeleted == null) || Annotations.Contains(objectToBeDeleted as IAnnotation) )
            {
                ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || VariationPoint == objectToBeDeleted )
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || FilterChains.Contains(objectToBeDeleted as ISecurityEventFilterChainRefConditional) )
            {
                ((IAutosarObjectBase)FilterChains).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || IdsmInstances.Contains(objectToBeDeleted as IIdsmInstanceRefConditional) )
            {
                ((IAutosarObjectBase)IdsmInstances).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || MappedSecurityEvents.Contains(objectToBeDeleted as ISecurityEventContextProps) )
            {
                ((IAutosarObjectBase)MappedSecurityEvents).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || CommConnectors.Contains(objectToBeDeleted as ICommunicationConnectorRefConditional) )
            {
                ((IAutosarObjectBase)CommConnectors).DeleteChild(objectToBeDeleted);
                return;
            }
            // Reached only for a non-null object that no member holds. By this point that object
            // has already had its children deleted and been flagged deleted at the top.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion IReferrable member

        #region "IXmlFormat Members"

        /// <summary>
        /// Writes the base elements first, then each member as an element in the AUTOSAR namespace,
        /// in a fixed order. A null variation point or an empty collection produces no element at
        /// all, and each item sits in its own element inside the collection's wrapper.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // VARIATION-POINT
            }
            if (FilterChains.Count > 0)
            {
                // With two filter chain entries, the output is one FILTER-CHAINS element holding
                // two SECURITY-EVENT-FILTER-CHAIN-REF-CONDITIONAL elements.
                xmlWriter.WriteStartElement("FILTER-CHAINS", XmlFormatHelpers.ArNamespaceUrl);
                // The loop variable is the concrete class, so each item is cast from the interface
                // type and must be an instance of that class.
                foreach (SecurityEventFilterChainRefConditional filterChains in FilterChains)
                {
                    xmlWriter.WriteStartElement("SECURITY-EVENT-FILTER-CHAIN-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    filterChains.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement(); // SECURITY-EVENT-FILTER-CHAIN-REF-CONDITIONAL
                }
                xmlWriter.WriteEndElement(); // FILTER-CHAINS
            }
            if (IdsmInstances.Count > 0)
            {
                xmlWriter.WriteStartElement("IDSM-INSTANCES", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IdsmInstanceRefConditional idsmInstances in IdsmInstances)
                {
                    xmlWriter.WriteStartElement("IDSM-INSTANCE-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    idsmInstances.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement(); // IDSM-INSTANCE-REF-CONDITIONAL
                }
                xmlWriter.WriteEndElement(); // IDSM-INSTANCES
            }
            if (MappedSecurityEvents.Count > 0)
            {
                xmlWriter.WriteStartElement("MAPPED-SECURITY-EVENTS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (SecurityEventContextProps mappedSecurityEvents in MappedSecurityEvents)
                {
                    xmlWriter.WriteStartElement("SECURITY-EVENT-CONTEXT-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                    mappedSecurityEvents.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement(); // SECURITY-EVENT-CONTEXT-PROPS
                }
                xmlWriter.WriteEndElement(); // MAPPED-SECURITY-EVENTS
            }
            if (CommConnectors.Count > 0)
            {
                xmlWriter.WriteStartElement("COMM-CONNECTORS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (CommunicationConnectorRefConditional commConnectors in CommConnectors)
                {
                    xmlWriter.WriteStartElement("COMMUNICATION-CONNECTOR-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    commConnectors.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement(); // COMMUNICATION-CONNECTOR-REF-CONDITIONAL
                }
                xmlWriter.WriteEndElement(); // COMM-CONNECTORS
            }
        }

        /// <summary>
        /// Reads the child elements in the order WriteElementsAsXml writes them. Each block is
        /// optional and is checked once against the current node, so the reader must stand on the
        /// next child element when the base call returns.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // The blocks never loop back, so an element that appears out of this order is left
            // unread by this method.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
              // CreateVariationPoint already stores the new point via the property, so the point
              // is parented to this object before it reads itself.
              VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // This Read advances one node past where the child's own read stopped, before the
                // next block checks the current node. The same pattern follows every item read
                // below.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FILTER-CHAINS"))
            {
                // A self-closing FILTER-CHAINS skips the loop and is consumed by the single Read
                // after it. A non-empty one is entered, and the loop ends with the reader on its
                // end element, which that same Read then consumes.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Inside the loop, only SECURITY-EVENT-FILTER-CHAIN-REF-CONDITIONAL elements
                    // become items, and the matching end element stops the loop. Any other node
                    // goes to HandleUnexpectedXmlNode with this object and the container name.
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SECURITY-EVENT-FILTER-CHAIN-REF-CONDITIONAL"))
                        {
                            // AddNew puts a fresh item into the collection, which then fills
                            // itself from the current element.
                            FilterChains.AddNew().ReadFromXml(xmlReader); xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "FILTER-CHAINS")) { break; }
                        else { XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FILTER-CHAINS"); }
                    }
                }
                xmlReader.Read(); // Consumes the end element of FILTER-CHAINS
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IDSM-INSTANCES"))
            {
                // Same empty-or-loop pattern as FILTER-CHAINS, with IDSM-INSTANCE-REF-CONDITIONAL
                // as the only accepted item element.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IDSM-INSTANCE-REF-CONDITIONAL"))
                        {
                            IdsmInstances.AddNew().ReadFromXml(xmlReader); xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "IDSM-INSTANCES")) { break; }
                        else { XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "IDSM-INSTANCES"); }
                    }
                }
                xmlReader.Read(); // Consumes the end element of IDSM-INSTANCES
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MAPPED-SECURITY-EVENTS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SECURITY-EVENT-CONTEXT-PROPS"))
                        {
                            // Unlike the three reference collections, this AddNew takes an
                            // argument, and null is passed for it.
                            MappedSecurityEvents.AddNew(null).ReadFromXml(xmlReader); xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "MAPPED-SECURITY-EVENTS")) { break; }
                        else { XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MAPPED-SECURITY-EVENTS"); }
                    }
                }
                xmlReader.Read(); // Consumes the end element of MAPPED-SECURITY-EVENTS
            }
            // Last block. Afterwards the reader stands on whatever follows COMM-CONNECTORS, or
            // still on the same node if none of these blocks matched it.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COMM-CONNECTORS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COMMUNICATION-CONNECTOR-REF-CONDITIONAL"))
                        {
                            CommConnectors.AddNew().ReadFromXml(xmlReader); xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "COMM-CONNECTORS")) { break; }
                        else { XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "COMM-CONNECTORS"); }
                    }
                }
                xmlReader.Read(); // Consumes the end element of COMM-CONNECTORS
            }
        }
        #endregion
  }
} 
