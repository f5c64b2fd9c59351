/*
 * Models an element that assigns a DLT application to a process through two reference objects,
 * with an optional variation point, on top of the identifiable-element base. The two references
 * are created lazily by their getters and are read-only as properties, so callers fill them in
 * rather than replace them. Short-name lookup, visiting, deletion and XML output walk the children
 * in a fixed order: the base's description parts and annotations first, then the variation point,
 * and, for visiting and writing only, the two references. Property access and XML reading and
 * writing delegate to the base first and only then handle this class's own members.
 */
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class DltApplicationToProcessMapping : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IDltApplicationToProcessMapping, GalroDorElement, IUploadablePackageElement, IUploadableDeploymentElement, GalroDorPackage_Element
    {
        /// <summary>
        /// Optional, with null meaning no variation point; assign it through the VariationPoint
        /// property so the parent link is kept.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Created on the first read of DltApplicationRef with this object as parent, and only
        /// assigned there.
        /// </summary>
        private IDltApplicationObjectRef _dltApplicationRef;
        /// <summary>
        /// Follows the same lazy pattern and is created by the ProcessRef getter.
        /// </summary>
        private IProcessObjectRef _processRef;
        private static ITypeDescriptor _typeDescriptor;

        public DltApplicationToProcessMapping()
        {
        }

        public DltApplicationToProcessMapping(IAutosarObjectBase parent) : base(parent)
        {
        }

        public DltApplicationToProcessMapping(string shortName) : base(shortName)
        {
        }

        /// <summary>
        /// Setting a value makes this object its parent; setting null only clears the field and
        /// leaves the old variation point's parent link as it was.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Never returns null, because the first read creates an empty reference parented here;
        /// merely reading, visiting or writing this element therefore creates it.
        /// </summary>
        public IDltApplicationObjectRef DltApplicationRef
        {
            get
            {
                if (_dltApplicationRef == null)
                {
                    _dltApplicationRef = new DltApplicationObjectRef(this);
                }
                return _dltApplicationRef;
            }
        }

        public IProcessObjectRef ProcessRef
        {
            get
            {
                if (_processRef == null)
                {
                    _processRef = new ProcessObjectRef(this);
                }
                return _processRef;
            }
        }

        /// <summary>
        /// Searches the description, admin data, introduction, annotations and variation point in
        /// that order and returns the first non-null hit, so a name found in Desc hides the same
        /// name further down; the two references are not searched.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject found;
                if (Desc != null)
                {
                    found = ((IAutosarObject)Desc)[shortName];
                    if (found != null)
                    {
                        return found;
                    }
                }
                if (this.AdminData != null)
                {
                    found = ((IAutosarObject)this.AdminData)[shortName];
                    if (found != null)
                    {
                        return found;
                    }
                }
                if (Introduction != null)
                {
                    found = ((IAutosarObject)Introduction)[shortName];
                    if (found != null)
                    {
                        return found;
                    }
                }
                found = Annotations[shortName];
                if (found != null)
                {
                    return found;
                }
                if (this.VariationPoint != null)
                {
                    found = ((IAutosarObject)this.VariationPoint)[shortName];
                    if (found != null)
                    {
                        return found;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Replaces any existing variation point with a new one from the factory, and going through
        /// the property setter makes this object its parent.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Visits this element first, then its children one level deeper; the depth counter is
        /// raised before the children and lowered after them, so the visitor's MaxLevel caps
        /// recursion. For example, if CurrentLevel equals MaxLevel on entry, the increment pushes
        /// it past MaxLevel and no child is visited. A deleted element is skipped together with its
        /// children.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (base.IsDeleted)
            {
                return;
            }
            visitor.Visit<DltApplicationToProcessMapping>(this, role);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ((ICollection<IShortNameFragment>)ShortNameFragments).Count > 0)
            {
                ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
            {
                ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && ((ICollection<IAnnotation>)Annotations).Count > 0)
            {
                ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
            {
                ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }
            // This null test always passes because the getter creates the reference, so visiting
            // forces both references into existence.
            if (visitor.CurrentLevel <= visitor.MaxLevel && DltApplicationRef != null)
            {
                ((IAutosarObjectBase)DltApplicationRef).AcceptVisitor(visitor, "DltApplicationRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && ProcessRef != null)
            {
                ((IAutosarObjectBase)ProcessRef).AcceptVisitor(visitor, "ProcessRef");
            }
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Built once and cached; XsdName is the XML element name, and only the VariationPoint,
        /// DltApplicationRef and ProcessRef descriptors are added here, taken from the interface
        /// helper descriptors.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(DltApplicationToProcessMapping));
                    _typeDescriptor.XsdName = "DLT-APPLICATION-TO-PROCESS-MAPPING";
                    _typeDescriptor.QualifiedName = "DltApplicationToProcessMapping";
                    _typeDescriptor.Description = "This element assigns a DltApplicationId to a Process.";
                    _typeDescriptor.RecommendedPackage = "DltApplicationToProcessMappings";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    ICollection<ITypeDescriptor> interfaces = _typeDescriptor.RealizedInterfaceDescriptors;
                    interfaces.Add(IDltApplicationToProcessMappingHelper.TypeDescriptor);
                    interfaces.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
                    interfaces.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    interfaces.Add(GalroDorElementHelper.TypeDescriptor);
                    interfaces.Add(IPackageableElementHelper.TypeDescriptor);
                    interfaces.Add(ICollectableElementHelper.TypeDescriptor);
                    interfaces.Add(IIdentifiableHelper.TypeDescriptor);
                    interfaces.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    interfaces.Add(IReferrableHelper.TypeDescriptor);
                    interfaces.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    interfaces.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    interfaces.Add(IHasVariationPointHelper.TypeDescriptor);
                    ICollection<IPropertyDescriptor> properties = _typeDescriptor.PropertyDescriptors;
                    properties.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    properties.Add(IDltApplicationToProcessMappingHelper.TypeDescriptor.PropertyDescriptors["DltApplicationRef"]);
                    properties.Add(IDltApplicationToProcessMappingHelper.TypeDescriptor.PropertyDescriptors["ProcessRef"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Base properties take precedence; both references are returned through their getters and
        /// so are created if absent, and an unknown name gives null with found false.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }
            if (propertyName == "DltApplicationRef")
            {
                found = true;
                return DltApplicationRef;
            }
            if (propertyName == "ProcessRef")
            {
                found = true;
                return ProcessRef;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// VariationPoint accepts only an IVariationPoint, and any other value clears it through
        /// the as-cast; the references cannot be replaced, and an attempt throws instead of
        /// returning false.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "DltApplicationRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DltApplicationToProcessMapping.DltApplicationRef' is readonly.");
            }
            if (propertyName == "ProcessRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DltApplicationToProcessMapping.ProcessRef' is readonly.");
            }
            return false;
        }

        /// <summary>
        /// For a given child, the method first cascades deletion into that child's own children by
        /// calling its DeleteChild with null, marks the child deleted, then clears the one slot
        /// that holds it and returns. A child found in no slot throws. The variation point branch
        /// returns unconditionally, so a null argument never reaches the throw. The two reference
        /// objects are not among these slots, so passing either one reaches the throw.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument runs every branch, passing the cascade on to every child.
            // The 'as' cast turns a non-fragment into null for the Contains test.
            if (objectToBeDeleted == null || ((ICollection<IShortNameFragment>)ShortNameFragments).Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
                // Returning at the first matching slot keeps a real child from being tested
                // against the later slots.
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (object)LongName == objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (object)Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (object)this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (object)Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || ((ICollection<IAnnotation>)Annotations).Contains(objectToBeDeleted as IAnnotation))
            {
                ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (object)this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                return;
            }
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Base elements are written first and this class's elements after them, in the order
        /// VARIATION-POINT, DLT-APPLICATION-REF, PROCESS-REF, the same order ReadElementsFromXml
        /// checks.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // A reference is written only when its TargetPath is non-empty, so an unfilled
            // reference produces no element, although the getter call still creates the object if
            // it was absent.
            if (DltApplicationRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)DltApplicationRef).TargetPath))
            {
                xmlWriter.WriteStartElement("DLT-APPLICATION-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)DltApplicationRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (ProcessRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)ProcessRef).TargetPath))
            {
                xmlWriter.WriteStartElement("PROCESS-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ProcessRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Checks the three element names in the order they are written, reading each match into
        /// its child and advancing the reader, so one call can consume a variation point followed
        /// by both references in that sequence. If PROCESS-REF comes before DLT-APPLICATION-REF,
        /// the latter is not handled in this call.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // Any earlier variation point is replaced by a fresh, parented one before its
                // content is read.
                this.VariationPoint = CreateVariationPoint();
                ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
                // Advances the reader after the child has read its content, so the checks that
                // follow see the next node.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DLT-APPLICATION-REF")
            {
                ((IXmlFormat)DltApplicationRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROCESS-REF")
            {
                ((IXmlFormat)ProcessRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
