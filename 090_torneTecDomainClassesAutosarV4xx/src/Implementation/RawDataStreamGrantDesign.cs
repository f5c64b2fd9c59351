using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Design-level element that grants a process access to a raw data stream. It owns an optional
    /// variation point and two references that are created on first read, so callers never see them
    /// as null.
    /// </summary>
    public class RawDataStreamGrantDesign : AutosarIdentifiableObject,
                                            IRawDataStreamGrantDesign
    {
        private IVariationPoint _variationPoint;

        private IProcessDesignObjectRef _processDesignRef;

        private IRawDataStreamClientInterfaceObjectRef _rawDataStreamRef;

        public RawDataStreamGrantDesign()
        {
        }

        public RawDataStreamGrantDesign(IAutosarObjectBase parent) : base(parent)
        {
        }

        public RawDataStreamGrantDesign(string shortName) : base(shortName)
        {
        }

        // *****************
        // child attributes
        // *****************

        /// <summary>
        /// This represents an aggregation relationship with cardinality 0..1 to the VARIATION-POINT.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get => _variationPoint;
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    // Reparenting keeps the child's ParentElement in step with its owner.
                    // Assigning null clears the field but leaves the old child's ParentElement
                    // untouched.
                    value.ParentElement = this;
                }
            }
        }

        // *******************
        // reference attributes
        // *******************

        /// <summary>
        /// This represents an aggregation relationship with cardinality 1 to the PROCESS-DESIGN-REF.
        /// </summary>
        public IProcessDesignObjectRef ProcessDesignRef
        {
            get
            {
                // The reference is created on first access with this element as its parent, so the
                // getter never returns null. It also means a setter is not needed to bring the
                // reference into being.
                if (_processDesignRef == null)
                {
                    _processDesignRef = new ProcessDesignObjectRef(this);
                }
                return _processDesignRef;
            }
        }

        /// <summary>
        /// This represents an aggregation relationship with cardinality 1 to the RAW-DATA-STREAM-REF.
        /// </summary>
        public IRawDataStreamClientInterfaceObjectRef RawDataStreamRef
        {
            get
            {
                // This is the same lazy creation as ProcessDesignRef. Once created, the instance
                // stays for the lifetime of this element.
                if (_rawDataStreamRef == null)
                {
                    _rawDataStreamRef = new RawDataStreamClientInterfaceObjectRef(this);
                }
                return _rawDataStreamRef;
            }
        }

        /// <summary>
        /// Gets the instance for the given shortName (combined with the category if the instance is an ICategorized instance).
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // The search goes through the owned children in a fixed order and returns the
                // first match. If two children can resolve the same short name, the earlier one
                // wins. The two references are not searched, and null means no child matched.
                IAutosarReferrableObject foundObj;

                if (Desc != null)
                {
                    foundObj = Desc[shortName];
                    if (foundObj != null) return foundObj;
                }
                if (AdminData != null)
                {
                    foundObj = AdminData[shortName];
                    if (foundObj != null) return foundObj;
                }
                if (Introduction != null)
                {
                    foundObj = Introduction[shortName];
                    if (foundObj != null) return foundObj;
                }
                // Annotations is used here without a null check, unlike the children around it.
                // The lookup relies on the collection always being present.
                foundObj = Annotations[shortName];
                if (foundObj != null) return foundObj;
                if (VariationPoint != null)
                {
                    foundObj = VariationPoint[shortName];
                    if (foundObj != null) return foundObj;
                }
                return null;
            }
        }

        /// <summary>
        /// Creates a VariationPoint.
        /// </summary>
        /// <returns>The new created VariationPoint.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // This replaces any existing variation point and sets its parent through the property
            // setter. The previous instance is not marked as deleted.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Accepts the given IVisitor and calls the visit method of it.
        /// </summary>
        /// <param name="visitor">The visitor to accept.</param>
        /// <param name="role">The role that the accepting object plays at the visitor's current position.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element and its subtree are skipped entirely, so the visitor never sees
            // them.
            if (IsDeleted)
                return;

            visitor.Visit(this, role);
            // CurrentLevel is raised before any children are visited so that each child is checked
            // against MaxLevel at depth plus one. It must be lowered again at the end so that
            // siblings visited after this element see the original depth. For example, with
            // MaxLevel 1 a visit that starts at level 0 reaches the direct children but not their
            // children.
            visitor.CurrentLevel++;

            // first visit all children with less or the same count of 
            // cascading levels left
            // ShortName ?= ShortName
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Empty collections are not passed to the visitor, so no visit is reported for a
                // role that has no content.
                if (ShortNameFragments.Count > 0)
                {
                    ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
            }


            // LongName ?= LongName
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                LongName?.AcceptVisitor(visitor, "LongName");
            }


            // Desc ?= Desc
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                Desc?.AcceptVisitor(visitor, "Desc");
            }


            // AdminData ?= AdminData
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                AdminData?.AcceptVisitor(visitor, "AdminData");
            }


            // Introduction ?= Introduction
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                Introduction?.AcceptVisitor(visitor, "Introduction");
            }


            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Annotations.Count > 0)
                {
                    Annotations.AcceptVisitor(visitor, "Annotations");
                }
            }


            // VariationPoint ?= VariationPoint
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                VariationPoint?.AcceptVisitor(visitor, "VariationPoint");
            }


            // ProcessDesignRef ?= ProcessDesignRef
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // The null-conditional operator is only defensive here, because the getter creates
                // the reference. That means this reference is visited, and created if needed, even
                // when it has never been set.
                ProcessDesignRef?.AcceptVisitor(visitor, "ProcessDesignRef");
            }

            // RawDataStreamRef ?= RawDataStreamRef
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                RawDataStreamRef?.AcceptVisitor(visitor, "RawDataStreamRef");
            }

            // This restores the depth raised above. Without it, later siblings would be filtered
            // against a level that is too deep.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// The meta data type descriptor.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built once on first access and cached in a static field. The
                // check-and-build is not synchronized, so concurrent first calls may each build a
                // descriptor, and the last assignment wins.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof (RawDataStreamGrantDesign));
                    _typeDescriptor.XsdName = "RAW-DATA-STREAM-GRANT-DESIGN";
                    _typeDescriptor.QualifiedName = "RawDataStreamGrantDesign";
                    _typeDescriptor.Description =
                        "This meta-class represents the ability to define the IAM configuration for a RawDataStream on design level. [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.RecommendedPackage = "GrantDesigns";

                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRawDataStreamGrantDesignHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IGrantDesignHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Only the properties declared at this level are added here. Inherited
                    // properties are reached through BaseTypeDescriptor, and each name must match
                    // a case in GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(
                        IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IGrantDesignHelper.TypeDescriptor.PropertyDescriptors["ProcessDesignRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IRawDataStreamGrantDesignHelper.TypeDescriptor.PropertyDescriptors["RawDataStreamRef"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the meta data type descriptor.
        /// </summary>
        /// <returns>The type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the property value.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">if set to <c>true</c> [found].</param>
        /// <returns>The value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class gets the first chance to answer, so a property name it handles is
            // never resolved here.
            var value = base.GetPropertyValue(propertyName, ref found);
            if (found) return value;

            switch (propertyName)
            {
                case "VariationPoint":
                    found = true;
                    return VariationPoint;

                case "ProcessDesignRef":
                    found = true;
                    // Reading this property through the accessor creates the reference as a side
                    // effect.
                    return ProcessDesignRef;

                case "RawDataStreamRef":
                    found = true;
                    return RawDataStreamRef;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the property value.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The value to be set for the property.</param>
        /// <returns><c>true</c> if the property could be set, <c>false</c> otherwise.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value)) return true;

            switch (propertyName)
            {
                case "VariationPoint":
                    VariationPoint = value as IVariationPoint;
                    return true;

                case "ProcessDesignRef":
                    // The references are exposed by property name for reading only. Callers change
                    // what they point to through the reference object, not by replacing it.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'RawDataStreamGrantDesign.ProcessDesignRef' is readonly.");

                case "RawDataStreamRef":
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'RawDataStreamGrantDesign.RawDataStreamRef' is readonly.");
            }
            // Returning false signals an unknown name, unlike the read-only references above,
            // which throw.
            return false;
        }

        /// <summary>
        /// Deletes the child from the list of children if the child belongs to the object.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child is cascaded and marked deleted before it is unlinked. Passing null to the
            // child makes it apply the null path below to its own children.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild((IAutosarObjectBase)null);
                objectToBeDeleted.IsDeleted = true;
            }
            // With a null argument every branch is taken in turn, so every child is cleared.
            // A non-null object that matches none of the branches throws, but only after
            // it has already been marked deleted. The references cannot be removed this way.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
                { ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
                { LongName = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Desc == objectToBeDeleted)
                { Desc = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
                { AdminData = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
                { Introduction = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
                { Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
                VariationPoint = null;
            else
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes all element children of the current object to the given XML writer.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter to use.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base elements are written first because the reader below expects them in that
            // order. The order of the elements in the XML must match the read order.
            base.WriteElementsAsXml(xmlWriter);

            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // A reference with no target path is left out of the output. The null test never
            // fails, because the getter creates the reference.
            if (ProcessDesignRef != null && !string.IsNullOrEmpty(ProcessDesignRef.TargetPath))
            {
                xmlWriter.WriteStartElement("PROCESS-DESIGN-REF", XmlFormatHelpers.ArNamespaceUrl);
                ProcessDesignRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (RawDataStreamRef != null && !string.IsNullOrEmpty(RawDataStreamRef.TargetPath))
            {
                xmlWriter.WriteStartElement("RAW-DATA-STREAM-REF", XmlFormatHelpers.ArNamespaceUrl);
                RawDataStreamRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads all elements from the XML reader.
        /// </summary>
        /// <param name="xmlReader">The XML reader to use.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // Each optional element is only consumed when it is the current node, in the same
            // order the writer uses. An element that appears out of order is not read by this
            // method.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property, so the outer assignment
                // stores the same instance a second time.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // This moves past the end of the child element so that the next check looks at the
                // following sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROCESS-DESIGN-REF")
            {
                ProcessDesignRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RAW-DATA-STREAM-REF")
            {
                RawDataStreamRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #region static fields

        private static ITypeDescriptor _typeDescriptor;

        #endregion static fields
    }
}
