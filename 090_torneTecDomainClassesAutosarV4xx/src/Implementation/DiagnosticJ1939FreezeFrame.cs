/*
 * Models a J1939 freeze frame as an identifiable AUTOSAR element that adds three parts to the
 * inherited ones: an optional variation point, one node reference and a collection of SPN
 * references. The reference and the collection are created empty the first time they are read.
 * Most operations first call the base class for the inherited parts, then handle this class's own
 * parts in the order VariationPoint, NodeRef, SpnRefs. Those operations are name lookup, visitor
 * traversal, property access by name, child deletion and XML read/write. XML reading checks each
 * own element once and in that order, so the input must list them the same way. The type
 * descriptor is built on first use and cached in a static field that all instances share.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class DiagnosticJ1939FreezeFrame : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IDiagnosticJ1939FreezeFrame, GalroDorElement, IDiagnosticCommonElement, GalroDorPackage_Element
    {
        /// <summary>
        /// Optional part; null means the element has no variation point. The VariationPoint setter
        /// is the only code here that assigns it.
        /// </summary>
        IVariationPoint _variationPoint;
        /// <summary>
        /// Created on first read of NodeRef and never replaced afterwards, so outside code edits
        /// this one reference object and cannot swap it.
        /// </summary>
        IDiagnosticJ1939NodeObjectRef _nodeRef;
        /// <summary>
        /// Created on first read of SpnRefs; its contents are replaced through Clear and Add, and
        /// the collection object itself is kept.
        /// </summary>
        IDiagnosticJ1939SpnObjectRefCollection _spnRefs;
        /// <summary>
        /// Shared by all instances and filled on the first read of TypeDescriptor.
        /// </summary>
        static ITypeDescriptor _typeDescriptor;



        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticJ1939FreezeFrame"/> class.
        /// </summary>
        public DiagnosticJ1939FreezeFrame()
            : base()
        {
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticJ1939FreezeFrame"/> class.
        /// </summary>
        /// <param name="parent">The parent object.</param>
        public DiagnosticJ1939FreezeFrame(IAutosarObjectBase parent)
            : base(parent)
        {
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticJ1939FreezeFrame"/> class.
        /// </summary>
        /// <param name="shortName">The ShortName of this element.</param>
        public DiagnosticJ1939FreezeFrame(string shortName)
            : base(shortName)
        {
        }
        #endregion


        #region Properties
        /// <summary>
        /// Gets or sets the associated VariationPoint
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // Only a non-null value is given this element as its parent; assigning null clears
                // the slot and does not touch the previous point.
                _variationPoint = value;
                if (value != null)
                {
                    _variationPoint.ParentElement = this;
                }
            }
        }


        /// <summary>
        /// Gets the associated NodeRef
        /// </summary>
        public IDiagnosticJ1939NodeObjectRef NodeRef
        {
            get
            {
                // Because of this lazy creation the getter never returns null. The null checks on
                // NodeRef in AcceptVisitor and WriteElementsAsXml therefore always pass, so the
                // XML writer also tests TargetPath to skip an unset reference.
                if (null == _nodeRef)
                {
                    _nodeRef = new DiagnosticJ1939NodeObjectRef(this);
                }

                return _nodeRef;
            }
        }


        /// <summary>
        /// Gets the collection of SpnRef
        /// </summary>
        public IDiagnosticJ1939SpnObjectRefCollection SpnRefs
        {
            get
            {
                if (null == _spnRefs)
                {
                    // Never returns null, so callers test Count instead. AcceptVisitor and
                    // WriteElementsAsXml skip an empty collection.
                    _spnRefs = new DiagnosticJ1939SpnObjectRefCollection(this);
                }

                return _spnRefs;
            }
        }


        /// <summary>
        /// The element found with the specified short name.
        /// </summary>
        /// <param name="shortName">The short name.</param>
        /// <value>The element found or <c>null</c>.</value>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Searches Desc, AdminData, Introduction, Annotations and then VariationPoint, and
                // returns the first match. If both Desc and Annotations hold the name, the one in
                // Desc is returned. NodeRef and SpnRefs are not searched.
                IAutosarReferrableObject element;
                if (null != Desc)
                {
                    element = ((IAutosarObject)Desc)[shortName];
                    if (null != element)
                    {
                        return element;
                    }
                }

                if (null != AdminData)
                {
                    element = ((IAutosarObject)AdminData)[shortName];
                    if (null != element)
                    {
                        return element;
                    }
                }

                if (null != Introduction)
                {
                    element = ((IAutosarObject)Introduction)[shortName];
                    if (null != element)
                    {
                        return element;
                    }
                }

                element = Annotations[shortName];
                if (null != element)
                {
                    return element;
                }

                if (null != VariationPoint)
                {
                    element = ((IAutosarObject)VariationPoint)[shortName];
                    if (null != element)
                    {
                        return element;
                    }
                }

                return null;
            }
        }
        #endregion


        #region Operations

        /// <summary>
        /// Creates new instance of VariationPoint and assigns it to the associated VariationPoint.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Goes through the setter, so the new point replaces any existing one and gets this
            // element as its parent. The return value is read back from the property.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        #endregion
        #region Visitor Pattern Implementation
        /// <inheritdoc />
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element is neither visited nor descended into, so its whole subtree is
            // left out of the traversal.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);

            // The depth rises by one before the children and falls by one at the end. A child is
            // visited only while CurrentLevel is at most MaxLevel. For example, with MaxLevel 0
            // and a visitor starting at level 0, this element is visited, the level becomes 1, no
            // child is visited, and the level returns to 0.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && null != LongName)
            {
                LongName.AcceptVisitor(visitor, "LongName");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && null != Desc)
            {
                Desc.AcceptVisitor(visitor, "Desc");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && null != AdminData)
            {
                AdminData.AcceptVisitor(visitor, "AdminData");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && null != Introduction)
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && null != VariationPoint)
            {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            // The getter has just created the reference if it was missing, so NodeRef is visited
            // whenever the depth allows, even when it is unset.
            if (visitor.CurrentLevel <= visitor.MaxLevel && null != NodeRef)
            {
                NodeRef.AcceptVisitor(visitor, "NodeRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && SpnRefs.Count > 0)
            {
                SpnRefs.AcceptVisitor(visitor, "SpnRefs");
            }

            // Restores the depth so the next sibling, visited by the parent, starts at the same
            // level as this element.
            visitor.CurrentLevel--;
        }
        #endregion
        #region Type & Property Descriptors
        /// <inheritdoc />
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built only once. The base descriptor and the realized interface descriptors are
                // linked first, then this type's own property descriptors are taken by name from
                // the helper descriptors.
                if (null == _typeDescriptor)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticJ1939FreezeFrame));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-J-1939-FREEZE-FRAME";
                    _typeDescriptor.QualifiedName = "DiagnosticJ1939FreezeFrame";
                    _typeDescriptor.Description = "This meta-class represents the ability to model a J1939 Freeze Frame.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticJ1939FreezeFrames";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticJ1939FreezeFrameHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Only the three properties declared by this class are added here; inherited
                    // properties are not listed again in this descriptor.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticJ1939FreezeFrameHelper.TypeDescriptor.PropertyDescriptors["NodeRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticJ1939FreezeFrameHelper.TypeDescriptor.PropertyDescriptors["SpnRefs"]);

                }
                return _typeDescriptor;
            }
        }

        /// <inheritdoc/>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Every instance returns the same static descriptor.
            return TypeDescriptor;
        }

        /// <inheritdoc />
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base resolves inherited property names first. The switch below is reached only
            // when the base did not recognise the name.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            switch (propertyName)
            {
                case "VariationPoint":
                    found = true;
                    // found is true even when the point is null, which tells a missing value apart
                    // from an unknown property name.
                    return VariationPoint;
                case "NodeRef":
                    found = true;
                    return NodeRef;
                case "SpnRefs":
                    found = true;
                    return SpnRefs;
            }

            // An unknown name gives found false and a null result.
            found = false; return null;
        }

        /// <inheritdoc />
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base handles inherited names and returns false for the rest, which then fall
            // through to this class's own cases.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            switch (propertyName)
            {
                case "VariationPoint":
                    // Because of the as cast, a value of another type stores null and so removes
                    // the variation point.
                    VariationPoint = value as IVariationPoint;
                    return true;
                case "NodeRef":
                    // The node reference object cannot be replaced; set its target through NodeRef
                    // instead.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticJ1939FreezeFrame.NodeRef' is readonly.");
                case "SpnRefs":
                    // The collection is emptied before the new items are read. If the value is not
                    // an enumerable of SPN references, the as cast gives null and the foreach
                    // throws, which leaves SpnRefs empty.
                    SpnRefs.Clear();
                    foreach (IDiagnosticJ1939SpnObjectRef item in value as IEnumerable<IDiagnosticJ1939SpnObjectRef>)
                    {
                        SpnRefs.Add(item);
                    }
                    return true;
            }

            return false;
        }
        #endregion


        #region Child and Parent Management
        /// <inheritdoc />
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (null != objectToBeDeleted)
            {
                // The child first deletes its own descendants (null means all of them) and is
                // marked deleted before it is detached. A null argument takes every branch and
                // forwards null to every child.
                objectToBeDeleted.DeleteChild(null);
            }
            if (null != objectToBeDeleted)
            {
                // Marks the child so that AcceptVisitor skips it while anything still holds it.
                objectToBeDeleted.IsDeleted = true;
            }

            // Checks the slots in a fixed order. A given child is removed from the first slot that
            // holds it, and the method returns there. A null argument passes through every branch,
            // so all of these slots are cleared, VariationPoint last. NodeRef is not among the
            // slots.
            if (null == objectToBeDeleted || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                // Returns only for a specific child; with null the method goes on to clear the
                // remaining slots.
                if (null != objectToBeDeleted) return;
            }
            if (null == objectToBeDeleted || LongName == objectToBeDeleted)
            {
                LongName = null;
                if (null != objectToBeDeleted) return;
            }
            if (null == objectToBeDeleted || Desc == objectToBeDeleted)
            {
                Desc = null;
                if (null != objectToBeDeleted) return;
            }
            if (null == objectToBeDeleted || AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (null != objectToBeDeleted) return;
            }
            if (null == objectToBeDeleted || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (null != objectToBeDeleted) return;
            }
            if (null == objectToBeDeleted || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (null != objectToBeDeleted) return;
            }
            if (null == objectToBeDeleted || SpnRefs.Contains(objectToBeDeleted as IDiagnosticJ1939SpnObjectRef))
            {
                SpnRefs.DeleteChild(objectToBeDeleted);
                if (null != objectToBeDeleted) return;
            }
            // Last slot. If a given child matched none of the slots, the else branch throws, and
            // by then that object has already deleted its own children and been marked deleted.
            if (null == objectToBeDeleted || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
            }
            else
            {
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }
        #endregion


        #region Xml Handling
        /// <inheritdoc />
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written first. This class's own elements follow in the same
            // order ReadElementsFromXml expects them.
            base.WriteElementsAsXml(xmlWriter);
            if (null != VariationPoint)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty TargetPath marks the reference as unset, and then no NODE-REF element is
            // written.
            if ((null != NodeRef) && (!string.IsNullOrEmpty(NodeRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("NODE-REF", XmlFormatHelpers.ArNamespaceUrl);
                NodeRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The SPN-REFS wrapper is written only when there is at least one item, and each item
            // gets its own SPN-REF element.
            if (SpnRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("SPN-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IDiagnosticJ1939SpnObjectRef dIAGJ1939SPNOBJECTREF in SpnRefs)
                {
                    xmlWriter.WriteStartElement("SPN-REF", XmlFormatHelpers.ArNamespaceUrl);
                    dIAGJ1939SPNOBJECTREF.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }



        /// <inheritdoc />
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base has read the inherited elements, each own element is tested once, in
            // the same order they are written. An element found out of that order is not read by
            // these checks.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint has already assigned the new point; assigning it again
                // stores the same object.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // Moves the reader on from the element just read, so the next check sees the
                // following node.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NODE-REF")
            {
                // Fills the existing reference object, which the NodeRef getter creates if needed,
                // instead of making a new one.
                NodeRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SPN-REFS")
            {
                // An empty SPN-REFS element has no end tag, so the loop is skipped and the final
                // Read steps past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Reads each SPN-REF into a new item from AddNew, stops at the SPN-REFS end
                    // tag, and passes any other node to XmlFormatUtilities.HandleUnexpectedXmlNode
                    // with the wrapper name.
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SPN-REF")
                        {
                            SpnRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SPN-REFS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SPN-REFS");
                        }
                    }
                }
                // Steps past the SPN-REFS end tag, or past the empty element, so the reader moves
                // on from the wrapper.
                xmlReader.Read();
            }
        }
        #endregion
    }
}
