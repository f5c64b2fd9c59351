/*
 * Holds a set of classic platform software cluster mappings as a node in an AUTOSAR object tree.
 * The node has an optional variation point and two owned mapping collections. One indexer, one
 * visitor pass, one reflective get/set pair and one delete routine each cover the inherited
 * members (short name fragments, long name, description, admin data, introduction, annotations)
 * and the node's own members in the same fixed order. XML writing and reading also follow that
 * order: inherited elements first, then VARIATION-POINT, then the resource-mapping wrapper, then
 * the cluster-mapping wrapper. The static type descriptor gives reflective callers the same member
 * names that the string switches below accept.
 */
using System;
using System.Xml;
using System.Linq;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Inherits identity, naming and documentation members from AutosarIdentifiableObject and adds
    /// the variation point and the two mapping collections.
    /// </summary>
    public class TdCpSoftwareClusterMappingSet :
        AutosarIdentifiableObject,
        ITdCpSoftwareClusterMappingSet,
        GalroDorElement,
        GalroDorPackage_Element,
        IHasVariationPoint
    {
    
        /// <summary>
        /// Backing field for VariationPoint; it stays null until a variation point is assigned,
        /// created or read from XML.
        /// </summary>
        private IVariationPoint _variationPoint;

        /// <summary>
        /// Created on first access by the TdCpSoftwareClusterResourceToTdMappings getter, with this
        /// object passed in as the collection's owner.
        /// </summary>
        private ITdCpSoftwareClusterResourceMappingCollection _tdCpSoftwareClusterResourceToTdMappings;

        private ITdCpSoftwareClusterMappingCollection _tdCpSoftwareClusterToTdMappings;

        /// <summary>
        /// Shared by every instance and built once, on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public TdCpSoftwareClusterMappingSet()
            : base()
        {
         // no code
        }

        /// <summary>
        /// Passes the parent to the base so that the new object is attached to an existing tree.
        /// </summary>
        public TdCpSoftwareClusterMappingSet(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public TdCpSoftwareClusterMappingSet(string shortName)
            : base(shortName)
        {
         // no code
        }

        #region Properties

        /// <summary>
        /// Gets or sets the variation point.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // The field is stored before the back-link is set. Assigning null clears the field
                // but leaves the old variation point's ParentElement unchanged.
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Gets the collection of all t d cp software cluster resource mappings.
        /// </summary>
        public ITdCpSoftwareClusterResourceMappingCollection TdCpSoftwareClusterResourceToTdMappings
        {
            get
            {
                // Lazy creation means any read of this property, including Count checks in
                // AcceptVisitor, DeleteChild and WriteElementsAsXml, allocates the collection.
                if (_tdCpSoftwareClusterResourceToTdMappings == null)
                {
                    _tdCpSoftwareClusterResourceToTdMappings = new TdCpSoftwareClusterResourceMappingCollection(this);
                }
                return _tdCpSoftwareClusterResourceToTdMappings;
            }
        }
        /// <summary>
        /// Gets the collection of all t d cp software cluster mappings.
        /// </summary>
        public ITdCpSoftwareClusterMappingCollection TdCpSoftwareClusterToTdMappings
        {
            get
            {
                if (_tdCpSoftwareClusterToTdMappings == null)
                {
                    _tdCpSoftwareClusterToTdMappings = new TdCpSoftwareClusterMappingCollection(this);
                }
                return _tdCpSoftwareClusterToTdMappings;
            }
        }

        /// <summary>
        /// Gets the child element for the given short name.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Looks in the two mapping collections first, then Desc, AdminData, Introduction,
                // Annotations and VariationPoint, and returns the first non-null hit. If two
                // children share a short name, the one found earlier wins, so a resource mapping
                // hides a cluster mapping with the same name.
                IAutosarReferrableObject elem = TdCpSoftwareClusterResourceToTdMappings[shortName];
                if (elem != null) return elem;
                elem = TdCpSoftwareClusterToTdMappings[shortName];
                if (elem != null) return elem;

                if(Desc != null)
                {
                    elem = Desc[shortName];
                    if (elem != null) return elem;
                }
                if (AdminData != null)
                {
                    elem = AdminData[shortName];
                    if (elem != null) return elem;
                }
        
                if(Introduction != null)
                {
                    elem = Introduction[shortName];
                    if (elem != null) return elem;
                }
                // Annotations is read without a null check, unlike the optional single-valued
                // members above it.
                elem = Annotations[shortName];
                if (elem != null) return elem;
        
                if (VariationPoint != null)
                {
                    elem = VariationPoint[shortName];
                    if (elem != null) return elem;
                }
                // Returns null when no child matches; the indexer does not throw.
                return null;
            }
        }

        #endregion

        /// <summary>
        /// Assigns through the VariationPoint setter, so the factory-made object gets this as its
        /// ParentElement before it is returned.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Extension of AutosarObjectBase.AcceptVisitor to support visitation of aggregated child objects.
        /// </summary>
        /// <param name="visitor">The visitor to accept.</param>
        /// <param name="role">The role.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        { 
            // A deleted node is neither visited nor descended into, so its whole subtree drops out
            // of the traversal.
            if (IsDeleted)
                return;

            // The node is visited at the current level, and the level is then raised once for all
            // of its children. For example, if the visitor starts at CurrentLevel 0 with MaxLevel
            // 0, the increment gives 1, every guard below fails, and only this node is visited.
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            
            // Each child is guarded by the level check and by a presence test (non-null or Count >
            // 0), so absent or empty members are never visited.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
                LongName.AcceptVisitor(visitor, "LongName");
            
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
                Desc.AcceptVisitor(visitor, "Desc");
            
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
                AdminData.AcceptVisitor(visitor, "AdminData");
            
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
                Introduction.AcceptVisitor(visitor, "Introduction");
            
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
                Annotations.AcceptVisitor(visitor, "Annotations");
            
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            
            // The two mapping collections come last, after all inherited members and the variation
            // point, matching their order in the XML output.
            if (visitor.CurrentLevel <= visitor.MaxLevel && TdCpSoftwareClusterResourceToTdMappings.Count > 0)
                TdCpSoftwareClusterResourceToTdMappings.AcceptVisitor(visitor, "TdCpSoftwareClusterResourceToTdMappings");

            if (visitor.CurrentLevel <= visitor.MaxLevel && TdCpSoftwareClusterToTdMappings.Count > 0)
                TdCpSoftwareClusterToTdMappings.AcceptVisitor(visitor, "TdCpSoftwareClusterToTdMappings");
            
            // Restores the level so that siblings visited after this node see the same depth as
            // this node did.
            visitor.CurrentLevel--;
        }

        #region Meta description

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first access and cached in the static field; later calls return the
                // same descriptor.
                if(_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(TdCpSoftwareClusterMappingSet));
                    // XsdName is the element tag used for this type in AUTOSAR XML, while
                    // QualifiedName is the model class name.
                    _typeDescriptor.XsdName = "TD-CP-SOFTWARE-CLUSTER-MAPPING-SET";
                    _typeDescriptor.QualifiedName = "TDCpSoftwareClusterMappingSet";
                    _typeDescriptor.Description = "This is used to gather of classic platform software cluster mappings.";
                    _typeDescriptor.RecommendedPackage = "TimingExtensions";
                    // Links to the base class descriptor so that inherited properties can be
                    // resolved through the base chain.
                    _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Lists every interface the class realises, including the interfaces inherited
                    // through the identifiable hierarchy, each by its helper's shared descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITdCpSoftwareClusterMappingSetHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // The property descriptors are taken by name from the interface helpers rather
                    // than newly created, so they are the same instances the interfaces expose.
                    // These three names are the ones GetPropertyValue and SetPropertyValue handle
                    // locally.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITdCpSoftwareClusterMappingSetHelper.TypeDescriptor.PropertyDescriptors["TdCpSoftwareClusterResourceToTdMappings"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITdCpSoftwareClusterMappingSetHelper.TypeDescriptor.PropertyDescriptors["TdCpSoftwareClusterToTdMappings"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Instance access to the shared static descriptor, for code that holds only an object
        /// reference.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion Meta description

        #region IAutosarObject
        /// <summary>
        /// Gets the Autosar property given by its name.
        /// </summary>
        /// <param name="propertyName">Name of the Autosar property.</param>
        /// <param name="found">Returns true if the property with the given name is available, otherwise false.</param>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            //searching in base classes
            object value = base.GetPropertyValue(propertyName, ref found);
            // Base class properties are checked first, so a base property with the same name would
            // take precedence over the names tested here.
            if (found) return value;
            
            if (propertyName == "VariationPoint")
            {
                found = true;
                // Returns the current value, which may be null; found is still true because the
                // property exists.
                return VariationPoint;
            }

            if (propertyName == "TdCpSoftwareClusterResourceToTdMappings")
            {
                found = true;
                // Reading a collection property through this path also creates the collection if
                // it does not exist yet.
                return TdCpSoftwareClusterResourceToTdMappings;
            }
            if (propertyName == "TdCpSoftwareClusterToTdMappings")
            {
                found = true;
                return TdCpSoftwareClusterToTdMappings;
            }
        
            // An unknown name gives found false and a null result, so callers must use found to
            // tell a missing property apart from a null value.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the Autosar property with the given name.
        /// </summary>
        /// <param name="propertyName">The Autosar property name.</param>
        /// <param name="value">The new value of the property.</param>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Returns true as soon as the base handles the name, and the local names are then not
            // checked.
            if (base.SetPropertyValue(propertyName, value))
            {// found in base class
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                // The value is cast with as, so a value of another type is stored as null and
                // clears the variation point, and true is still returned.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "TdCpSoftwareClusterResourceToTdMappings")
            {
                // Replaces the collection contents instead of merging: the collection is cleared
                // first, then every item from the given sequence is added in order.
                TdCpSoftwareClusterResourceToTdMappings.Clear();
                foreach (var item in (value as IEnumerable<ITdCpSoftwareClusterResourceMapping>))
                {
                    TdCpSoftwareClusterResourceToTdMappings.Add(item);
                }
                return true;
            }
            if (propertyName == "TdCpSoftwareClusterToTdMappings")
            {
                TdCpSoftwareClusterToTdMappings.Clear();
                foreach (var item in (value as IEnumerable<ITdCpSoftwareClusterMapping>))
                {
                    TdCpSoftwareClusterToTdMappings.Add(item);
                }
                return true;
            }
        
            return false;
        }
        #endregion

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
        
            // The target's own children are deleted first by passing null to its DeleteChild, and
            // the target is then flagged as deleted, all before this object checks which of its
            // members holds it.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            // The as casts turn objects of other types into null for the Contains checks, so a
            // non-matching type simply fails that branch and the search moves on.
            if (objectToBeDeleted == null || TdCpSoftwareClusterResourceToTdMappings.Contains(objectToBeDeleted as ITdCpSoftwareClusterResourceMapping))
            {
                TdCpSoftwareClusterResourceToTdMappings.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || TdCpSoftwareClusterToTdMappings.Contains(objectToBeDeleted as ITdCpSoftwareClusterMapping))
            {
                TdCpSoftwareClusterToTdMappings.DeleteChild(objectToBeDeleted);
                // This branch returns for both a null argument and a match, which ends a
                // delete-everything pass.
                return;
            }
        
            // Reached only for a non-null object that no member holds.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #region Xml Format
        
        /// <summary>
        /// Writes the member elements to Xml.
        /// </summary>
        /// <param name="xmlWriter">The xml writer.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        { 
            // Base elements are written first, because the reader below expects the same element
            // order.
            base.WriteElementsAsXml(xmlWriter);
        // An absent variation point writes nothing, not an empty element.
        if(VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
                            // Empty collections write no wrapper element at all. Each item is
                            // wrapped in its own TD-CP-SOFTWARE-CLUSTER-RESOURCE-MAPPING element,
                            // and the item writes only its content.
                            if (TdCpSoftwareClusterResourceToTdMappings.Count > 0)
            {
                xmlWriter.WriteStartElement("TD-CP-SOFTWARE-CLUSTER-RESOURCE-TO-TD-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (TdCpSoftwareClusterResourceMapping tdCpSoftwareClusterResourceToTdMapping in TdCpSoftwareClusterResourceToTdMappings)
                {
                    xmlWriter.WriteStartElement("TD-CP-SOFTWARE-CLUSTER-RESOURCE-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                    tdCpSoftwareClusterResourceToTdMapping.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
                            // Same wrapper scheme as above, with TD-CP-SOFTWARE-CLUSTER-MAPPING
                            // for each item.
                            if (TdCpSoftwareClusterToTdMappings.Count > 0)
            {
                xmlWriter.WriteStartElement("TD-CP-SOFTWARE-CLUSTER-TO-TD-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (TdCpSoftwareClusterMapping tdCpSoftwareClusterToTdMapping in TdCpSoftwareClusterToTdMappings)
                {
                    xmlWriter.WriteStartElement("TD-CP-SOFTWARE-CLUSTER-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                    tdCpSoftwareClusterToTdMapping.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the member elements from a given Xml node.
        /// </summary>
        /// <param name="xmlReader">The xml reader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Expects the base to leave the reader on the first node after the inherited elements.
            // Each branch below tests only the current node, so the elements must arrive in the
            // written order, and any that are missing are just skipped.
            base.ReadElementsFromXml(xmlReader);
        
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // The new variation point is attached to this object before it reads its own
                // content. The Read afterwards steps past the element it consumed.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-CP-SOFTWARE-CLUSTER-RESOURCE-TO-TD-MAPPINGS")
            {
                // For a self-closing wrapper the loop is skipped, and the single Read after the
                // block moves past it, so the collection stays empty.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); //move to next element inside TD-CP-SOFTWARE-CLUSTER-RESOURCE-TO-TD-MAPPINGS
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-CP-SOFTWARE-CLUSTER-RESOURCE-MAPPING")
                        {
                            // A new item is added to the owned collection before it reads itself,
                            // so its parent is already set while it parses. The following Read
                            // moves to the next sibling or to the wrapper's end tag.
                            TdCpSoftwareClusterResourceToTdMappings.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read(); // move to next xml node after TD-CP-SOFTWARE-CLUSTER-RESOURCE-MAPPING
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "TD-CP-SOFTWARE-CLUSTER-RESOURCE-TO-TD-MAPPINGS"))
                        {
                            // The loop ends only on the wrapper's own end tag, and the reader is
                            // left on that tag.
                            break; //end of TD-CP-SOFTWARE-CLUSTER-RESOURCE-TO-TD-MAPPINGS
                        }
                        else
                        {
                            // Any other node inside the wrapper, such as an unknown element, is
                            // passed to the shared handler together with this object and the
                            // wrapper name. The loop depends on that handler to move the reader
                            // forward.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TD-CP-SOFTWARE-CLUSTER-RESOURCE-TO-TD-MAPPINGS");
                        }          
                    }
                }
                // Moves from the wrapper's end tag, or from the self-closing wrapper, to the next
                // node, ready for the cluster-mapping check.
                xmlReader.Read(); // move to next xml node ( after TD-CP-SOFTWARE-CLUSTER-RESOURCE-TO-TD-MAPPINGS  or if empty element into)
            }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-CP-SOFTWARE-CLUSTER-TO-TD-MAPPINGS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); //move to next element inside TD-CP-SOFTWARE-CLUSTER-TO-TD-MAPPINGS
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-CP-SOFTWARE-CLUSTER-MAPPING")
                        {
                            // Same pattern as the resource mappings: the item is created in the
                            // collection, it reads itself, and the reader then advances past it.
                            TdCpSoftwareClusterToTdMappings.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read(); // move to next xml node after TD-CP-SOFTWARE-CLUSTER-MAPPING
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "TD-CP-SOFTWARE-CLUSTER-TO-TD-MAPPINGS"))
                        {
                            break; //end of TD-CP-SOFTWARE-CLUSTER-TO-TD-MAPPINGS
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TD-CP-SOFTWARE-CLUSTER-TO-TD-MAPPINGS");
                        }          
                    }
                }
                // Leaves the reader just after this element's last member for the caller.
                xmlReader.Read(); // move to next xml node ( after TD-CP-SOFTWARE-CLUSTER-TO-TD-MAPPINGS  or if empty element into)
            }
        }
        #endregion

    }
}
