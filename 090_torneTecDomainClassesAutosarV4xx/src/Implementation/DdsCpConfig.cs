/*
 * Models a configuration element that owns a list of DDS domains, a list of QoS profiles and an
 * optional variation point, on top of the identifiable-object base. The two lists are created on
 * first access with this object as their owner, and the variation point setter links the assigned
 * object back to this one. Name lookup, visitor traversal, reflective get and set, child deletion
 * and XML writing and reading all work over these same members plus the base parts. XML writing
 * and reading use one fixed order: base elements, variation point, domains, QoS profiles. Reading
 * depends on that order, because it checks for each element once, in turn. Type metadata is built
 * once into a static descriptor that every instance shares.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    ///<summary>
    ///Collection of DDS definitions.
    /// [LifeCycleStatus = CANDIDATE!!!]
    ///</summary>
    public class DdsCpConfig : AutosarIdentifiableObject, IDdsCpConfig
    {
    #region Private Fields

        /// <summary>
        /// Optional; within this class it is assigned only through the VariationPoint setter, which
        /// keeps the parent link.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Created by the DdsDomains getter with this object as owner; it stays null until that
        /// getter is first read, which the indexer, the visitor and the XML writer all do.
        /// </summary>
        private IDdsCpDomainCollection _ddsDomains;
        private IDdsCpQosProfileCollection _ddsQosProfiles;
        /// <summary>
        /// Static cache for TypeDescriptor, shared by all instances and filled on first access.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
    #endregion

    #region Constructors

        public DdsCpConfig() : base()
        {
        }

        public DdsCpConfig(IAutosarObjectBase parent) : base(parent)
        {
        }

        public DdsCpConfig(string shortName) : base(shortName)
        {
        }
    #endregion

    #region Public properties

        #region IHasVariationPoint
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                _variationPoint = value;
                // A null value only clears the field and leaves the previous object's parent link
                // untouched. A non-null value is reparented to this object, so a variation point
                // taken from another element afterwards reports this one as its parent.
                if(value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        #endregion
    
        /// <summary>
        /// Never returns null: the first read creates an empty collection owned by this object, so
        /// callers can add to it directly.
        /// </summary>
        public IDdsCpDomainCollection DdsDomains
        {
            get
            {
                if(_ddsDomains == null)
                {
                    _ddsDomains = new DdsCpDomainCollection(this);
                }
                return _ddsDomains;
            }
        }
        
        public IDdsCpQosProfileCollection DdsQosProfiles
        {
            get
            {
                if(_ddsQosProfiles == null)
                {
                    _ddsQosProfiles = new DdsCpQosProfileCollection(this);
                }
                return _ddsQosProfiles;
            }
        }
    #endregion


    #region IAutosarObject

        /// <summary>
        /// Returns the first child that matches the short name, or null if none matches. The search
        /// order is domains, QoS profiles, Desc, AdminData, Introduction, annotations and finally
        /// the variation point. If a domain and a QoS profile share a short name, the domain wins.
        /// Reading DdsDomains and DdsQosProfiles here creates their empty collections if they did
        /// not exist yet.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject element = null;
                // Deep search
                // Try to find it in the list of child objects, if there are any
                element = DdsDomains[shortName];
                if(element != null)
                {
                    return element;
                }
                element = DdsQosProfiles[shortName];
                if(element != null)
                {
                    return element;
                }
                if(Desc != null)
                {
                    element = Desc[shortName];
                    if(element != null)
                    {
                        return element;
                    }
                }
                if(AdminData != null)
                {
                    element = AdminData[shortName];
                    if(element != null)
                    {
                        return element;
                    }
                }
                if(Introduction != null)
                {
                    element = Introduction[shortName];
                    if(element != null)
                    {
                        return element;
                    }
                }
                element = Annotations[shortName];
                if(element != null)
                {
                    return element;
                }
                if(VariationPoint != null)
                {
                    element = VariationPoint[shortName];
                    if(element != null)
                    {
                        return element;
                    }
                }
                // Not found
                return null;
            }
        }


    #endregion


    #region Public methods

    #region IHasVariationPoint

        /// <summary>
        /// Builds a new variation point through the factory and stores it through the property
        /// setter, which makes this object its parent and replaces any previous one. Returns the
        /// stored object.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
    #endregion
    #endregion


    #region IAutosarObject

        /// <summary>
        /// Visits this object first, then its children one level deeper, in the order base parts,
        /// variation point, domains, QoS profiles, passing each property name as the role. A
        /// deleted object is skipped together with its whole subtree.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted) { return; }
            visitor.Visit(this, role);

            // Children are visited at CurrentLevel + 1, and each one only while that level is
            // within MaxLevel. For example, with CurrentLevel 0 on entry and MaxLevel 0, the level
            // becomes 1 and only this object itself is visited. Null parts and empty collections
            // are skipped.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            { if (ShortNameFragments.Count > 0) { ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments"); } }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            { if (LongName != null) { LongName.AcceptVisitor(visitor, "LongName"); } }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            { if (Desc != null) { Desc.AcceptVisitor(visitor, "Desc"); } }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            { if (AdminData != null) { AdminData.AcceptVisitor(visitor, "AdminData"); } }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            { if (Introduction != null) { Introduction.AcceptVisitor(visitor, "Introduction"); } }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            { if (Annotations.Count > 0) { Annotations.AcceptVisitor(visitor, "Annotations"); } }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            { if (VariationPoint != null) { VariationPoint.AcceptVisitor(visitor, "VariationPoint"); } }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            { if (DdsDomains.Count > 0) { DdsDomains.AcceptVisitor(visitor, "DdsDomains"); } }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            { if (DdsQosProfiles.Count > 0) { DdsQosProfiles.AcceptVisitor(visitor, "DdsQosProfiles"); } }

            // Restores the level, so siblings visited after this object see the same depth it did.
            visitor.CurrentLevel--;
        }
        /// <summary>
        /// Built on first access and then cached. It sets the XML name and metadata, chains to the
        /// base descriptor and lists every interface the class realizes. It then adds this class's
        /// three property descriptors, taken by name from the interface helper descriptors.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if(_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DdsCpConfig));
                    _typeDescriptor.XsdName = "DDS-CP-CONFIG";
                    _typeDescriptor.QualifiedName = "DdsCpConfig";
                    _typeDescriptor.Description = "Collection of DDS definitions. [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.RecommendedPackage = "DdsCpConfigs";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsCpConfigHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // These lookups expect the helper descriptors to contain entries named
                    // VariationPoint, DdsDomains and DdsQosProfiles.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDdsCpConfigHelper.TypeDescriptor.PropertyDescriptors["DdsDomains"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDdsCpConfigHelper.TypeDescriptor.PropertyDescriptors["DdsQosProfiles"]);
                }
                return _typeDescriptor;
            }
        }
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        /// <summary>
        /// Asks the base first, so base properties take precedence. It then matches the three names
        /// of this class exactly and case-sensitively. For an unknown name, found is set to false
        /// and null is returned. Asking for a collection creates it if needed.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object ret = base.GetPropertyValue(propertyName, ref found);
            if(found) { return ret; }

            if(propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            if(propertyName == "DdsDomains")
            {
                found = true;
                return DdsDomains;
            }
            if(propertyName == "DdsQosProfiles")
            {
                found = true;
                return DdsQosProfiles;
            }
            found = false;
            return default(object);
        }
        /// <summary>
        /// Returns true when the base or this class handled the name, and false for an unknown
        /// name. VariationPoint is assigned with an as cast, so a value of another type stores null
        /// and still returns true.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if(base.SetPropertyValue(propertyName, value)) { return true; }


            if(propertyName == "VariationPoint")
            {
                VariationPoint = value as IVariationPoint;
                return true;
            }
            // A value that is not the expected sequence type makes the cast null and the foreach
            // throws after Clear has emptied the collection.
            if(propertyName == "DdsDomains")
            {
                // Replaces rather than merges: the existing domains are removed before the new
                // ones are added in sequence order.
                DdsDomains.Clear();
                foreach(IDdsCpDomain item in value as IEnumerable<IDdsCpDomain>)
                {
                    DdsDomains.Add(item);
                }
                return true;
            }
            if(propertyName == "DdsQosProfiles")
            {
                // Same replace-all scheme as for domains, applied to the QoS profiles.
                DdsQosProfiles.Clear();
                foreach(IDdsCpQosProfile item in value as IEnumerable<IDdsCpQosProfile>)
                {
                    DdsQosProfiles.Add(item);
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Given a child, it first calls that child's DeleteChild with null to clear the child's
        /// own parts, then marks the child deleted. It then removes the child from whichever slot
        /// holds it and returns, or throws ArgumentOutOfRangeException if no slot holds it. Given
        /// null, every branch runs without returning early: each single part is set to null and
        /// each collection's DeleteChild is called with null.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // For a non-null object each branch returns right after a match, so the object is
            // removed only from the first slot that holds it.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) { ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || LongName == objectToBeDeleted) { LongName = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Desc == objectToBeDeleted) { Desc = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted) { AdminData = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted) { Introduction = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation)) { Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted) { VariationPoint = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || DdsDomains.Contains(objectToBeDeleted as IDdsCpDomain)) { DdsDomains.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            // This last branch returns for both null and non-null input, so null never reaches the
            // throw below.
            if (objectToBeDeleted == null || DdsQosProfiles.Contains(objectToBeDeleted as IDdsCpQosProfile)) { DdsQosProfiles.DeleteChild(objectToBeDeleted); return; }
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        /// <summary>
        /// Writes the base elements, then VARIATION-POINT, DDS-DOMAINS and DDS-QOS-PROFILES, the
        /// order ReadElementsFromXml expects. A null variation point and empty collections produce
        /// no element at all. The list wrapper and per-item element names are written here, while
        /// each item writes only its content.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if(VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if(DdsDomains.Count > 0)
            {
                xmlWriter.WriteStartElement("DDS-DOMAINS", XmlFormatHelpers.ArNamespaceUrl);
                // The foreach casts each item to the concrete class, so an item of another class
                // that implements the interface raises InvalidCastException.
                foreach(DdsCpDomain element in DdsDomains)
                {
                    xmlWriter.WriteStartElement("DDS-CP-DOMAIN", XmlFormatHelpers.ArNamespaceUrl);
                    element.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if(DdsQosProfiles.Count > 0)
            {
                xmlWriter.WriteStartElement("DDS-QOS-PROFILES", XmlFormatHelpers.ArNamespaceUrl);
                foreach(DdsCpQosProfile element in DdsQosProfiles)
                {
                    xmlWriter.WriteStartElement("DDS-CP-QOS-PROFILE", XmlFormatHelpers.ArNamespaceUrl);
                    element.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }
        /// <summary>
        /// Expects the base read to leave the reader on the first element after the base content.
        /// Each optional element is tested only once, in write order, so an element that appears
        /// out of order is not consumed here. After each part the reader is moved past it, so the
        /// next test sees the following sibling.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // The setter parents the new variation point before its content is read into it,
                // and the Read after it steps past the element just read.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DDS-DOMAINS")
            {
                // An empty-element DDS-DOMAINS tag has no end tag, so the loop is skipped and the
                // single Read below moves past it. Otherwise the loop runs until the DDS-DOMAINS
                // end tag, and that same Read moves past the end tag.
                if( ! xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while(true)
                    {
                        // Each DDS-CP-DOMAIN gets a new domain created through the collection, and
                        // its content is read into that domain.
                        if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DDS-CP-DOMAIN")
                        {
                            ((IXmlFormat)DdsDomains.AddNew(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DDS-DOMAINS")
                        {
                            break;
                        }
                        else
                        {
                            // Any other node inside the list goes to the shared handler, along
                            // with this object and the list name. The loop relies on that handler
                            // moving the reader forward; otherwise it would not end.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DDS-DOMAINS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DDS-QOS-PROFILES")
            {
                // Same scheme as DDS-DOMAINS: an empty element is passed over directly, otherwise
                // profiles are read until the matching end tag.
                if( ! xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while(true)
                    {
                        if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DDS-CP-QOS-PROFILE")
                        {
                            ((IXmlFormat)DdsQosProfiles.AddNew(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DDS-QOS-PROFILES")
                        {
                            break;
                        }
                        else
                        {
                            // Unexpected nodes among the profiles go to the same handler, which
                            // must advance the reader for the loop to end.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DDS-QOS-PROFILES");
                        }
                    }
                }
                xmlReader.Read();
            }
        }
    #endregion

    }
}
