using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents the ability to describe groups of pins which are used to connect hardware elements. 
    /// This group acts as a bundle of pins. Thereby they allow to describe high level connections. Pin groups 
    /// can even be nested.
    /// </summary>
    public class HwPinGroup : AutosarIdentifiableObject, IHwPinGroup
    {
        private IHwTypeObjectRef _hwTypeRef;
        private IHwCategoryObjectRefCollection _hwCategoryRefs;
        private IHwAttributeValueCollection _hwAttributeValues;
        private IHwPinGroupContent _hwPinGroupContent;
        private IVariationPoint _variationPoint;

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Constructor of the class without a parent.
        /// </summary>
        public HwPinGroup()
        {
        }

        /// <summary>
        /// Constructor of the class with its parent element.
        /// </summary>
        /// <param name="parent">Parent of this element.</param>
        public HwPinGroup(IAutosarObjectBase parent) 
            : base(parent)
        {
        }

        /// <summary>
        /// Constructor of the class with its short name.
        /// </summary>
        /// <param name="shortName">Short name of this element.</param>
        public HwPinGroup(string shortName)
            : base(shortName)
        {
        }

        /// <summary>
        /// Returns the HWTypeRef element.
        /// <para>
        /// Reference to the HWType this instance should realize.
        /// </para>
        /// </summary>
        public IHwTypeObjectRef HwTypeRef 
        { 
            get
            {
                // Built on first read, so the reference always exists even when nothing has been
                // set; an unset one has no target path.
                if (_hwTypeRef == null)
                {
                    _hwTypeRef = new HwTypeObjectRef(this);
                }
                return _hwTypeRef;
            }
        }
            
        /// <summary>
        /// Returns the HWCategoryRefs collection.
        /// <para>
        /// Defines to which kind of hardware the instance belongs.
        /// </para>
        /// <para>
        /// Tags: atp.Splitkey=hw-category-refs
        /// </para>
        /// <para>
        /// Multiplicity: 0..*
        /// </para>
        /// </summary>
        public IHwCategoryObjectRefCollection HwCategoryRefs 
        {
            get
            {
                if (_hwCategoryRefs == null)
                {
                    _hwCategoryRefs = new HwCategoryObjectRefCollection(this);
                }
                return _hwCategoryRefs;
            }
        }
            
        /// <summary>
        /// Returns the HWAttributeValues collection.
        /// <para>
        /// Contains the values of the HW ATTRIBUTEs for this HW instance. Here, the non HW TYPE specific attributes (i.e. 
        /// GENERAL attributes) are added.
        /// </para>
        /// <para>
        /// Tags: atp.Splitkey=hw-attribute-value
        /// </para>
        /// <para>
        /// Multiplicity: 0..*
        /// </para>
        /// </summary>
        public IHwAttributeValueCollection HwAttributeValues 
        {
            get
            {
                if (_hwAttributeValues == null)
                {
                    _hwAttributeValues = new HwAttributeValueCollection(this);
                }
                return _hwAttributeValues;
            }
        }

        /// <summary>
        /// Returns or sets the HWPinGroupContent element.
        /// </summary>
        public IHwPinGroupContent HwPinGroupContent
        {
            get
            {
                return _hwPinGroupContent;
            }
            set
            {
                _hwPinGroupContent = value;
                // Assigning null detaches the element only from this field; the old element keeps
                // its previous parent pointer.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Returns or sets the VariationPoint element.
        /// <para>
        /// Indicates the current instance may or may not be defined by dint of a configuration decision.
        /// </para>
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Returns an element with a given name. If the element does not coexist, the return value is null.
        /// </summary>
        /// <param name="shortName">Short name of the element to be referenced.</param>
        /// <returns>Requested element.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject child;
                // Children are searched in a fixed order and the first match is returned, so a
                // duplicate short name deeper in the list is never reached.
                if (Desc != null)
                {
                    child = Desc[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }
                if (AdminData != null)
                {
                    child = AdminData[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }
                if (Introduction != null)
                {
                    child = Introduction[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }
                // Annotations and HwAttributeValues are built on demand by their getters and need
                // no null check; looking one up may create an empty collection.
                child = Annotations[shortName];
                if (child != null)
                {
                    return child;
                }
                child = HwAttributeValues[shortName];
                if (child != null)
                {
                    return child;
                }
                if (HwPinGroupContent != null)
                {
                    child = HwPinGroupContent[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }
                if (VariationPoint != null)
                {
                    child = VariationPoint[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Creates a new HWPinGroupContent element.
        /// </summary>
        /// <returns>The new HWPinGroupContent element.</returns>
        public IHwPinGroupContent CreateHwPinGroupContent()
        {
            HwPinGroupContent = V4xxMain.Factory.CreateHwPinGroupContent();
            return HwPinGroupContent;
        }

        /// <summary>
        /// Creates a new VariationPoint element.
        /// </summary>
        /// <returns>The new VariationPoint element.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Visits the object by a visitor object.
        /// </summary>
        /// <param name="visitor">Visitor object which visits these objects.</param>
        /// <param name="role">Role in which this object is visited.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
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
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && HwTypeRef != null)
            {
                ((IAutosarObjectBase)HwTypeRef).AcceptVisitor(visitor, "HwTypeRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && HwCategoryRefs.Count > 0)
            {
                ((IAutosarObjectBase)HwCategoryRefs).AcceptVisitor(visitor, "HwCategoryRefs");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && HwAttributeValues.Count > 0)
            {
                ((IAutosarObjectBase)HwAttributeValues).AcceptVisitor(visitor, "HwAttributeValues");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && HwPinGroupContent != null)
            {
                ((IAutosarObjectBase)HwPinGroupContent).AcceptVisitor(visitor, "HwPinGroupContent");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }

            visitor.CurrentLevel--;
        }
        /// <summary>
        /// Returns the type descriptor of this instance.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first use and cached for all instances; two threads reaching this
                // at once can each build a descriptor, and the last one stored wins.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(HwPinGroup));
                    _typeDescriptor.XsdName = "HW-PIN-GROUP";
                    _typeDescriptor.QualifiedName = "HwPinGroup";
                    _typeDescriptor.Description = "This meta-class represents the ability to describe groups of pins which " + 
"are used to connect hardware elements. This group acts as a bundle of pins. " +
"Thereby they allow to describe high level connections. Pin groups can even " +
"be nested.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHwPinGroupHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHwDescriptionEntityHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are borrowed from the interface descriptors, so their
                    // names must match the strings used in the property switches.
                    _typeDescriptor.PropertyDescriptors.Add(IHwDescriptionEntityHelper.TypeDescriptor.PropertyDescriptors["HwTypeRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHwDescriptionEntityHelper.TypeDescriptor.PropertyDescriptors["HwCategoryRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHwDescriptionEntityHelper.TypeDescriptor.PropertyDescriptors["HwAttributeValues"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHwPinGroupHelper.TypeDescriptor.PropertyDescriptors["HwPinGroupContent"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the type descriptor of this instance. Inherited from IAutosarObjectBase.
        /// ( Returns the same as the static version. )
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of a property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">If set to <c>true</c> the property was found.</param>
        /// <returns>Value of property.</returns>
        public override Object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties are resolved first, so a base property with the same name as one
            // below would hide it.
            object objectValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return objectValue;
            }
            switch (propertyName)
            {
                case "HwTypeRef":
                    found = true;
                    return HwTypeRef;
                case "HwCategoryRefs":
                    found = true;
                    return HwCategoryRefs;
                case "HwAttributeValues":
                    found = true;
                    return HwAttributeValues;
                case "HwPinGroupContent":
                    found = true;
                    return HwPinGroupContent;
                case "VariationPoint":
                    found = true;
                    return VariationPoint;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of a property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">Value of property.</param>
        /// <returns>True, if value could be set.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
                case "HwTypeRef":
                    // The type reference is created on first read and never replaced, so assigning
                    // it by name is refused instead of ignored.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'HwPinGroup.HwTypeRef' is readonly.");
                case "HwCategoryRefs":
                    // The collection is cleared before the cast is checked; a value that is not
                    // the expected sequence leaves it empty and then fails on the null enumerator.
                    HwCategoryRefs.Clear();
                    IEnumerator<IHwCategoryObjectRef> enumHwCategoryObjectRef = (value as IEnumerable<IHwCategoryObjectRef>).GetEnumerator();
                    while (enumHwCategoryObjectRef.MoveNext())
                    {
                        IHwCategoryObjectRef item = enumHwCategoryObjectRef.Current;
                        HwCategoryRefs.Add(item);
                    }
                    return true;
                case "HwAttributeValues":
                    HwAttributeValues.Clear();
                    IEnumerator<IHwAttributeValue> enumHwAttributeValue = (value as IEnumerable<IHwAttributeValue>).GetEnumerator();
                    while (enumHwAttributeValue.MoveNext())
                    {
                        IHwAttributeValue item = enumHwAttributeValue.Current;
                        HwAttributeValues.Add(item);
                    }
                    return true;
                case "HwPinGroupContent":
                    // A value of the wrong type is turned into null by the cast, which removes the
                    // current content and still reports success.
                    HwPinGroupContent = value as IHwPinGroupContent;
                    return true;
                case "VariationPoint":
                    VariationPoint = value as IVariationPoint;
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Deletes a child object. If the object to be deleted is an element of a collection, all objects behind
        /// are moved one step forward and the count is decreased by one.
        /// </summary>
        /// <param name="objectToBeDeleted">Reference to the element to be deleted. The object itself will not be deleted.</param>
        /// <exception cref="System.ArgumentOutOfRangeException">Is thrown if the object to be deleted is not a child of the specified parent.</exception>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted != null)
            {
                // Passing null first makes the deleted object clear its own short name fragments,
                // and it is then flagged deleted so later visitor passes skip it.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // The children are tested in the same order the visitor walks them, and the first
            // match wins; the object is unlinked from one place only.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || ReferenceEquals(LongName, objectToBeDeleted))
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || ReferenceEquals(Desc, objectToBeDeleted))
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || ReferenceEquals(AdminData, objectToBeDeleted))
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || ReferenceEquals(Introduction, objectToBeDeleted))
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || HwAttributeValues.Contains(objectToBeDeleted as IHwAttributeValue))
            {
                ((IAutosarObjectBase)HwAttributeValues).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || ReferenceEquals(HwPinGroupContent, objectToBeDeleted))
            {
                HwPinGroupContent = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || HwCategoryRefs.Contains(objectToBeDeleted as IHwCategoryObjectRef))
            {
                ((IAutosarObjectBase)HwCategoryRefs).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || ReferenceEquals(VariationPoint, objectToBeDeleted))
            {
                VariationPoint = null;
            }
            else
            {
                // HwTypeRef is never matched here, so deleting it ends in this exception.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }
        /// <summary>
        /// Writes as object's child elements as XML for each child element.
        /// </summary>
        /// <param name="xmlWriter">XML writer already initialized.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // HwTypeRef is never null because its getter creates it; an empty target path is what
            // keeps an unset reference out of the output.
            if (HwTypeRef != null && !String.IsNullOrEmpty(HwTypeRef.TargetPath))
            {
                xmlWriter.WriteStartElement("HW-TYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)HwTypeRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Empty collections are left out entirely, so reading back yields empty collections
            // rather than null ones.
            if (HwCategoryRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("HW-CATEGORY-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IHwCategoryObjectRef item in HwCategoryRefs)
                {
                    xmlWriter.WriteStartElement("HW-CATEGORY-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)item).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (HwAttributeValues.Count > 0)
            {
                xmlWriter.WriteStartElement("HW-ATTRIBUTE-VALUES", XmlFormatHelpers.ArNamespaceUrl);
                foreach (HwAttributeValue item in HwAttributeValues)
                {
                    xmlWriter.WriteStartElement("HW-ATTRIBUTE-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (HwPinGroupContent != null)
            {
                xmlWriter.WriteStartElement("HW-PIN-GROUP-CONTENT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)HwPinGroupContent).WriteAsXml(xmlWriter);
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
        /// Reads the children of this instance from the given XML reader representation.
        /// </summary>
        /// <param name="xmlReader">XML reader already initialized.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Child elements are read in one fixed order matching the write order; an element
            // appearing out of this order is not picked up by these checks.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-TYPE-REF")
            {
                ((IXmlFormat)HwTypeRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-CATEGORY-REFS")
            {
                // A self-closing wrapper element has no end tag, so the loop is skipped and the
                // single Read below moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-CATEGORY-REF")
                        {
                            ((IXmlFormat)HwCategoryRefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "HW-CATEGORY-REFS")
                        {
                            break;
                        }
                        else
                        {
                            // Anything other than an item or the closing tag is passed to the
                            // shared handler, which must advance the reader or this loop never
                            // ends.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "HW-CATEGORY-REFS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-ATTRIBUTE-VALUES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-ATTRIBUTE-VALUE")
                        {
                            ((IXmlFormat)HwAttributeValues.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "HW-ATTRIBUTE-VALUES")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "HW-ATTRIBUTE-VALUES");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-PIN-GROUP-CONTENT")
            {
                // Creating the content assigns it through the property, so its parent is set to
                // this pin group before reading starts.
                HwPinGroupContent = CreateHwPinGroupContent();
                ((IXmlFormat)HwPinGroupContent).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
