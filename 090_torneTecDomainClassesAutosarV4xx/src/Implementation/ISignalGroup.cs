/*
 * Represents an AUTOSAR signal group element. It holds an optional variation point, two
 * transformation collections and a list of signal references that are each created on first
 * access, and one reference to a system signal group, and it wires all of them into the shared
 * object framework. Lookup by short name, visitor traversal, get and set by property name, child
 * deletion, and XML reading and writing each walk these children, together with the inherited
 * ones, in one fixed order. XML is handled by the base class first, then by this class in the
 * order VARIATION-POINT, COM-BASED-SIGNAL-GROUP-TRANSFORMATIONS, I-SIGNAL-REFS,
 * SYSTEM-SIGNAL-GROUP-REF, TRANSFORMATION-I-SIGNAL-PROPSS. A static type descriptor, built once on
 * first use, publishes the schema name, base type, realized interfaces and own properties.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Each child created here receives this object as its parent: the collections and the
    /// reference get it through their constructors, and the variation point gets it in its setter.
    /// </summary>
    public class ISignalGroup : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IISignalGroup, IFibexElement, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement, GalroDorPackage_Element
    {
        /// <summary>
        /// Child slots. All of them except _variationPoint stay null until their getter first runs,
        /// so a null field only means nothing has read that property yet, not that the element has
        /// no data.
        /// </summary>
        private IVariationPoint _variationPoint;
        private IDataTransformationRefConditionalCollection _comBasedSignalGroupTransformations;
        private IISignalObjectRefCollection _iSignalRefs;
        private ISystemSignalGroupObjectRef _systemSignalGroupRef;
        private IISignalGroup_TransformationISignalPropssCollection _transformationISignalPropss;
        /// <summary>
        /// Shared by every instance and filled once by the TypeDescriptor getter.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            // The parent link is set only when the new value is non-null. Assigning null just
            // empties the slot, which is how DeleteChild and SetPropertyValue clear the variation
            // point.
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }
    
        public IDataTransformationRefConditionalCollection ComBasedSignalGroupTransformations
        {
            // Never returns null: the first read creates an empty collection owned by this group.
            // Callers such as AcceptVisitor, the indexer and the XML writer can therefore test
            // Count without a null check, but merely inspecting the property creates the
            // collection.
            get
            {
                if (_comBasedSignalGroupTransformations == null)
                {
                    _comBasedSignalGroupTransformations = new DataTransformationRefConditionalCollection(this);
                }
                return _comBasedSignalGroupTransformations;
            }
        }
    
        public IISignalObjectRefCollection ISignalRefs
        {
            // Same on-demand creation as the other collections; the signal references are owned by
            // this group.
            get
            {
                if (_iSignalRefs == null)
                {
                    _iSignalRefs = new ISignalObjectRefCollection(this);
                }
                return _iSignalRefs;
            }
        }
    
        public ISystemSignalGroupObjectRef SystemSignalGroupRef
        {
            // Unlike the collections, this is a single reference object, so it is never null once
            // the getter has run. Whether it actually points anywhere depends on its TargetPath,
            // which is what the XML writer tests.
            get
            {
                if (_systemSignalGroupRef == null)
                {
                    _systemSignalGroupRef = new SystemSignalGroupObjectRef(this);
                }
                return _systemSignalGroupRef;
            }
        }
    
        public IISignalGroup_TransformationISignalPropssCollection TransformationISignalPropss
        {
            // Created on first read like the other collections; it can hold the three kinds of
            // transformation properties that the XML reader and writer distinguish.
            get
            {
                if (_transformationISignalPropss == null)
                {
                    _transformationISignalPropss = new ISignalGroup_TransformationISignalPropssCollection(this);
                }
                return _transformationISignalPropss;
            }
        }

        /// <summary>
        /// Returns the first child found under the short name. It asks inherited children first
        /// (Desc, AdminData, Introduction, Annotations), then this class's own, so a name present
        /// in two places resolves to the earlier one. ISignalRefs and SystemSignalGroupRef are not
        /// searched. Null means no match anywhere.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;
                // Optional single children are asked only when present; a null child is simply
                // passed over.
                if (Desc != null)
                {
                    result = ((IAutosarObject)Desc)[shortName];
                    if (result != null)
                        return result;
                }
                if (((IISignalGroup)this).AdminData != null)
                {
                    result = ((IAutosarObject)((IISignalGroup)this).AdminData)[shortName];
                    if (result != null)
                        return result;
                }
                if (Introduction != null)
                {
                    result = ((IAutosarObject)Introduction)[shortName];
                    if (result != null)
                        return result;
                }
                // Annotations is read without a null check, unlike the optional single children
                // above.
                result = Annotations[shortName];
                if (result != null)
                    return result;
                if (((IISignalGroup)this).VariationPoint != null)
                {
                    result = ((IAutosarObject)((IISignalGroup)this).VariationPoint)[shortName];
                    if (result != null)
                        return result;
                }
                // Reading these two collections here creates them if they did not exist yet.
                result = ComBasedSignalGroupTransformations[shortName];
                if (result != null)
                    return result;
                result = TransformationISignalPropss[shortName];
                if (result != null)
                    return result;
                return null;
            }
        }
    
        /// <summary>
        /// Replaces any existing variation point with a new one from the factory. The setter links
        /// it to this group before it is returned.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
    
        /// <summary>
        /// Reports this group to the visitor, then hands the visitor to each non-empty child one
        /// level deeper, in the same order used for XML. The role string passed to each child is
        /// the name of the property it sits in.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element is skipped together with its whole subtree. The return happens
            // before the level counter changes, so the counter stays balanced.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // Children are visited one level deeper. For example, a visitor at CurrentLevel 0 with
            // MaxLevel 0 sees only this group, because after the increment 1 <= 0 fails for every
            // child. With MaxLevel 1, the children are visited as well.
            visitor.CurrentLevel++;
            // Collections are visited only when non-empty. The Count checks on this class's own
            // collections create those collections if needed.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ((ICollection<IShortNameFragment>)((IISignalGroup)this).ShortNameFragments).Count > 0)
            {
                ((IAutosarObjectBase)((IISignalGroup)this).ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && ((IISignalGroup)this).AdminData != null)
            {
                ((IAutosarObjectBase)((IISignalGroup)this).AdminData).AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && ((ICollection<IAnnotation>)((IISignalGroup)this).Annotations).Count > 0)
            {
                ((IAutosarObjectBase)((IISignalGroup)this).Annotations).AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && ((IISignalGroup)this).VariationPoint != null)
            {
                ((IAutosarObjectBase)((IISignalGroup)this).VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && ((ICollection<IDataTransformationRefConditional>)((IISignalGroup)this).ComBasedSignalGroupTransformations).Count > 0)
            {
                ((IAutosarObjectBase)((IISignalGroup)this).ComBasedSignalGroupTransformations).AcceptVisitor(visitor, "ComBasedSignalGroupTransformations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && ((ICollection<IISignalObjectRef>)((IISignalGroup)this).ISignalRefs).Count > 0)
            {
                ((IAutosarObjectBase)((IISignalGroup)this).ISignalRefs).AcceptVisitor(visitor, "ISignalRefs");
            }
            // This test always passes, because the getter creates the reference object on demand,
            // so the reference is visited even when its target is unset.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ((IISignalGroup)this).SystemSignalGroupRef != null)
            {
                ((IAutosarObjectBase)((IISignalGroup)this).SystemSignalGroupRef).AcceptVisitor(visitor, "SystemSignalGroupRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && ((ICollection<IISignalGroup_TransformationISignalProps>)((IISignalGroup)this).TransformationISignalPropss).Count > 0)
            {
                ((IAutosarObjectBase)((IISignalGroup)this).TransformationISignalPropss).AcceptVisitor(visitor, "TransformationISignalPropss");
            }
            // Restores the level so that siblings visited after this group start at the same
            // depth.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Hides the base class's static descriptor with one describing this type.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first read and cached in the static field; later reads return the same
                // object.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISignalGroup));
                    _typeDescriptor.XsdName = "I-SIGNAL-GROUP";
                    _typeDescriptor.QualifiedName = "ISignalGroup";
                    _typeDescriptor.Description = "SignalGroup of the Interaction Layer. The RTE supports a \"signal fan-out\" where the same System Signal Group is sent in different SignalIPdus to multiple receivers. An ISignalGroup refers to a set of ISignals that shall always be kept together. A ISignalGroup represents a COM Signal Group. Therefore it is recommended to put the ISignalGroup in the same Package as ISignals (see atp.recommendedPackage)";
                    _typeDescriptor.RecommendedPackage = "ISignalGroup";
                    // Links to the base type's descriptor so that inherited properties can be
                    // found through it.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IISignalGroupHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Only the five properties declared in this class are added here. Their
                    // descriptors are looked up by name in the interface helpers' descriptors, so
                    // those names must exist there.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IISignalGroupHelper.TypeDescriptor.PropertyDescriptors["ComBasedSignalGroupTransformations"]);
                    _typeDescriptor.PropertyDescriptors.Add(IISignalGroupHelper.TypeDescriptor.PropertyDescriptors["ISignalRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IISignalGroupHelper.TypeDescriptor.PropertyDescriptors["SystemSignalGroupRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IISignalGroupHelper.TypeDescriptor.PropertyDescriptors["TransformationISignalPropss"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Instance route to the static descriptor, so code holding a base-typed reference still
        /// gets the ISignalGroup descriptor.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Base properties are tried first, so an inherited name always wins. Otherwise the name is
        /// matched exactly, case included, against the five own properties. found tells callers
        /// whether any match occurred, because a null result alone can also mean an unset
        /// VariationPoint.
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
                return VariationPoint;
            }
            if (propertyName == "ComBasedSignalGroupTransformations")
            {
                found = true;
                // Going through the getter means a lookup by name creates an empty collection if
                // none existed.
                return ComBasedSignalGroupTransformations;
            }
            if (propertyName == "ISignalRefs")
            {
                found = true;
                return ISignalRefs;
            }
            if (propertyName == "SystemSignalGroupRef")
            {
                found = true;
                return SystemSignalGroupRef;
            }
            if (propertyName == "TransformationISignalPropss")
            {
                found = true;
                return TransformationISignalPropss;
            }
            // No match: found is reset to false and null is returned.
            found = false;
            return null;
        }

        /// <summary>
        /// Returns true when the base class or this class handled the name, and false when the name
        /// is unknown to both.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                // The as-cast turns a value of any other type into null, which clears the
                // variation point.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "ComBasedSignalGroupTransformations")
            {
                // Collections are replaced, not merged: the old entries are cleared, then the
                // given entries are added in enumeration order.
                ComBasedSignalGroupTransformations.Clear();
                foreach(IDataTransformationRefConditional entry in value as IEnumerable<IDataTransformationRefConditional>)
                {
                    ComBasedSignalGroupTransformations.Add(entry);
                }
                return true;
            }
            if (propertyName == "ISignalRefs")
            {
                ISignalRefs.Clear();
                foreach(IISignalObjectRef entry in value as IEnumerable<IISignalObjectRef>)
                {
                    ISignalRefs.Add(entry);
                }
                return true;
            }
            if (propertyName == "SystemSignalGroupRef")
            {
                // The reference object itself cannot be swapped. It is created by its getter and
                // filled in place, as the XML reader does.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ISignalGroup.SystemSignalGroupRef' is readonly.");
            }
            if (propertyName == "TransformationISignalPropss")
            {
                TransformationISignalPropss.Clear();
                foreach(IISignalGroup_TransformationISignalProps entry in value as IEnumerable<IISignalGroup_TransformationISignalProps>)
                {
                    TransformationISignalPropss.Add(entry);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Removes one child from this group, or, when given null, clears every child slot. A
        /// non-null object is first emptied of its own children and flagged as deleted. Then the
        /// first slot holding it is cleared and the method returns. If no slot holds it,
        /// ArgumentOutOfRangeException is thrown.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // A null argument deletes every child: each branch below runs for it, and only the last one returns.
                objectToBeDeleted.DeleteChild((IAutosarObjectBase)null);
                // The flag is set after the object's own children are removed, so it ends up both
                // empty and marked. This class's AcceptVisitor returns early for any object
                // carrying the flag.
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ((IISignalGroup)this).ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)((IISignalGroup)this).ShortNameFragments).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                // Single-valued slots are cleared by assigning null. Collections instead delegate
                // to their own DeleteChild, which removes the matching entry.
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || ((IISignalGroup)this).AdminData == objectToBeDeleted)
            {
                ((IISignalGroup)this).AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || ((IISignalGroup)this).Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                ((IAutosarObjectBase)((IISignalGroup)this).Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || ((IISignalGroup)this).VariationPoint == objectToBeDeleted)
            {
                ((IISignalGroup)this).VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || ((IISignalGroup)this).ComBasedSignalGroupTransformations.Contains(objectToBeDeleted as IDataTransformationRefConditional))
            {
                ((IAutosarObjectBase)((IISignalGroup)this).ComBasedSignalGroupTransformations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || ((IISignalGroup)this).ISignalRefs.Contains(objectToBeDeleted as IISignalObjectRef))
            {
                ((IAutosarObjectBase)((IISignalGroup)this).ISignalRefs).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // With a null argument this last branch clears the transformation properties, and the
            // method ends without throwing.
            if (objectToBeDeleted == null || ((IISignalGroup)this).TransformationISignalPropss.Contains(objectToBeDeleted as IISignalGroup_TransformationISignalProps))
            {
                ((IAutosarObjectBase)((IISignalGroup)this).TransformationISignalPropss).DeleteChild(objectToBeDeleted);
            }
            else
            {
                // This is reached only when the object matches no child slot. SystemSignalGroupRef has
                // no branch, so deleting it lands here.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        /// <summary>
        /// Base elements are written first so the output keeps the order ReadElementsFromXml
        /// expects. Empty collections and an unset system signal group reference produce no element
        /// at all.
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
            // Each collection is written as a wrapper element containing one child element per
            // entry.
            if (((IISignalGroup)this).ComBasedSignalGroupTransformations.Count > 0)
            {
                xmlWriter.WriteStartElement("COM-BASED-SIGNAL-GROUP-TRANSFORMATIONS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (DataTransformationRefConditional entry in ((IISignalGroup)this).ComBasedSignalGroupTransformations)
                {
                    xmlWriter.WriteStartElement("DATA-TRANSFORMATION-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    entry.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (((IISignalGroup)this).ISignalRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("I-SIGNAL-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IISignalObjectRef entry2 in ((IISignalGroup)this).ISignalRefs)
                {
                    xmlWriter.WriteStartElement("I-SIGNAL-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)entry2).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Because the getter never returns null, the TargetPath test alone decides whether the
            // reference appears; a null or empty path omits it.
            if (((IISignalGroup)this).SystemSignalGroupRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)((IISignalGroup)this).SystemSignalGroupRef).TargetPath))
            {
                xmlWriter.WriteStartElement("SYSTEM-SIGNAL-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)((IISignalGroup)this).SystemSignalGroupRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (((IISignalGroup)this).TransformationISignalPropss.Count > 0)
            {
                xmlWriter.WriteStartElement("TRANSFORMATION-I-SIGNAL-PROPSS", XmlFormatHelpers.ArNamespaceUrl);
                // This collection holds three kinds of entries, each with its own element name, so
                // the writer steps the enumerator by hand. Each outer pass writes a run of
                // end-to-end entries, then a run of Someip entries, then a run of user-defined
                // entries. Another pass starts only if one of these inner loops advanced the
                // enumerator.
                IEnumerator<IISignalGroup_TransformationISignalProps> enumerator = ((IISignalGroup)this).TransformationISignalPropss.GetEnumerator();
                bool moveNext = enumerator.MoveNext();
                while (moveNext)
                {
                    moveNext = false;
                    while (enumerator.Current is IEndToEndTransformationISignalProps)
                    {
                        IEndToEndTransformationISignalProps entry3 = (IEndToEndTransformationISignalProps)enumerator.Current;
                        xmlWriter.WriteStartElement("END-TO-END-TRANSFORMATION-I-SIGNAL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)entry3).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveNext = enumerator.MoveNext();
                    }
                    while (enumerator.Current is ISomeipTransformationISignalProps)
                    {
                        ISomeipTransformationISignalProps entry4 = (ISomeipTransformationISignalProps)enumerator.Current;
                        xmlWriter.WriteStartElement("SOMEIP-TRANSFORMATION-I-SIGNAL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)entry4).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveNext = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IUserDefinedTransformationISignalProps)
                    {
                        IUserDefinedTransformationISignalProps entry5 = (IUserDefinedTransformationISignalProps)enumerator.Current;
                        xmlWriter.WriteStartElement("USER-DEFINED-TRANSFORMATION-I-SIGNAL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)entry5).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveNext = enumerator.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads this class's elements after the base class has consumed its own. Each slot is
        /// checked once, in the same order the writer uses. An element that appears out of order is
        /// not read here and is left at the reader's current position for the caller.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // Goes through CreateVariationPoint so the new object is linked to this group
                // before it reads its own content.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                // Advances the reader off the node where the child's ReadFromXml stopped, so the
                // next check sees whatever follows.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COM-BASED-SIGNAL-GROUP-TRANSFORMATIONS")
            {
                // A self-closing wrapper has no content, so the loop is skipped and the Read below
                // simply steps over it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while(true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-TRANSFORMATION-REF-CONDITIONAL")
                        {
                            ((IXmlFormat)((IISignalGroup)this).ComBasedSignalGroupTransformations.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "COM-BASED-SIGNAL-GROUP-TRANSFORMATIONS")
                            {
                                break;
                            }
                            else
                            {
                                // Any other node goes to the shared handler. The loop relies on
                                // that call moving the reader forward, because nothing else in
                                // this branch does.
                                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "COM-BASED-SIGNAL-GROUP-TRANSFORMATIONS");
                            }
                        }
                    }
                }
                // Steps past the wrapper's end tag, or past the self-closing tag when the wrapper
                // was empty.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-SIGNAL-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while(true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-SIGNAL-REF")
                        {
                            ((IXmlFormat)((IISignalGroup)this).ISignalRefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "I-SIGNAL-REFS")
                            {
                                break;
                            }
                            else
                            {
                                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "I-SIGNAL-REFS");
                            }
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYSTEM-SIGNAL-GROUP-REF")
            {
                ((IXmlFormat)((IISignalGroup)this).SystemSignalGroupRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSFORMATION-I-SIGNAL-PROPSS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while(true)
                    {
                        // The element name decides which kind of entry is created, matching the
                        // three element names the writer emits.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "END-TO-END-TRANSFORMATION-I-SIGNAL-PROPS")
                        {
                            ((IXmlFormat)((IISignalGroup)this).TransformationISignalPropss.AddNewEndToEndTransformationISignalProps()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOMEIP-TRANSFORMATION-I-SIGNAL-PROPS")
                            {
                                ((IXmlFormat)((IISignalGroup)this).TransformationISignalPropss.AddNewSomeipTransformationISignalProps()).ReadFromXml(xmlReader);
                                xmlReader.Read();
                            }
                            else
                            {
                                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USER-DEFINED-TRANSFORMATION-I-SIGNAL-PROPS")
                                {
                                    ((IXmlFormat)((IISignalGroup)this).TransformationISignalPropss.AddNewUserDefinedTransformationISignalProps()).ReadFromXml(xmlReader);
                                    xmlReader.Read();
                                }
                                else
                                {
                                    if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TRANSFORMATION-I-SIGNAL-PROPSS")
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        // As with the other wrappers, the handler must move the
                                        // reader forward or this loop keeps testing the same node.
                                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TRANSFORMATION-I-SIGNAL-PROPSS");
                                    }
                                }
                            }
                        }
                    }
                }
                // Leaves the reader on the node after this group's last own element, ready for the
                // caller.
                xmlReader.Read();
            }
        }
    
        #region Constructors

        /// <summary>
        /// All three constructors pass straight to the base class: one with no argument, one with
        /// the parent element, and one with the short name. No further setup is needed here because
        /// this class's children are created on demand.
        /// </summary>
        public ISignalGroup() : base()
        {
        }

        public ISignalGroup(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public ISignalGroup(String shortName) : base(shortName)
        {
        }
        #endregion

    }
}
