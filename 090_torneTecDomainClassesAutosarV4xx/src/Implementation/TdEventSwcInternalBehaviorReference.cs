/*
 * Models a timing event in the software-component view that points at a timing-description event
 * held elsewhere, with an optional variation point, occurrence expression and component instance
 * reference, plus two object references. The setters attach each owned child to this object
 * through ParentElement. The two reference properties are created on first read, so any getter
 * call creates them, including the calls made while visiting, looking up properties or writing
 * XML. The indexer, the visitor walk, deletion, XML writing and XML reading all go through the
 * members in one fixed order. Reading recognises the elements only in that sequence, after the
 * base class has consumed its own elements.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// GetPropertyValue, SetPropertyValue and the XML methods first delegate to
    /// AutosarIdentifiableObject and then handle the five members declared here. The indexer, the
    /// visitor and deletion handle the inherited members themselves.
    /// </summary>
    public class TdEventSwcInternalBehaviorReference : AutosarIdentifiableObject, ITdEventSwcInternalBehaviorReference
    {
        
        public TdEventSwcInternalBehaviorReference()
        {
        }

        /// <summary>
        /// Passes the owning object to the base, so the new instance starts with a parent.
        /// </summary>
        public TdEventSwcInternalBehaviorReference(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Passes the short name to the base, so the instance is created already named.
        /// </summary>
        public TdEventSwcInternalBehaviorReference(string shortName)
            : base(shortName)
        {
        }

        private IVariationPoint _variationPoint;
        /// <summary>
        /// Assigning a non-null point makes this object its ParentElement; assigning null only
        /// clears the field.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set { _variationPoint = value; if (value != null) value.ParentElement = this; }
        }
        private ITimingClockObjectRef _clockReferenceRef;
        /// <summary>
        /// Created on first read with this object as parent, and it has no setter, so it is edited
        /// in place rather than replaced. Because the getter never returns null, the null checks on
        /// this property elsewhere always pass.
        /// </summary>
        public ITimingClockObjectRef ClockReferenceRef
        {
            get 
            {
                if (_clockReferenceRef == null)
                {
                    _clockReferenceRef = new TimingClockObjectRef(this);
                }
                return _clockReferenceRef; 
            }
        }
        private ITdEventOccurrenceExpression _occurrenceExpression;
        /// <summary>
        /// Like VariationPoint, a non-null value is re-parented to this object on assignment.
        /// </summary>
        public ITdEventOccurrenceExpression OccurrenceExpression
        {
            get { return _occurrenceExpression; }
            set { _occurrenceExpression = value; if (value != null) value.ParentElement = this; }
        }
        private IComponentInCompositionInstanceRef _componentIref;
        /// <summary>
        /// A non-null value is re-parented to this object; this member is not searched by the
        /// short-name indexer.
        /// </summary>
        public IComponentInCompositionInstanceRef ComponentIref
        {
            get { return _componentIref; }
            set { _componentIref = value; if (value != null) value.ParentElement = this; }
        }
        private ITdEventSwcObjectRef _referencedTdEventSwcRef;
        /// <summary>
        /// Created lazily in the same way as ClockReferenceRef; the TdEventSwcObjectRef it creates
        /// records which event subtype its target is.
        /// </summary>
        public ITdEventSwcObjectRef ReferencedTdEventSwcRef
        {
            get 
            {
                if (_referencedTdEventSwcRef == null)
                {
                    _referencedTdEventSwcRef = new TdEventSwcObjectRef(this);
                }
                return _referencedTdEventSwcRef; 
            }
        }

        #region IAutosarObject Members
        /// <summary>
        /// Resolves a short name among owned children by asking Desc, AdminData, Introduction,
        /// Annotations, VariationPoint and OccurrenceExpression in that order. It returns the first
        /// non-null hit, or null when none matches; ComponentIref and the two references are not
        /// searched.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject referrableObject;

                if (Desc != null)
                {
                    referrableObject = Desc[shortName];
                    if (referrableObject != null)
                        return referrableObject;
                }
                if (AdminData != null)
                {
                    referrableObject = AdminData[shortName];
                    if (referrableObject != null)
                        return referrableObject;
                }
                if (Introduction != null)
                {
                    referrableObject = Introduction[shortName];
                    if (referrableObject != null)
                        return referrableObject;
                }
                referrableObject = Annotations[shortName];
                if (referrableObject != null)
                    return referrableObject;
                if (VariationPoint != null)
                {
                    referrableObject = VariationPoint[shortName];
                    if (referrableObject != null)
                        return referrableObject;
                }
                if (OccurrenceExpression != null)
                {
                    referrableObject = OccurrenceExpression[shortName];
                    if (referrableObject != null)
                        return referrableObject;
                }
                return null;
            }
        }
        #endregion

        /// <summary>
        /// Builds a fresh child through the shared V4xx factory and assigns it through the property
        /// setter, so the new child is re-parented here and replaces any existing one. The other
        /// two Create methods work the same way.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
        public ITdEventOccurrenceExpression CreateOccurrenceExpression()
        {
            OccurrenceExpression = V4xxMain.Factory.CreateTdEventOccurrenceExpression();
            return OccurrenceExpression;
        }
        public IComponentInCompositionInstanceRef CreateComponentIref()
        {
            ComponentIref = V4xxMain.Factory.CreateComponentInCompositionInstanceRef();
            return ComponentIref;
        }
        /// <summary>
        /// Visits this object, then its children depth-first, giving each child its role name. A
        /// deleted object is skipped together with its whole subtree.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            
            visitor.Visit<TdEventSwcInternalBehaviorReference>(this, role);
            // Children are visited one level deeper, and the level is checked before every child,
            // so MaxLevel caps the depth. Example: entering with CurrentLevel 0 and MaxLevel 0
            // visits this object, raises the level to 1 and visits no child.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
                ((AutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
                ((AutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
                AdminData.AcceptVisitor(visitor, "AdminData");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
                ((AutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
                Annotations.AcceptVisitor(visitor, "Annotations");

            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
                ((AutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            // Reading ClockReferenceRef here creates it if it is absent; the same holds for
            // ReferencedTdEventSwcRef below, so both references are visited whenever the level
            // allows.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ClockReferenceRef != null)
                ((AutosarObjectBase)ClockReferenceRef).AcceptVisitor(visitor, "ClockReferenceRef");
            if (visitor.CurrentLevel <= visitor.MaxLevel && OccurrenceExpression != null)
                ((AutosarObjectBase)OccurrenceExpression).AcceptVisitor(visitor, "OccurrenceExpression");
            if (visitor.CurrentLevel <= visitor.MaxLevel && ComponentIref != null)
                ((AutosarObjectBase)ComponentIref).AcceptVisitor(visitor, "ComponentIref");
            if (visitor.CurrentLevel <= visitor.MaxLevel && ReferencedTdEventSwcRef != null)
                ((AutosarObjectBase)ReferencedTdEventSwcRef).AcceptVisitor(visitor, "ReferencedTdEventSwcRef");
            // Restores the level, so the caller's later sibling visits start from the same depth.
            visitor.CurrentLevel--;
        }   

        static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Built once on first access and cached in a static field. It holds the XSD element name,
        /// the base type descriptor, the interfaces this class realises and its five own property
        /// descriptors.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(TdEventSwcInternalBehaviorReference));
                    _typeDescriptor.XsdName = "TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE";
                    _typeDescriptor.QualifiedName = "TDEventSwcInternalBehaviorReference";
                    _typeDescriptor.Description = "This is used to reference timing description events related to the Software Component (SW-C) view which are specified in other timing views.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventSwcInternalBehaviorReferenceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventSwcHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Each property descriptor is taken by name from the helper descriptor of the
                    // interface that declares the property, so this type holds the same descriptor
                    // objects as those helpers.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor.PropertyDescriptors["ClockReferenceRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor.PropertyDescriptors["OccurrenceExpression"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITdEventSwcHelper.TypeDescriptor.PropertyDescriptors["ComponentIref"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITdEventSwcInternalBehaviorReferenceHelper.TypeDescriptor.PropertyDescriptors["ReferencedTdEventSwcRef"]);
                }
                return _typeDescriptor;
            }
        }
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        /// <summary>
        /// Lets the base resolve inherited names first; the five names here are compared,
        /// case-sensitively, only when the base reports not found. found is set explicitly, because
        /// a returned null alone can't tell a missing name from an empty property.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return value;

            if (propertyName == "VariationPoint") {found=true; return this.VariationPoint;}
            // Reading either reference by name creates it if it did not exist yet.
            if (propertyName == "ClockReferenceRef") {found=true; return ClockReferenceRef;}
            if (propertyName == "OccurrenceExpression") {found=true; return OccurrenceExpression;}
            if (propertyName == "ComponentIref") {found=true; return ComponentIref;}
            if (propertyName == "ReferencedTdEventSwcRef") {found=true; return ReferencedTdEventSwcRef;}

            found = false;
            return null;
        }

        /// <summary>
        /// Returns true when the base or this method handled the name, and false for an unknown
        /// name. Owned children are cast with as, so a value of the wrong type is stored as null
        /// and clears that member.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;

            if (propertyName == "VariationPoint") {this.VariationPoint = value as IVariationPoint; return true;}
            // The two references have no setter, so assigning them by name throws instead of
            // returning false.
            if (propertyName == "ClockReferenceRef") {throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventSwcInternalBehaviorReference.ClockReferenceRef' is readonly.");}
            if (propertyName == "OccurrenceExpression") {OccurrenceExpression = value as ITdEventOccurrenceExpression; return true;}
            if (propertyName == "ComponentIref") {ComponentIref = value as IComponentInCompositionInstanceRef; return true;}
            if (propertyName == "ReferencedTdEventSwcRef") {throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventSwcInternalBehaviorReference.ReferencedTdEventSwcRef' is readonly.");}

            return false;
        }

        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The object is first emptied of its own children and flagged as deleted, so
            // AcceptVisitor skips it from then on.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // Members are tested in a fixed order. With a specific object, the method returns at
            // the first member that held it; with null, every block runs and clears its member in
            // turn.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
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
            if (objectToBeDeleted == null || this.OccurrenceExpression == objectToBeDeleted)
            {
                OccurrenceExpression = null;
                if (objectToBeDeleted != null) return;
            }
            // This last block returns even for null, which ends the clear-all pass without
            // touching the two references. A non-null object held by none of the members reaches
            // the throw.
            if (objectToBeDeleted == null || this.ComponentIref == objectToBeDeleted)
            {
                ComponentIref = null;
                return;
            }            
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes the child elements after the base class's elements, in the order
        /// ReadElementsFromXml expects. Each one is wrapped in its tag in the AUTOSAR namespace and
        /// left out when absent.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // A reference is written only when its TargetPath is non-empty. Since the getter
            // always creates the reference, this check is what keeps an unset reference from being
            // written as an empty element.
            if (ClockReferenceRef != null && !string.IsNullOrEmpty(ClockReferenceRef.TargetPath))
            {
                xmlWriter.WriteStartElement("CLOCK-REFERENCE-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ClockReferenceRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (OccurrenceExpression != null)
            {
                xmlWriter.WriteStartElement("OCCURRENCE-EXPRESSION", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)OccurrenceExpression).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (ComponentIref != null)
            {
                xmlWriter.WriteStartElement("COMPONENT-IREF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ComponentIref).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (ReferencedTdEventSwcRef != null && !string.IsNullOrEmpty(ReferencedTdEventSwcRef.TargetPath))
            {
                xmlWriter.WriteStartElement("REFERENCED-TD-EVENT-SWC-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ReferencedTdEventSwcRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the optional children in the order they are written, testing each element name
        /// once. An element that appears out of this sequence is therefore not consumed here.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property, so the outer assignment
                // stores the same object again. The trailing Read moves the reader on, so the next
                // test sees the following node.
                VariationPoint = this.CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // The reference is obtained from the getter, which creates it if needed, and is filled
            // in place rather than replaced.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLOCK-REFERENCE-REF")
            {
                ((IXmlFormat)ClockReferenceRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OCCURRENCE-EXPRESSION")
            {
                OccurrenceExpression = this.CreateOccurrenceExpression();
                ((IXmlFormat)OccurrenceExpression).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPONENT-IREF")
            {
                ComponentIref = this.CreateComponentIref();
                ((IXmlFormat)ComponentIref).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REFERENCED-TD-EVENT-SWC-REF")
            {
                ((IXmlFormat)ReferencedTdEventSwcRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }                        
        }
    }
}
