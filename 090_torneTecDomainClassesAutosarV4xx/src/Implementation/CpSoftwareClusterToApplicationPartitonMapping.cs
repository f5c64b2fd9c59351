using System;
using System.Collections.Generic;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta class defines ApplicationPartitions that are applicable for the CpSoftwareCluster.
    /// </summary>
    public class CpSoftwareClusterToApplicationPartitionMapping : AutosarIdentifiableObject, ICpSoftwareClusterToApplicationPartitionMapping
    {
        #region Attributes
        private ApplicationPartitionObjectRefCollection _applicationPartitionRefs;
        private CpSoftwareClusterObjectRef _softwareClusterRef;
        private IVariationPoint _variationPoint;
        #endregion

        #region Constructors

        /// <summary>
        /// Creates an instance of type CpSoftwareClusterToApplicationPartitionMapping.
        /// </summary>
        public CpSoftwareClusterToApplicationPartitionMapping()
            : base()
        {
        }

        /// <summary>
        /// Creates an instance of type CpSoftwareClusterToApplicationPartitionMapping.
        /// </summary>
        /// <param name="parent">Refers to the parent object which will own this instance.</param>
        public CpSoftwareClusterToApplicationPartitionMapping(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Creates an instance of type CpSoftwareClusterToApplicationPartitionMapping.
        /// </summary>
        /// <param name="shortName">Refers to the short name of the AUTOSAR object to be created.</param>
        public CpSoftwareClusterToApplicationPartitionMapping(string shortName)
            : base(shortName)
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets the ApplicationPartitionRefs.
        /// </summary>
        public IApplicationPartitionObjectRefCollection ApplicationPartitionRefs
        {
            // Created on first access with this mapping as owner, so the getter never returns
            // null.
            get
            {
                if (_applicationPartitionRefs == null)
                {
                    _applicationPartitionRefs = new ApplicationPartitionObjectRefCollection(this);
                }
                return _applicationPartitionRefs;
            }
        }

        /// <summary>
        /// Gets the SoftwareClusterRef.
        /// </summary>
        public ICpSoftwareClusterObjectRef SoftwareClusterRef
        {
            // Created lazily like ApplicationPartitionRefs. Because there is no setter, this
            // instance is the only software cluster reference the mapping ever has.
            get
            {
                if (_softwareClusterRef == null)
                {
                    _softwareClusterRef = new CpSoftwareClusterObjectRef(this);
                }
                return _softwareClusterRef;
            }
        }

        /// <summary>
        /// Gets or sets the VariationPoint.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // Assigning null detaches the variation point from this mapping but does not reset
                // the old object's parent.
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets an Autosar object with the given short name that is a child of the this instance in all of its child collections. For internal use only!
        /// </summary>
        /// <param name="shortName">Refers to the short name of the object to be retrieved.</param>
        /// <returns>Returns the first found Autosar object with the given short name. If no object can be found, null will be returned.
        /// </returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            // The parts are searched in this order and the first match wins. ShortNameFragments,
            // LongName and the two reference properties are not searched.
            get
            {
                IAutosarReferrableObject obj;

                if (Desc != null)
                {
                    obj = Desc[shortName];
                    if (obj != null) return obj;
                }
                if (AdminData != null)
                {
                    obj = AdminData[shortName];
                    if (obj != null) return obj;
                }
                if (Introduction != null)
                {
                    obj = Introduction[shortName];
                    if (obj != null) return obj;
                }
                // Annotations is accessed without a null check, unlike the parts above.
                obj = Annotations[shortName];
                if (obj != null) return obj;
                if (VariationPoint != null)
                {
                    obj = VariationPoint[shortName];
                    if (obj != null) return obj;
                }
                return null;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Creates a child object.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Going through the property setter assigns the parent. Any previous variation point
            // is replaced.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Calls the Visit method of the given IVisitor object with this instance and then calls the AcceptVisitor(visitor) for all child elements.
        /// </summary>
        /// <param name="visitor">The visitor object that visits this instance.</param>
        /// <param name="role">The role with what the visitor visits this instance (optional).</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object and its subtree are skipped entirely, including the Visit call for
            // the object itself.
            if (IsDeleted) return;
            visitor.Visit(this, role);
            // Children are visited one level deeper. The level is checked before each child, so
            // with MaxLevel 0 only this object is visited. The decrement restores the level for
            // the caller's siblings.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) LongName.AcceptVisitor(visitor, "LongName");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) Desc.AcceptVisitor(visitor, "Desc");
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) AdminData.AcceptVisitor(visitor, "AdminData");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) Introduction.AcceptVisitor(visitor, "Introduction");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) Annotations.AcceptVisitor(visitor, "Annotations");
            // Reading ApplicationPartitionRefs here creates the empty collection if it did not
            // exist yet.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ApplicationPartitionRefs.Count > 0) ApplicationPartitionRefs.AcceptVisitor(visitor, "ApplicationPartitionRefs");
            // This check is always true, because the getter creates the reference on first access.
            if (visitor.CurrentLevel <= visitor.MaxLevel && SoftwareClusterRef != null) SoftwareClusterRef.AcceptVisitor(visitor, "SoftwareClusterRef");
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            visitor.CurrentLevel--;
        }

        #region IAutosarObject Members

        [System.Diagnostics.CodeAnalysis.SuppressMessage(
    "Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "The complexity is necessary.")]
        private static ITypeDescriptor _typeDescriptor = null;
        /// <summary>Gets the corresponding ITypeDescriptor object.</summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access and then cached for the type. Concurrent first
                // accesses are not synchronised.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(CpSoftwareClusterToApplicationPartitionMapping));
                    _typeDescriptor.XsdName = "CP-SOFTWARE-CLUSTER-TO-APPLICATION-PARTITION-MAPPING";
                    _typeDescriptor.QualifiedName = "CpSoftwareClusterToApplicationPartitionMapping";
                    _typeDescriptor.Description = "This meta class defines ApplicationPartitions that are applicable for the CpSoftwareCluster.";
                    // Linking to the base descriptor lets inherited properties be found through
                    // the chain, so only the three properties declared here are added below.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;

                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICpSoftwareClusterToApplicationPartitionMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // The descriptors are taken from the interface helpers rather than created
                    // here, so the same instances are shared with the interfaces.
                    _typeDescriptor.PropertyDescriptors.Add(ICpSoftwareClusterToApplicationPartitionMappingHelper.TypeDescriptor.PropertyDescriptors["ApplicationPartitionRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICpSoftwareClusterToApplicationPartitionMappingHelper.TypeDescriptor.PropertyDescriptors["SoftwareClusterRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>Gets the ITypeDescriptor object corresponding to this instance.</summary>
        /// <returns>The type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region IHasXXX Members

        #region IHasAttributes Members

        /// <summary>
        /// Gets the attribute with the given attribute name.
        /// </summary>
        /// <param name="propertyName">Refers to the name of the attribute to be retrieved.</param>
        /// <param name="found">True, if the desired attribute was found, otherwise false.</param>
        /// <returns>The desired attribute value. If no attribute with that name was found, found is false and the return value is null.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result;

            // Inherited properties are resolved first, so a base property with one of these names
            // takes precedence.
            result = base.GetPropertyValue(propertyName, ref found);
            if (found) return result;

            if (propertyName == "ApplicationPartitionRefs")
            {
                found = true;
                return ApplicationPartitionRefs;
            }
            if (propertyName == "SoftwareClusterRef")
            {
                found = true;
                return SoftwareClusterRef;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of the given attribute.
        /// </summary>
        /// <param name="propertyName">Refers to the name of the attribute to be set.</param>
        /// <param name="value">Refers to the new value of the attribute.</param>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class handles inherited property names. Only names it does not handle reach
            // the checks below.
            if (base.SetPropertyValue(propertyName, value)) return true;

            if (propertyName == "ApplicationPartitionRefs")
            {
                // The existing entries are replaced, not merged. Add sets this mapping as their
                // owner.
                ApplicationPartitionRefs.Clear();
                IEnumerator<IApplicationPartitionObjectRef> enumerator = (value as IEnumerable<IApplicationPartitionObjectRef>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IApplicationPartitionObjectRef newEntry = enumerator.Current;
                    ApplicationPartitionRefs.Add(newEntry);
                }
                return true;
            }
            if (propertyName == "SoftwareClusterRef")
            {
                // The reference object stays fixed for the life of the mapping. It is changed
                // through its own properties, not by replacing it.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'CpSoftwareClusterToApplicationPartitionMapping.SoftwareClusterRef' is readonly.");
            }
            if (propertyName == "VariationPoint")
            {
                VariationPoint = value as IVariationPoint;
                return true;
            }

            // Returning false tells the caller that this name belongs to neither this class nor
            // its base.
            return false;
        }
        #endregion

        #region IHasChildren Members

        /// <summary>
        /// Sets the given child object to null in order to let it be deleted by the garbage collector.
        /// </summary>
        /// <param name="objectToBeDeleted">Refers to the child object that is to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child first receives DeleteChild(null) so it can clear its own children,
                // then is flagged deleted; AcceptVisitor returns early for flagged objects, so
                // they drop out of later visits.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // Each branch returns after the first match, so an object held in two places is
            // cleared only from the earliest one checked.
            if ((null == objectToBeDeleted) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((null == objectToBeDeleted) || (LongName == objectToBeDeleted))
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if ((null == objectToBeDeleted) || (Desc == objectToBeDeleted))
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if ((null == objectToBeDeleted) || (AdminData == objectToBeDeleted))
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if ((null == objectToBeDeleted) || (Introduction == objectToBeDeleted))
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if ((null == objectToBeDeleted) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((null == objectToBeDeleted) || (ApplicationPartitionRefs.Contains(objectToBeDeleted as IApplicationPartitionObjectRef)))
            {
                ApplicationPartitionRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((null == objectToBeDeleted) || (VariationPoint == objectToBeDeleted))
            {
                VariationPoint = null;
                return;
            }
            // Reached only when a non-null object matches none of the slots above.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion
        #endregion

        #region IXmlFormat Members

        /// <summary>
        /// Writes the content of all properties of this instance as XML elements to the given XmlWriter object.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter object.</param>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // Inherited elements are written first so they come before this class's elements in
            // the output.
            base.WriteElementsAsXml(xmlWriter);

            // An empty collection writes no APPLICATION-PARTITION-REFS wrapper at all, not an
            // empty element.
            if (ApplicationPartitionRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("APPLICATION-PARTITION-REFS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IApplicationPartitionObjectRef> enumerator = ApplicationPartitionRefs.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IApplicationPartitionObjectRef c = enumerator.Current;
                    // Each entry is wrapped in its own APPLICATION-PARTITION-REF element inside
                    // the plural wrapper, matching what ReadElementsFromXml expects.
                    xmlWriter.WriteStartElement("APPLICATION-PARTITION-REF", XmlFormatHelpers.ArNamespaceUrl);
                    (c as IXmlFormat).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // The getter always creates a reference, so a null check alone would never skip it.
            // The element is omitted while TargetPath is null or empty, so an unset reference does
            // not produce an empty SOFTWARE-CLUSTER-REF.
            if (SoftwareClusterRef != null && !(string.IsNullOrEmpty(SoftwareClusterRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                (SoftwareClusterRef as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                (VariationPoint as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the content of all properties of this instance from XML starting at the given XmlReader object.
        /// </summary>
        /// <param name="xmlReader">The XmlReader object.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base reads the inherited elements first and leaves the reader on the first node
            // it does not handle.
            base.ReadElementsFromXml(xmlReader);

            // The elements are matched in the same order WriteElementsAsXml writes them: partition
            // refs, software cluster ref, then variation point. An element that appears out of
            // that order is not picked up by these checks.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-PARTITION-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Step inside the wrapper so the loop starts on the first child node rather
                    // than on the wrapper itself.
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-PARTITION-REF")
                        {
                            IXmlFormat ptr = ApplicationPartitionRefs.AddNew() as IXmlFormat;
                            ptr.ReadFromXml(xmlReader);
                            // ReadFromXml leaves the reader on the child's last node, and this
                            // Read moves to the next sibling.
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "APPLICATION-PARTITION-REFS")
                            break;
                        else
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "APPLICATION-PARTITION-REFS");
                    }
                }
                // This Read runs for both the empty and the non-empty form: it moves past the
                // self-closing tag or past the closing APPLICATION-PARTITION-REFS tag, so the next
                // check sees the following sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOFTWARE-CLUSTER-REF")
            {
                // The software cluster ref is filled in place rather than replaced, because the
                // property has no setter and SetPropertyValue rejects it.
                IXmlFormat ptr = SoftwareClusterRef as IXmlFormat;
                ptr.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // A fresh variation point replaces any existing one, and the setter makes this
                // mapping its parent before the content is read into it.
                VariationPoint = CreateVariationPoint();
                IXmlFormat ptr = VariationPoint as IXmlFormat;
                ptr.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
        #endregion
    }

    /// <summary>
    /// A strongly typed IList collection for AutosarObjects which implements the ICpSoftwareClusterToApplicationPartitionMappingCollection interface.
    /// </summary>
    /// <seealso cref="AutosarObjectCollection{ICpSoftwareClusterToApplicationPartitionMapping}"/>
    /// <seealso cref="ICpSoftwareClusterToApplicationPartitionMappingCollection"/>
    public class CpSoftwareClusterToApplicationPartitionMappingCollection : AutosarObjectCollection<ICpSoftwareClusterToApplicationPartitionMapping>, ICpSoftwareClusterToApplicationPartitionMappingCollection
    {
        #region Constructors

        /// <summary>
        /// Creates an instance of type CpSoftwareClusterToApplicationPartitionMappingCollection that is not owned by any AutosarObject instance.
        /// </summary>
        public CpSoftwareClusterToApplicationPartitionMappingCollection()
            : base()
        {
        }

        /// <summary>
        /// Creates an instance of type CpSoftwareClusterToApplicationPartitionMappingCollection that is owned by the given AutosarObject instance.
        /// </summary>
        /// <param name="parent">Refers to the AutosarObject instance which should be owned by this collection object.</param>
        public CpSoftwareClusterToApplicationPartitionMappingCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets an AUTOSAR object with the given short name that is part of this collection.
        /// </summary>
        /// <param name="shortName">Refers to the short name of an object.</param>
        /// <returns>
        /// Returns the first AUTOSAR object found with that short name or null if no object with that short name is part of this collection.
        /// </returns>
        /// <remarks>Be aware that the short name is case sensitive. Comparison is done by the String.Equals() method with StringComparison.Ordinal comparison type.</remarks>
        /// <seealso cref="String.Equals(string)"/>
        public ICpSoftwareClusterToApplicationPartitionMapping this[string shortName]
        {
            get
            {
                // The match is an ordinal, case-sensitive == comparison, and the first match wins
                // when short names repeat.
                IEnumerator<ICpSoftwareClusterToApplicationPartitionMapping> enumerator = this.GetEnumerator() as IEnumerator<ICpSoftwareClusterToApplicationPartitionMapping>;
                while (enumerator.MoveNext())
                {
                    ICpSoftwareClusterToApplicationPartitionMapping item = enumerator.Current;
                    if (item.ShortName == shortName) return item;
                }
                return null;
            }
            set
            {
                // Only the first entry with the short name is replaced or removed. Later
                // duplicates are left as they are.
                for (int counter = 0; counter < Count; counter++)
                {
                    if (this[counter].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            this[counter] = value;
                            value.ParentElement = this;
                        }
                        else
                            RemoveAt(counter);
                        return;
                    }
                }
                // When no entry has the name, a non-null value is appended; a null value changes
                // nothing.
                if (value != null)
                {
                    Add(value);
                    value.ParentElement = this;
                }
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Adds the given item of type ICpSoftwareClusterToApplicationPartitionMapping to the end of the collection.
        /// </summary>
        /// <param name="item">Refers to the item to be added.</param>
        public void Add(ICpSoftwareClusterToApplicationPartitionMapping item)
        {
            base.Add(item);
            // The parent is assigned after base.Add, so the item's owner is this collection rather
            // than the mapping that owns the collection.
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new instance of type CpSoftwareClusterToApplicationPartitionMapping and adds it to the end of the collection.
        /// </summary>
        /// <param name="shortName">Refers to the short name of the new object to be created (optional).</param>
        /// <returns>Returns the newly created object. The new object is owned by the collection and is appended to the end of the collection.</returns>
        public ICpSoftwareClusterToApplicationPartitionMapping AddNew(string shortName = null)
        {
            // The object is created without a parent. Add then makes this collection its owner.
            ICpSoftwareClusterToApplicationPartitionMapping result = V4xxMain.Factory.CreateCpSoftwareClusterToApplicationPartitionMapping(null);
            Add(result);
            // The short name is set only after the object is in the collection. A null argument
            // leaves the factory's default name.
            if (shortName != null) result.ShortName = shortName;
            return result;
        }

        /// <summary>
        /// Inserts an item to the IList collection at the specified index. The existing object will be moved to a higher index.
        /// </summary>
        /// <param name="index">Refers to the zero-based index at which the item should be inserted.</param>
        /// <param name="item">Refers to the item that should be inserted.</param>
        public void Insert(int index, ICpSoftwareClusterToApplicationPartitionMapping item)
        {
            base.Insert(index, item);
            // Same ownership rule as Add: an inserted item is always owned by this collection.
            item.ParentElement = this;
        }

        /// <summary>
        /// The explicit implementation exposes the inherited Sort through ISortableCollection.
        /// </summary>
        void ISortableCollection.Sort()
        {
            Sort();
        }

        #endregion
    }
}
