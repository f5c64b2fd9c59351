/*
 * Represents an identifiable model element that holds an optional owned variation point and two
 * object references, one of type ITimeBaseResourceObjectRef and one of type
 * IUcmModuleInstantiationObjectRef. Each override extends the base class's handling of the
 * inherited children (description, admin data, annotations and the rest) with these three members,
 * in the order variation point, time base resource reference, UCM reference. That order is used
 * for visitor traversal, XML writing and XML reading. Property access by name and XML I/O always
 * let the base class go first and only then look at the members declared here. A static type
 * descriptor, built once on first access and shared by every instance, lists the realized
 * interfaces and the three property descriptors.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class maps the UCM Module Instantiation to the TimeSync Module Instantiation.
    /// </summary>
    /// <remarks>
    ///  <para>Aggregation Role: <c>variationPoint</c></para>
    ///  <para>Recommended Package: <c>FCInteractions</c></para>
    ///  <para>Reference Role: <c>timeBaseResource</c></para>
    ///  <para>Reference Role: <c>ucm</c></para>
    ///  <para>Required Interface: <see cref="IUcmToTimeBaseResourceMapping"/></para>
    ///  <para>Required Interface: <see cref="IFunctionalClusterInteractsWithFunctionalClusterMapping"/></para>
    ///  <para>Required Interface: <see cref="IUploadableDeploymentElement"/></para>
    ///  <para>Required Interface: <see cref="IUploadablePackageElement"/></para>
    ///  <para>Required Interface: <see cref="GalroDorElement"/></para>
    ///  <para>Required Interface: <see cref="IPackageableElement"/></para>
    ///  <para>Required Interface: <see cref="ICollectableElement"/></para>
    ///  <para>Required Interface: <see cref="IIdentifiable"/></para>
    ///  <para>Required Interface: <see cref="IMultilanguageReferrable"/></para>
    ///  <para>Required Interface: <see cref="IReferrable"/></para>
    ///  <para>Required Interface: <see cref="IAutosarReferrableObject"/></para>
    ///  <para>Required Interface: <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObject"/></para>
    ///  <para>Required Interface: <see cref="IHasVariationPoint"/></para>
    /// </remarks>
    public class UcmToTimeBaseResourceMapping : AutosarIdentifiableObject, IUcmToTimeBaseResourceMapping
    {
        /// <summary>
        /// Aggregated child; the VariationPoint setter makes this mapping its parent, and
        /// DeleteChild can clear it.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Starts null and is created by the TimeBaseResourceRef getter on first read, so callers
        /// outside this class never see null.
        /// </summary>
        private ITimeBaseResourceObjectRef _timeBaseResourceRef;
        /// <summary>
        /// Created on demand by the UcmRef getter, like the time base reference.
        /// </summary>
        private IUcmModuleInstantiationObjectRef _ucmRef;
        
        /// <summary>
        /// Cache shared by all instances; filled the first time TypeDescriptor is read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="UcmToTimeBaseResourceMapping"/> class.
        /// </summary>
        public UcmToTimeBaseResourceMapping()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="UcmToTimeBaseResourceMapping"/> class.
        /// </summary>
        public UcmToTimeBaseResourceMapping(IAutosarObjectBase parent): base(parent)
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="UcmToTimeBaseResourceMapping"/> class.
        /// </summary>
        public UcmToTimeBaseResourceMapping(string shortName) : base(shortName)
        {
        }
        
        /// <summary>
        /// <para>Type: VariationPoint.</para>
        /// <para>Multiplicity: 0..1.</para>
        /// <para>Aggregation: aggregated.</para>
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            // Setting null clears the child without touching any parent link; a non-null value is
            // re-parented to this mapping.
            set
            {
                _variationPoint = value;
                if(value != null)
                {
                    // The parent link lets the child find its owner, and it is the object whose
                    // DeleteChild removes it.
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// <para>Type: TimeBaseResource.</para>
        /// <para>Multiplicity: 0..1.</para>
        /// </summary>
        public ITimeBaseResourceObjectRef TimeBaseResourceRef
        {
            get
            {
                // Lazy creation means even reading this property, for example from AcceptVisitor
                // or WriteElementsAsXml, allocates an empty reference owned by this mapping.
                if (_timeBaseResourceRef == null)
                {
                    _timeBaseResourceRef = new TimeBaseResourceObjectRef(this);
                }
                return _timeBaseResourceRef;
            }
        }
        /// <summary>
        /// <para>Type: UcmModuleInstantiation.</para>
        /// <para>Multiplicity: 0..1.</para>
        /// </summary>
        public IUcmModuleInstantiationObjectRef UcmRef
        {
            get
            {
                // The new reference receives this mapping as its owner through the constructor
                // argument.
                if (_ucmRef == null)
                {
                    _ucmRef = new UcmModuleInstantiationObjectRef(this);
                }
                return _ucmRef;
            }
        }
        /// <summary>
        /// Gets an element with the given short name.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Searches children in a fixed order (Desc, AdminData, Introduction, Annotations,
                // VariationPoint) and returns the first non-null hit, so a name found in Desc
                // hides the same name deeper down; the two references are not searched.
                IAutosarReferrableObject result;
                if(Desc != null)
                {
                    result = Desc[shortName];
                    if(result != null) return result;
                }
                if(AdminData != null)
                {
                    result = AdminData[shortName];
                    if(result != null) return result;
                }
                if(Introduction != null)
                {
                    result = Introduction[shortName];
                    if(result != null) return result;
                }
                // Annotations is queried without a null check, unlike the optional single children
                // above.
                result = Annotations[shortName];
                if(result != null) return result;
                if(VariationPoint != null)
                {
                    result = VariationPoint[shortName];
                    if(result != null) return result;
                }
                // Null means no child subtree knows the name, not an error.
                return null;
            }
        }
        
        /// <summary>
        /// Creates a new child element 'VariationPoint'.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Assigning through the property rather than the field makes the new factory object's
            // parent this mapping.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        
        /// <inheritdoc/>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element is neither visited nor descended into, and the visitor's level is
            // left unchanged.
            if (IsDeleted) return;
            visitor.Visit(this, role);
            // Children are one level deeper; each child is visited only while CurrentLevel <=
            // MaxLevel, so with CurrentLevel 0 on entry and MaxLevel 0, only this element is
            // visited because the level becomes 1 before any child check.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            // The getter never yields null, so this reference is visited even when no target has
            // been set.
            if (visitor.CurrentLevel <= visitor.MaxLevel && TimeBaseResourceRef != null)
            {
                TimeBaseResourceRef.AcceptVisitor(visitor, "TimeBaseResourceRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && UcmRef != null)
            {
                UcmRef.AcceptVisitor(visitor, "UcmRef");
            }
            // Restores the level so the caller's following siblings are checked against the same
            // depth.
            visitor.CurrentLevel--;
        }
        
        /// <summary>
        /// Gets the type descriptor for this type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built only once; afterwards every call returns the same descriptor object.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof (UcmToTimeBaseResourceMapping));
                    _typeDescriptor.XsdName = "UCM-TO-TIME-BASE-RESOURCE-MAPPING";
                    _typeDescriptor.QualifiedName = "UcmToTimeBaseResourceMapping";
                    _typeDescriptor.Description = "This meta-class maps the UCM Module Instantiation to the TimeSync Module Instantiation.";
                    _typeDescriptor.RecommendedPackage = "FCInteractions";
                    // Links to the base class's descriptor so inherited properties can be found
                    // through the chain.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUcmToTimeBaseResourceMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFunctionalClusterInteractsWithFunctionalClusterMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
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
                    // Property descriptors are taken by name from the interface helpers'
                    // descriptors instead of being created here, so each property is described
                    // once and shared.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IUcmToTimeBaseResourceMappingHelper.TypeDescriptor.PropertyDescriptors["TimeBaseResourceRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IUcmToTimeBaseResourceMappingHelper.TypeDescriptor.PropertyDescriptors["UcmRef"]);
                }
                return _typeDescriptor;
            }
        }
        
        /// <summary>
        /// Gets the type descriptor for this instance class.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the shared static descriptor, so every instance reports the same one.
            return TypeDescriptor;
        }
        
        /// <inheritdoc/>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class handles inherited properties first; found tells a real null value
            // apart from an unknown name.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found) return result;
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            if (propertyName == "TimeBaseResourceRef")
            {
                found = true;
                return TimeBaseResourceRef;
            }
            if (propertyName == "UcmRef")
            {
                found = true;
                return UcmRef;
            }
            // Resetting found matters because the base call may have left it in any state when it
            // returned false.
            found = false;
            return null;
        }
        
        /// <inheritdoc/>
        public override bool SetPropertyValue(String propertyName, Object value)
        {
            // Base properties take precedence; a true result means the name was handled there.
            if (base.SetPropertyValue(propertyName, value)) return true;
            if (propertyName == "VariationPoint")
            {
                // The as cast turns a value of any other type into null, which clears the
                // variation point instead of throwing.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "TimeBaseResourceRef")
            {
                // The reference objects themselves cannot be replaced; callers change their
                // targets through the returned reference instead.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'UcmToTimeBaseResourceMapping.TimeBaseResourceRef' is readonly.");
            }
            if (propertyName == "UcmRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'UcmToTimeBaseResourceMapping.UcmRef' is readonly.");
            }
            // False reports an unknown property name without throwing.
            return false;
        }
        
        /// <inheritdoc/>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The deleted object is emptied and flagged before this mapping drops its link to it,
            // so objects holding references to it can observe IsDeleted.
            if (objectToBeDeleted != null) 
            { 
                // Delete all child elements of deleted object in case that other
                // objects have references to the deleted object or to one of its
                // children.
                objectToBeDeleted.DeleteChild(null); 
                // Mark this object as deleted as well as all its children.
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Single-valued children are matched by reference identity and removed by setting the
            // property to null.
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
            // The as cast yields null for non-annotations, so Contains is asked about null for any
            // other object type.
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Neither reference is ever deleted here, since they are not listed as removable
            // children.
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                return;
            }
            // Reached only when a non-null object matched none of the checks above, meaning it is
            // not owned by this mapping.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        
        /// <inheritdoc/>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base writes the inherited elements first, so the XML child order is inherited
            // elements, VARIATION-POINT, TIME-BASE-RESOURCE-REF, UCM-REF.
            base.WriteElementsAsXml(xmlWriter);
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // A reference with a null or empty TargetPath writes no element, so a lazily created
            // but unset reference leaves no trace in the output.
            if (TimeBaseResourceRef != null && !(String.IsNullOrEmpty(TimeBaseResourceRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("TIME-BASE-RESOURCE-REF", XmlFormatHelpers.ArNamespaceUrl);
                TimeBaseResourceRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (UcmRef != null && !(String.IsNullOrEmpty(UcmRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("UCM-REF", XmlFormatHelpers.ArNamespaceUrl);
                UcmRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <inheritdoc/>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base has consumed its own elements, the reader is expected to sit on the
            // first element belonging to this class.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element
                && xmlReader.LocalName == "VARIATION-POINT")
            {
                // Creates a fresh variation point owned by this mapping, replacing any earlier
                // one, before filling it from XML.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // Moves the reader on by one node so the next check looks at whatever follows the
                // element just read.
                xmlReader.Read();
            }
            // The checks run once each and only in schema order; an element that appears out of
            // this order is not consumed by this method.
            if (xmlReader.NodeType == XmlNodeType.Element
                && xmlReader.LocalName == "TIME-BASE-RESOURCE-REF")
            {
                // Reading through the getter creates the reference if needed and fills its target
                // from the element.
                TimeBaseResourceRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element
                && xmlReader.LocalName == "UCM-REF")
            {
                UcmRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
