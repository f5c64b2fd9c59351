/*
 * SwcToImplMapping is an identifiable model element that links instances of a software component
 * to one implementation. It holds a reference to that implementation, a collection of component
 * instance references, and an optional variation point. The reference and the collection are
 * created on first read and so are never null, while the variation point stays null until it is
 * set. Each child is reached through five paths: lookup by short name, visitor traversal, property
 * access by name, deletion, and XML read and write. The property and XML paths call the base class
 * before handling this class's own three members. Reading expects the elements in the same fixed
 * order that writing produces: implementation ref, then instance refs, then variation point.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class SwcToImplMapping : AutosarIdentifiableObject, ISwcToImplMapping
    {
        #region Construction and Destruction

        public SwcToImplMapping() : base() { }

        public SwcToImplMapping(IAutosarObjectBase parent) : base(parent) { }

        public SwcToImplMapping(String shortName) : base(shortName) { }

        #endregion


        #region Child Elements

        /// <summary>
        /// Created on first read with this mapping as its parent, so the getter never returns null;
        /// code elsewhere that needs to know whether a reference is really present tests TargetPath
        /// instead.
        /// </summary>
        public ISwcImplementationObjectRef ComponentImplementationRef
        {
            get
            {
                if (_componentImplementationRef == null)
                {
                    _componentImplementationRef = (ISwcImplementationObjectRef)new SwcImplementationObjectRef(this);
                                    }
                return _componentImplementationRef;
            }
        }
        private ISwcImplementationObjectRef _componentImplementationRef;

        /// <summary>
        /// Created empty on first read with this mapping as parent, so callers test Count rather
        /// than null.
        /// </summary>
        public IComponentInSystemInstanceRefCollection ComponentIrefs
        {
            get
            {
                if (_componentIrefs == null)
                {
                    _componentIrefs = (IComponentInSystemInstanceRefCollection)new ComponentInSystemInstanceRefCollection(this);
                                    }
                return _componentIrefs;
            }
        }
        private IComponentInSystemInstanceRefCollection _componentIrefs;

        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // Assigning null only detaches the object from this property; the parent of the
                // object that was previously held is left unchanged.
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        private IVariationPoint _variationPoint;
        
        #endregion


        #region Handling of Model Elements

        /// <summary>
        /// Searches Desc, AdminData, Introduction, Annotations and VariationPoint in that order and
        /// returns the first non-null match, or null. ShortNameFragments, LongName,
        /// ComponentImplementationRef and ComponentIrefs are not searched.
        /// </summary>
        public override IAutosarReferrableObject this[String shortName]
        {
            get
            {
                IAutosarReferrableObject referrableObject;
                if (Desc != null)
                {
                    referrableObject = Desc[shortName];
                    if (referrableObject != null)
                    {
                        return referrableObject;
                    }
                }
                if (AdminData != null)
                {
                    referrableObject = AdminData[shortName];
                    if (referrableObject != null)
                    {
                        return referrableObject;
                    }
                }
                if (Introduction != null)
                {
                    referrableObject = Introduction[shortName];
                    if (referrableObject != null)
                    {
                        return referrableObject;
                    }
                }
                referrableObject = Annotations[shortName];
                if (referrableObject != null)
                {
                    return referrableObject;
                }
                if (VariationPoint != null)
                {
                    referrableObject = VariationPoint[shortName];
                    if (referrableObject != null)
                    {
                        return referrableObject;
                    }
                }
                return null;
            }
        }

        #endregion


        #region Factory Methods

        /// <summary>
        /// Replaces any existing variation point with a new one from the factory; the property
        /// setter makes this mapping its parent.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        #endregion


        #region IAutosarObject Members

        /// <summary>
        /// A deleted object is skipped together with its whole subtree. The node itself is visited
        /// first, then the level is raised, and each child is entered only while the raised level
        /// is at most MaxLevel. For example, with MaxLevel 0 the level becomes 1, so no children
        /// are visited. The decrement at the end restores the level for sibling nodes.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, String role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);

            visitor.CurrentLevel++;

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
            {
                ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
            {
                ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
            {
                ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null))
            {
                ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
            {
                ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
            {
                ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            }
            // Reading ComponentImplementationRef creates it if it is missing, so this test always
            // passes and a visit materializes the reference.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ComponentImplementationRef != null))
            {
                ((IAutosarObjectBase)ComponentImplementationRef).AcceptVisitor(visitor, "ComponentImplementationRef");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ComponentIrefs.Count > 0))
            {
                ((IAutosarObjectBase)ComponentIrefs).AcceptVisitor(visitor, "ComponentIrefs");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null))
            {
                ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }

            visitor.CurrentLevel--;
        }

        #endregion


        #region IAutosarObjectBase Members

        /// <summary>
        /// Built once and then cached in a static field. It names the XML tag, the base descriptor,
        /// every realized interface, and the three own property descriptors, each taken from the
        /// matching interface helper.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SwcToImplMapping));
                    _typeDescriptor.XsdName = "SWC-TO-IMPL-MAPPING";
                    _typeDescriptor.QualifiedName = "SwcToImplMapping";
                    _typeDescriptor.Description = "Map instances of an AtomicSwComponentType to a specific Implementation.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwcToImplMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(ISwcToImplMappingHelper.TypeDescriptor.PropertyDescriptors["ComponentImplementationRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISwcToImplMappingHelper.TypeDescriptor.PropertyDescriptors["ComponentIrefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }
        private static ITypeDescriptor _typeDescriptor;

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        
        /// <summary>
        /// The base class is asked first, so inherited names take precedence. found is set to true
        /// only for the three own names. The reference and the collection come back as lazily
        /// created objects, never null.
        /// </summary>
        public override object GetPropertyValue(String propertyName, ref Boolean found)
        {
            object propertyValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return propertyValue;
            }

            if (propertyName == "ComponentImplementationRef")
            {
                found = true;
                return this.ComponentImplementationRef;
            }
            if (propertyName == "ComponentIrefs")
            {
                found = true;
                return this.ComponentIrefs;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// The base class is tried first. A true result means the name was handled here; false
        /// means the name is unknown.
        /// </summary>
        public override Boolean SetPropertyValue(String propertyName, Object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "ComponentImplementationRef")
            {
                // The reference has no setter and can only be changed through the object its
                // getter returns, so setting it by name always throws.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'SwcToImplMapping.ComponentImplementationRef' is readonly.");
            }
            if (propertyName == "ComponentIrefs")
            {
                // The existing entries are cleared before the given ones are added, so the
                // collection is replaced as a whole.
                this.ComponentIrefs.Clear();
                foreach (IComponentInSystemInstanceRef entry in (value as IEnumerable<IComponentInSystemInstanceRef>))
                {
                    this.ComponentIrefs.Add(entry);
                }
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                this.VariationPoint = value as IVariationPoint;
                return true;
            }

            return false;
        }
        #endregion


        #region IAutosarObjectWritable Members

        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A non-null target first deletes its own children and is marked deleted, and both
            // happen before its membership is checked. Each member is then checked in turn. A
            // non-null target returns after the first member that holds it. A null target passes
            // every branch and clears each member in turn.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            if ((objectToBeDeleted == null) || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || this.ComponentIrefs.Contains(objectToBeDeleted as IComponentInSystemInstanceRef))
            {
                this.ComponentIrefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // ComponentImplementationRef is not among the members matched here, so passing it as a
            // non-null target ends in the exception below.
            if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
            {
                this.VariationPoint = null;
            }
            else
            {
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }
        
        #endregion


        #region IXmlFormat Members

        /// <summary>
        /// Base elements are written first, then the three own elements in a fixed order. The
        /// implementation reference is written only when its TargetPath is non-empty, because its
        /// getter never returns null. Instance refs are wrapped in COMPONENT-IREFS, with one
        /// COMPONENT-IREF per entry.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            if (ComponentImplementationRef != null && !String.IsNullOrEmpty(ComponentImplementationRef.TargetPath))
            {
                xmlWriter.WriteStartElement("COMPONENT-IMPLEMENTATION-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ComponentImplementationRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (ComponentIrefs.Count > 0)
            {
                xmlWriter.WriteStartElement("COMPONENT-IREFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (ComponentInSystemInstanceRef element in ComponentIrefs)
                {
                    xmlWriter.WriteStartElement("COMPONENT-IREF", XmlFormatHelpers.ArNamespaceUrl);
                    element.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// On entry the reader is positioned just after the base elements. Each optional element is
        /// consumed only if it is the current node, in the same order the writer uses. After each
        /// element, Read moves to the next sibling.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COMPONENT-IMPLEMENTATION-REF"))
            {
                ((IXmlFormat)ComponentImplementationRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COMPONENT-IREFS"))
            {
                // An empty COMPONENT-IREFS adds no entries. Otherwise each COMPONENT-IREF becomes
                // a new collection entry until the closing tag is reached, and any other node is
                // passed to HandleUnexpectedXmlNode.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COMPONENT-IREF"))
                        {
                            ((IXmlFormat)(ComponentIrefs.AddNew())).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "COMPONENT-IREFS"))
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "COMPONENT-IREFS");
                        }
                    }
                }
                // Moves past either the closing tag or the empty element.
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // CreateVariationPoint has already set the property; this assignment sets it again
                // to the same object.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        
        #endregion
    }
}
