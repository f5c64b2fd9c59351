/*
 * An AUTOSAR model element that ties a set of security event entries, filter chain references and
 * IdsM instance references to a functional cluster named by a plain string. The three collections
 * are created on first read and own their items through this object. Visiting, deleting and XML
 * writing walk the children in a fixed order: inherited members first, then the variation point,
 * filter chains, IdsM instances and mapped security events, and for XML also the cluster string
 * last. The indexer uses its own order, with mapped security events first. Access by property name
 * goes through GetPropertyValue and SetPropertyValue, which try the base class first, and the
 * shared static type descriptor lists the same five properties. ReadElementsFromXml only
 * recognises child elements in the order WriteElementsAsXml produces them.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

    /// <summary>
    /// This meta-class represents the ability to associate a collection of security events
    /// with an IdsM instance and with the executional context of a functional cluster in which
    /// this IdsM instance can receive reports for these security events. [LifeCycleStatus = CANDIDATE!!!]
    /// </summary>
    public class SecurityEventContextMappingFunctionalCluster : AutosarIdentifiableObject, 
            ISecurityEventContextMappingFunctionalCluster
     {
        #region members

        /// <summary>
        /// Plain string with no parent link; it is written to XML only when not null and is never
        /// searched by the indexer.
        /// </summary>
        private string _affectedFunctionalCluster;

        /// <summary>
        /// Single owned child; the VariationPoint setter makes this object its ParentElement.
        /// </summary>
        private IVariationPoint _variationPoint;

        /// <summary>
        /// Backing field that stays null until the FilterChains getter first runs; the collection
        /// is created with this object as its owner.
        /// </summary>
        private ISecurityEventFilterChainRefConditionalCollection _filterChains;

        /// <summary>
        /// Filled on first read of IdsmInstances, in the same way as the filter chain field.
        /// </summary>
        private IIdsmInstanceRefConditionalCollection _idsmInstances;

        /// <summary>
        /// Filled on first read of MappedSecurityEvents; this collection is the first place the
        /// indexer searches.
        /// </summary>
        private ISecurityEventContextPropsCollection _mappedSecurityEvents;

        #endregion
        #region constructors

        /// <summary>
        /// Creates an instance of the SecurityEventContextMappingFunctionalCluster class.
        /// </summary>
        public SecurityEventContextMappingFunctionalCluster()
            :base()
        {
        }

        /// <summary>
        /// Creates an instance of the SecurityEventContextMappingFunctionalCluster class.
        /// </summary>
        public SecurityEventContextMappingFunctionalCluster(IAutosarObjectBase parent)
            :base(parent)
        {
        }

        /// <summary>
        /// Creates an instance of the SecurityEventContextMappingFunctionalCluster class.
        /// </summary>
        public SecurityEventContextMappingFunctionalCluster(string shortName)
            :base(shortName)
        {
        }

        #endregion
        #region methods

        /// <summary>
        /// Provides read/write access to the property VariationPoint.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // The value is stored before it is re-parented, so the getter already returns it
                // while ParentElement is being set. Assigning null only clears the field, and the
                // object held before keeps its ParentElement.
                _variationPoint = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Provides read access to the property FilterChains.
        /// </summary>
        public ISecurityEventFilterChainRefConditionalCollection FilterChains
        {
            get
            {
                // Any read, including the Count checks in AcceptVisitor and WriteElementsAsXml,
                // creates an empty collection here, so this getter never returns null.
                if (_filterChains == null)
                {
                    _filterChains = new SecurityEventFilterChainRefConditionalCollection(this);
                }
                return _filterChains;
            }
        }

        /// <summary>
        /// Provides read access to the property IdsmInstances.
        /// </summary>
        public IIdsmInstanceRefConditionalCollection IdsmInstances
        {
            get
            {
                if (_idsmInstances == null)
                {
                    _idsmInstances = new IdsmInstanceRefConditionalCollection(this);
                }
                return _idsmInstances;
            }
        }

        /// <summary>
        /// Provides read access to the property MappedSecurityEvents.
        /// </summary>
        public ISecurityEventContextPropsCollection MappedSecurityEvents
        {
            get
            {
                if (_mappedSecurityEvents == null)
                {
                    _mappedSecurityEvents = new SecurityEventContextPropsCollection(this);
                }
                return _mappedSecurityEvents;
            }
        }

        /// <summary>
        /// Provides read/write access to the property AffectedFunctionalCluster.
        /// </summary>
        public string AffectedFunctionalCluster
        {
            get
            {
                return _affectedFunctionalCluster;
            }
            set
            {
                _affectedFunctionalCluster = value;
            }
        }
        /// <summary>
        /// Implements the indexer access to the IAutosarObject interface.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // implements AUTOSAR-Indexer for direct childs
                IAutosarReferrableObject aElement;
                // Mapped security events are searched before the inherited Desc, AdminData,
                // Introduction and Annotations, so a short name found here wins over a match found
                // later. Short name fragments and LongName are not searched at all.
                aElement = this.MappedSecurityEvents[shortName];
                if (aElement != null)
                {
                    return (IAutosarReferrableObject)aElement;
                }
                // Single-valued children are searched only when set, by passing the short name to
                // their own indexer.
                if ((Desc != null))
                {
                    aElement = ((IAutosarObject)Desc)[shortName];
                    if (aElement != null)
                    {
                        return (IAutosarReferrableObject)aElement;
                    }
                }
                if ((AdminData != null))
                {
                    aElement = ((IAutosarObject)AdminData)[shortName];
                    if (aElement != null)
                    {
                        return (IAutosarReferrableObject)aElement;
                    }
                }
                if ((Introduction != null))
                {
                    aElement = ((IAutosarObject)Introduction)[shortName];
                    if (aElement != null)
                    {
                        return (IAutosarReferrableObject)aElement;
                    }
                }
                aElement = this.Annotations[shortName];
                if (aElement != null)
                {
                    return (IAutosarReferrableObject)aElement;
                }
                // The variation point is searched through its own indexer, after the annotations
                // and before the two reference collections.
                if ((VariationPoint != null))
                {
                    aElement = ((IAutosarObject)VariationPoint)[shortName];
                    if (aElement != null)
                    {
                        return (IAutosarReferrableObject)aElement;
                    }
                }
                // These lazy getters never return null, so no null check is needed before
                // indexing.
                aElement = this.FilterChains[shortName];
                if (aElement != null)
                {
                    return (IAutosarReferrableObject)aElement;
                }
                aElement = this.IdsmInstances[shortName];
                if (aElement != null)
                {
                    return (IAutosarReferrableObject)aElement;
                }
                // Null means no direct child and none of the single-valued children's indexers
                // gave a match.
                return null;
            }
        }
        /// <summary>
        /// Create a new instance of the IVariationPoint type.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // The factory builds the instance, and assigning it through the property sets its
            // parent. Any previous variation point is replaced without being deleted.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Implements the IAutosarObject.AcceptVisitor method.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped together with its whole subtree, and the visitor's level
            // is left untouched.
            if (IsDeleted)
            {
                return;
            }
            // This object is visited first. The level is then raised so that each child is checked
            // against MaxLevel one step deeper. For example, with MaxLevel 0 and CurrentLevel 0,
            // the level becomes 1, every check below fails, and no child is visited.
            visitor.Visit<SecurityEventContextMappingFunctionalCluster>(this, role);
            visitor.CurrentLevel++;

            // Visit this collection if appropriate
            if (visitor.CurrentLevel <= visitor.MaxLevel
                && ShortNameFragments.Count > 0)
            {
                ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }

            // Visit this element if appropriate
            if (visitor.CurrentLevel <= visitor.MaxLevel
                    && LongName != null)
            {
                ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            }

            // Visit this element if appropriate
            if (visitor.CurrentLevel <= visitor.MaxLevel
                    && Desc != null)
            {
                ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            }

            // Visit this element if appropriate
            if (visitor.CurrentLevel <= visitor.MaxLevel
                    && AdminData != null)
            {
                ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
            }

            // Visit this element if appropriate
            if (visitor.CurrentLevel <= visitor.MaxLevel
                    && Introduction != null)
            {
                ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            }

            // Visit this collection if appropriate
            if (visitor.CurrentLevel <= visitor.MaxLevel
                && Annotations.Count > 0)
            {
                ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            }

            // Visit this element if appropriate
            if (visitor.CurrentLevel <= visitor.MaxLevel
                    && VariationPoint != null)
            {
                ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }

            // Visit this collection if appropriate
            if (visitor.CurrentLevel <= visitor.MaxLevel
                && FilterChains.Count > 0)
            {
                ((IAutosarObjectBase)FilterChains).AcceptVisitor(visitor, "FilterChains");
            }

            // Visit this collection if appropriate
            if (visitor.CurrentLevel <= visitor.MaxLevel
                && IdsmInstances.Count > 0)
            {
                ((IAutosarObjectBase)IdsmInstances).AcceptVisitor(visitor, "IdsmInstances");
            }

            // Visit this collection if appropriate
            if (visitor.CurrentLevel <= visitor.MaxLevel
                && MappedSecurityEvents.Count > 0)
            {
                ((IAutosarObjectBase)MappedSecurityEvents).AcceptVisitor(visitor, "MappedSecurityEvents");
            }
            // Restoring the level lets the caller visit this object's siblings at the same depth.
            visitor.CurrentLevel--;
        }
        #endregion

        #region type descriptor
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Returns the type descriptor.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built once on first access and then shared by all instances
                // through GetTypeDescriptor.
                if (_typeDescriptor == null)
                {
                    // BaseTypeDescriptor chains to AutosarIdentifiableObject, which supplies the
                    // inherited properties, so only the five own properties are added below.
                    _typeDescriptor = new TypeDescriptor(typeof(SecurityEventContextMappingFunctionalCluster))
                    {
                        XsdName = "SECURITY-EVENT-CONTEXT-MAPPING-FUNCTIONAL-CLUSTER",
                        QualifiedName = "SecurityEventContextMappingFunctionalCluster",
                        Description = "This meta-class represents the ability to associate a collection of security events with an IdsM instance and with the executional context of a functional cluster in which this IdsM instance can receive reports for these security events. [LifeCycleStatus = CANDIDATE!!!]",
                        RecommendedPackage = "SecurityEventContextMappingFunctionalClusters",
                        BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor
                    };
                    // Sets the lower-case lifecycle value on the descriptor after the initializer
                    // has run.
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // Records every interface this type realises, by the descriptor of each
                    // interface's helper.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISecurityEventContextMappingFunctionalClusterHelper.TypeDescriptor);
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
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are reused from the interface helpers and looked up by
                    // name. These names match the cases handled in GetPropertyValue and
                    // SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISecurityEventContextMappingHelper.TypeDescriptor.PropertyDescriptors["FilterChains"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISecurityEventContextMappingHelper.TypeDescriptor.PropertyDescriptors["IdsmInstances"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISecurityEventContextMappingHelper.TypeDescriptor.PropertyDescriptors["MappedSecurityEvents"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISecurityEventContextMappingFunctionalClusterHelper.TypeDescriptor.PropertyDescriptors["AffectedFunctionalCluster"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the type descriptor.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Instance access to the shared static descriptor, so overriding callers get the same
            // object for every instance.
            return TypeDescriptor;
        }
        #endregion

        #region IMetaDataObject methods

        /// <summary>
        /// Gets the property value.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited properties are resolved by the base class first. When it sets found, its
            // result is returned even for a name this class also handles.
            object obj = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return obj;
            }
            // Collection names return the live collection, created on first read, so changes a
            // caller makes to it change this object.
            switch (propertyName)
            {
                case "VariationPoint":
                    found = true;
                    return VariationPoint;
                case "FilterChains":
                    found = true;
                    return FilterChains;
                case "IdsmInstances":
                    found = true;
                    return IdsmInstances;
                case "MappedSecurityEvents":
                    found = true;
                    return MappedSecurityEvents;
                case "AffectedFunctionalCluster":
                    found = true;
                    // Found is true even when the string is null, which tells a caller the
                    // property exists but has no value.
                    return AffectedFunctionalCluster;
            }
            // An unknown name sets found to false and returns null, which is how a caller tells it
            // apart from a known property whose value is null.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the property value.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class handles inherited names. Only when it reports false are this class's
            // own properties tried.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
                case "VariationPoint":
                    // The as cast yields null for a value of another type, so such a value clears
                    // the variation point instead of failing.
                    VariationPoint = value as IVariationPoint;
                    return true;
                case "FilterChains":
                    // The new values replace the old ones: the collection is cleared, then each
                    // item is added in turn. If the value is not the expected enumerable, the as
                    // cast gives null and the foreach throws a NullReferenceException after the
                    // collection has already been emptied.
                    FilterChains.Clear();
                    foreach ( var curVal in (value as IEnumerable<ISecurityEventFilterChainRefConditional> ))
                    {
                        FilterChains.Add(curVal);
                    }
                    return true;
                case "IdsmInstances":
                    // Same replace-by-clear-then-add pattern as for filter chains, with the same
                    // behaviour on a value of the wrong type.
                    IdsmInstances.Clear();
                    foreach ( var curVal in (value as IEnumerable<IIdsmInstanceRefConditional> ))
                    {
                        IdsmInstances.Add(curVal);
                    }
                    return true;
                case "MappedSecurityEvents":
                    // Same replacement pattern for the security event entries.
                    MappedSecurityEvents.Clear();
                    foreach ( var curVal in (value as IEnumerable<ISecurityEventContextProps> ))
                    {
                        MappedSecurityEvents.Add(curVal);
                    }
                    return true;
                case "AffectedFunctionalCluster":
                    // A value that is not a string stores null, which later leaves the element out
                    // of the XML.
                    AffectedFunctionalCluster = value as string;
                    return true;
                default:
                    // Returning false tells the caller the name belongs to neither this class nor
                    // its base.
                    return false;
            }
            return false;
        }
        #endregion

        #region IAutosarObject interface methods

        /// <summary>
        /// Implements the deletion of a child.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The target's own children are cleared first, by passing null, and it is then flagged
            // as deleted so AcceptVisitor skips it from then on.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
                // For a specific child, the method returns after the first branch that matches.
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
            {
                // Single-valued children are removed by setting their property to null.
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Clearing goes through the VariationPoint setter, which does not reset the removed
            // object's ParentElement.
            if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (FilterChains.Contains(objectToBeDeleted as ISecurityEventFilterChainRefConditional)))
            {
                ((IAutosarObjectBase)FilterChains).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (IdsmInstances.Contains(objectToBeDeleted as IIdsmInstanceRefConditional)))
            {
                ((IAutosarObjectBase)IdsmInstances).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (MappedSecurityEvents.Contains(objectToBeDeleted as ISecurityEventContextProps)))
            {
                ((IAutosarObjectBase)MappedSecurityEvents).DeleteChild(objectToBeDeleted);
                // This last branch returns both after clearing every child and after removing a
                // matched security event entry.
                return;
            }
            // Reached only for a non-null argument that is not a child. By then that argument has
            // already had its own children deleted and been flagged as deleted.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion


        #region IXmlFormat interface methods
        /// <summary>
        /// Implements the IXmlFormat.WriteAsXml method for child elements.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written first. The order below must stay in step with
            // ReadElementsFromXml, which accepts only this sequence.
            base.WriteElementsAsXml(xmlWriter);
            if (VariationPoint != null)
            {
                // Each child is wrapped in its AUTOSAR-namespace element, and the child's
                // WriteAsXml writes the content inside that element.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();  // VARIATION-POINT
            }
            // An empty collection is left out completely instead of being written as an empty
            // wrapper element.
            if (FilterChains.Count > 0)
            {
                xmlWriter.WriteStartElement("FILTER-CHAINS", XmlFormatHelpers.ArNamespaceUrl);
                // Each item is cast to the concrete class by the foreach, so an item of another
                // class implementing the interface would throw an InvalidCastException here.
                foreach(SecurityEventFilterChainRefConditional securityEventFilterChainRefConditionalElement in FilterChains)
                {
                    xmlWriter.WriteStartElement("SECURITY-EVENT-FILTER-CHAIN-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    securityEventFilterChainRefConditionalElement.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();  // SECURITY-EVENT-FILTER-CHAIN-REF-CONDITIONAL
                }
                xmlWriter.WriteEndElement();  // FILTER-CHAINS
            }
            if (IdsmInstances.Count > 0)
            {
                xmlWriter.WriteStartElement("IDSM-INSTANCES", XmlFormatHelpers.ArNamespaceUrl);
                foreach(IdsmInstanceRefConditional idsmInstanceRefConditionalElement in IdsmInstances)
                {
                    xmlWriter.WriteStartElement("IDSM-INSTANCE-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    idsmInstanceRefConditionalElement.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();  // IDSM-INSTANCE-REF-CONDITIONAL
                }
                xmlWriter.WriteEndElement();  // IDSM-INSTANCES
            }
            if (MappedSecurityEvents.Count > 0)
            {
                xmlWriter.WriteStartElement("MAPPED-SECURITY-EVENTS", XmlFormatHelpers.ArNamespaceUrl);
                // Entries are written in collection order, and the reader adds them back in the
                // same order.
                foreach(SecurityEventContextProps securityEventContextPropsElement in MappedSecurityEvents)
                {
                    xmlWriter.WriteStartElement("SECURITY-EVENT-CONTEXT-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                    securityEventContextPropsElement.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();  // SECURITY-EVENT-CONTEXT-PROPS
                }
                xmlWriter.WriteEndElement();  // MAPPED-SECURITY-EVENTS
            }
            // The field is checked rather than the property. A null string writes nothing, so
            // reading it back leaves the property null.
            if (_affectedFunctionalCluster != null)
            {
                xmlWriter.WriteStartElement("AFFECTED-FUNCTIONAL-CLUSTER", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.AffectedFunctionalCluster);
                xmlWriter.WriteEndElement(); // AFFECTED-FUNCTIONAL-CLUSTER;
            }
        }

        /// <summary>
        /// Implements the IXmlFormat.ReadFromXml method for child elements.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class reads the inherited elements. Each block below then tests the current
            // element name, so a missing optional element is skipped, while an element out of
            // sequence is not recognised here.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property, so this assignment stores the
                // same instance again before it reads its content.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // Moves past the node on which the child's ReadFromXml stopped, so the next block
                // starts on the following sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FILTER-CHAINS")
            {
                // A self-closing wrapper has no children and no end tag, so the inner loop is
                // skipped and the Read below moves past the element.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // The loop ends only on the wrapper's end tag, so every branch inside it has
                    // to move the reader forward.
                    while(!(xmlReader.NodeType == XmlNodeType.EndElement && (xmlReader.LocalName == "FILTER-CHAINS")))
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECURITY-EVENT-FILTER-CHAIN-REF-CONDITIONAL")
                        {
                            // AddNew creates an empty item already attached to the collection, and
                            // the item then fills itself from the reader.
                            var securityEventFilterChainRefConditionalElement = (IXmlFormat)FilterChains.AddNew();
                            securityEventFilterChainRefConditionalElement.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        // Any other node inside the wrapper is passed to the shared handler, named
                        // with the wrapper, instead of being read as an item.
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FILTER-CHAINS");
                    }
                }
                // Moves past either the wrapper's end tag or the self-closing wrapper.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IDSM-INSTANCES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while(!(xmlReader.NodeType == XmlNodeType.EndElement && (xmlReader.LocalName == "IDSM-INSTANCES")))
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IDSM-INSTANCE-REF-CONDITIONAL")
                        {
                            // Items are appended in document order, so IdsmInstances keeps the
                            // order found in the XML.
                            var idsmInstanceRefConditionalElement = (IXmlFormat)IdsmInstances.AddNew();
                            idsmInstanceRefConditionalElement.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "IDSM-INSTANCES");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAPPED-SECURITY-EVENTS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while(!(xmlReader.NodeType == XmlNodeType.EndElement && (xmlReader.LocalName == "MAPPED-SECURITY-EVENTS")))
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECURITY-EVENT-CONTEXT-PROPS")
                        {
                            // Unlike the other two collections, this one is called with an
                            // explicit null argument.
                            var securityEventContextPropsElement = (IXmlFormat)MappedSecurityEvents.AddNew(null);
                            securityEventContextPropsElement.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MAPPED-SECURITY-EVENTS");
                    }
                }
                // Leaves the reader on the node after the security event wrapper, which may be the
                // cluster name element.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AFFECTED-FUNCTIONAL-CLUSTER")
            {
                // An empty element leaves the property unchanged instead of setting it to null or
                // to an empty string.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "AFFECTED-FUNCTIONAL-CLUSTER");
                    // ReadContentAsString reads the text and stops on the closing tag, and the
                    // Read below then moves past that tag.
                    this.AffectedFunctionalCluster = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
                // The cluster name is the last element this class reads, so nothing further is
                // checked after it.
                return;
            }
        }
        #endregion
    }  // class SecurityEventContextMappingFunctionalCluster
}  // namespace
