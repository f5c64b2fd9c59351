/*
 * Represents one element of an application array data type as a node in the AUTOSAR object tree.
 * It holds data-definition properties, two references, two optional enum settings with presence
 * flags, and a maximum element count. Child objects assigned through setters get their
 * ParentElement pointed back at this element, while the two references are created on first read
 * and cannot be replaced. The visitor, deletion and XML writing each walk the children in a fixed
 * order, and XML reading consumes child elements in that same order after the base class has read
 * its own. Named-property access always asks the base class first and only then handles this
 * type's six properties.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#pragma warning disable 1591
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// ApplicationArrayElement
    /// </summary>
    public class ApplicationArrayElement : AutosarIdentifiableObject, IApplicationArrayElement
    {
        private ISwDataDefProps _swDataDefProps;
        private IApplicationDataTypeObjectRef _typeTref;
        /// <summary>
        /// Holds a meaningful value only while _hasArraySizeHandling is true; clearing the flag
        /// leaves the last enum value stored here untouched.
        /// </summary>
        private ArraySizeHandlingEnum _arraySizeHandling;
        private bool _hasArraySizeHandling;
        /// <summary>
        /// Same pairing as above: read only while _hasArraySizeSemantics is true.
        /// </summary>
        private ArraySizeSemanticsEnum _arraySizeSemantics;
        private bool _hasArraySizeSemantics;
        private IApplicationPrimitiveDataTypeObjectRef _indexDataTypeRef;
        private IPositiveIntegerValueVariationPoint _maxNumberOfElements;
        /// <summary>
        /// Built on the first TypeDescriptor read and then shared by every instance of this class.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public ApplicationArrayElement()
        {
        }

        public ApplicationArrayElement(IAutosarObjectBase parent) : base(parent)
        {
        }

        public ApplicationArrayElement(string shortName) : base(shortName)
        {
        }

        /// <summary>
        /// See <see cref="IApplicationArrayElement.SwDataDefProps"/>
        /// </summary>
        public ISwDataDefProps SwDataDefProps { get => _swDataDefProps; set { _swDataDefProps = value; if (value != null) { value.ParentElement = this; } } }

        /// <summary>
        /// See <see cref="IApplicationArrayElement.TypeTref"/>
        /// </summary>
        public IApplicationDataTypeObjectRef TypeTref => _typeTref ?? (_typeTref = new ApplicationDataTypeObjectRef(this));

        /// <summary>
        /// See <see cref="IApplicationArrayElement.ArraySizeHandling"/>
        /// </summary>
        public ArraySizeHandlingEnum ArraySizeHandling { get => !HasArraySizeHandling ? throw new AutosarPropertyValueNotSetException("Getter for optional property 'ApplicationArrayElement.ArraySizeHandling' failed. A value must be assigned first.") : _arraySizeHandling; set { _arraySizeHandling = value; HasArraySizeHandling = true; } }

        /// <summary>
        /// See <see cref="IApplicationArrayElement.HasArraySizeHandling"/>
        /// </summary>
        public bool HasArraySizeHandling { get => _hasArraySizeHandling; set => _hasArraySizeHandling = value; }

        /// <summary>
        /// See <see cref="IApplicationArrayElement.ArraySizeSemantics"/>
        /// </summary>
        public ArraySizeSemanticsEnum ArraySizeSemantics { get => !HasArraySizeSemantics ? throw new AutosarPropertyValueNotSetException("Getter for optional property 'ApplicationArrayElement.ArraySizeSemantics' failed. A value must be assigned first.") : _arraySizeSemantics; set { _arraySizeSemantics = value; HasArraySizeSemantics = true; } }

        /// <summary>
        /// See <see cref="IApplicationArrayElement.HasArraySizeSemantics"/>
        /// </summary>
        public bool HasArraySizeSemantics { get => _hasArraySizeSemantics; set => _hasArraySizeSemantics = value; }

        /// <summary>
        /// See <see cref="IApplicationArrayElement.IndexDataTypeRef"/>
        /// </summary>
        public IApplicationPrimitiveDataTypeObjectRef IndexDataTypeRef => _indexDataTypeRef ?? (_indexDataTypeRef = new ApplicationPrimitiveDataTypeObjectRef(this));

        /// <summary>
        /// See <see cref="IApplicationArrayElement.MaxNumberOfElements"/>
        /// </summary>
        public IPositiveIntegerValueVariationPoint MaxNumberOfElements { get => _maxNumberOfElements; set { _maxNumberOfElements = value; if (value != null) { value.ParentElement = this; } } }

        /// <summary>
        /// Searches the aggregated children for a referrable object with the given short name.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            // Returns the first match, searching Desc, AdminData, Introduction, Annotations and
            // SwDataDefProps in that order. Short-name fragments, LongName, the two references and
            // MaxNumberOfElements are not searched, so a duplicate short name resolves to the
            // earliest child in this order.
            get
            {
                IAutosarReferrableObject child;
                if (Desc != null)
                {
                    child = ((IAutosarObject)Desc)[shortName];
                    if (child != null) { return child; }
                }
                if (this.AdminData != null)
                {
                    child = ((IAutosarObject)this.AdminData)[shortName];
                    if (child != null) { return child; }
                }
                if (Introduction != null)
                {
                    child = ((IAutosarObject)Introduction)[shortName];
                    if (child != null) { return child; }
                }
                child = Annotations[shortName];
                if (child != null) { return child; }
                if (this.SwDataDefProps != null)
                {
                    child = ((IAutosarObject)this.SwDataDefProps)[shortName];
                    if (child != null) { return child; }
                }
                return null;
            }
        }

        /// <summary>
        /// Creates and assigns a new <see cref="SwDataDefProps"/>.
        /// </summary>
        public ISwDataDefProps CreateSwDataDefProps()
        {
            // Assigning through the property rather than the field makes the setter set the new
            // object's ParentElement to this; any previous SwDataDefProps is replaced.
            this.SwDataDefProps = V4xxMain.Factory.CreateSwDataDefProps();
            return this.SwDataDefProps;
        }

        /// <summary>
        /// Creates and assigns a new <see cref="MaxNumberOfElements"/>.
        /// </summary>
        public IPositiveIntegerValueVariationPoint CreateMaxNumberOfElements()
        {
            // Goes through the setter for the same parent link; an existing MaxNumberOfElements is
            // replaced.
            MaxNumberOfElements = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
            return MaxNumberOfElements;
        }

        /// <summary>
        /// A deleted element is skipped together with its whole subtree. Each child is visited one
        /// level deeper and only while CurrentLevel &lt;= MaxLevel. Example: entering with
        /// CurrentLevel 0 and MaxLevel 0 visits this element, raises the level to 1, and then skips
        /// every child because 1 &gt; 0.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted) { return; }
            visitor.Visit<ApplicationArrayElement>(this, role);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ((ICollection<IShortNameFragment>)ShortNameFragments).Count > 0) { ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) { ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) { ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null) { ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) { ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && ((ICollection<IAnnotation>)Annotations).Count > 0) { ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.SwDataDefProps != null) { ((IAutosarObjectBase)this.SwDataDefProps).AcceptVisitor(visitor, "SwDataDefProps"); }
            // TypeTref and IndexDataTypeRef create their reference objects on first read, so these
            // null checks always pass and visiting creates any reference that did not yet exist.
            if (visitor.CurrentLevel <= visitor.MaxLevel && TypeTref != null) { ((IAutosarObjectBase)TypeTref).AcceptVisitor(visitor, "TypeTref"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && IndexDataTypeRef != null) { ((IAutosarObjectBase)IndexDataTypeRef).AcceptVisitor(visitor, "IndexDataTypeRef"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && MaxNumberOfElements != null) { ((IAutosarObjectBase)MaxNumberOfElements).AcceptVisitor(visitor, "MaxNumberOfElements"); }
            // Restores the depth so that siblings visited after this element are measured from the
            // same level.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Type descriptor of <see cref="ApplicationArrayElement"/>
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            // Built on first access and cached in the static field. The base descriptor and the
            // realized interface list let callers see this type as every interface it implements.
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ApplicationArrayElement));
                    _typeDescriptor.XsdName = "APPLICATION-ARRAY-ELEMENT";
                    _typeDescriptor.QualifiedName = "ApplicationArrayElement";
                    _typeDescriptor.Description = "Describes the properties of the elements of an application array data type.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    var interfaces = (ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors;
                    interfaces.Add(IApplicationArrayElementHelper.TypeDescriptor);
                    interfaces.Add(IApplicationCompositeElementDataPrototypeHelper.TypeDescriptor);
                    interfaces.Add(IDataPrototypeHelper.TypeDescriptor);
                    interfaces.Add(IAtpPrototypeHelper.TypeDescriptor);
                    interfaces.Add(IAtpFeatureHelper.TypeDescriptor);
                    interfaces.Add(IIdentifiableHelper.TypeDescriptor);
                    interfaces.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    interfaces.Add(IReferrableHelper.TypeDescriptor);
                    interfaces.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    interfaces.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    var properties = (ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors;
                    // Property descriptors are looked up by name in the interface helper
                    // descriptors, so each name used here must exist in the matching helper.
                    properties.Add(IDataPrototypeHelper.TypeDescriptor.PropertyDescriptors["SwDataDefProps"]);
                    properties.Add(IApplicationCompositeElementDataPrototypeHelper.TypeDescriptor.PropertyDescriptors["TypeTref"]);
                    properties.Add(IApplicationArrayElementHelper.TypeDescriptor.PropertyDescriptors["ArraySizeHandling"]);
                    properties.Add(IApplicationArrayElementHelper.TypeDescriptor.PropertyDescriptors["ArraySizeSemantics"]);
                    properties.Add(IApplicationArrayElementHelper.TypeDescriptor.PropertyDescriptors["IndexDataTypeRef"]);
                    properties.Add(IApplicationArrayElementHelper.TypeDescriptor.PropertyDescriptors["MaxNumberOfElements"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor() => TypeDescriptor;

        /// <summary>
        /// The base class is asked first; found is set to true ahead of the switch and reset to
        /// false only when no case matches. Unset optional enums come back as null instead of
        /// triggering their getter's exception. Reading either reference property creates it if it
        /// was absent.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found) { return value; }
            found = true;
            switch (propertyName)
            {
                case "SwDataDefProps":
                    return this.SwDataDefProps;
                case "TypeTref":
                    return TypeTref;
                case "ArraySizeHandling":
                    if (HasArraySizeHandling) { return ArraySizeHandling; }
                    return null;
                case "ArraySizeSemantics":
                    if (HasArraySizeSemantics) { return ArraySizeSemantics; }
                    return null;
                case "IndexDataTypeRef":
                    return IndexDataTypeRef;
                case "MaxNumberOfElements":
                    return MaxNumberOfElements;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Returns true once this class or its base has handled the name, and false for an unknown
        /// name. A null enum value clears the presence flag but leaves the stored enum value in
        /// place. A value of the wrong type for SwDataDefProps or MaxNumberOfElements becomes null
        /// through the as cast, while a wrong type for an enum property fails in the cast.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value)) { return true; }
            switch (propertyName)
            {
                case "SwDataDefProps":
                    this.SwDataDefProps = value as ISwDataDefProps;
                    return true;
                case "TypeTref":
                    // The two references are created and owned by this element, so they can only
                    // be changed through their own members, never replaced.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'ApplicationArrayElement.TypeTref' is readonly.");
                case "ArraySizeHandling":
                    if (value == null) { HasArraySizeHandling = false; return true; }
                    ArraySizeHandling = (ArraySizeHandlingEnum)value;
                    return true;
                case "ArraySizeSemantics":
                    if (value == null) { HasArraySizeSemantics = false; return true; }
                    ArraySizeSemantics = (ArraySizeSemanticsEnum)value;
                    return true;
                case "IndexDataTypeRef":
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'ApplicationArrayElement.IndexDataTypeRef' is readonly.");
                case "MaxNumberOfElements":
                    MaxNumberOfElements = value as IPositiveIntegerValueVariationPoint;
                    return true;
            }
            return false;
        }

        /// <summary>
        /// For a specific object, its own subtree is cleared first, the object is marked deleted,
        /// and then the slot that holds it is found and cleared. Matching on the two references is
        /// never attempted, so they survive deletion.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Passing null makes the child delete all of its own children recursively before
                // it is detached here.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ((ICollection<IShortNameFragment>)ShortNameFragments).Contains(objectToBeDeleted as IShortNameFragment)) { ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || ReferenceEquals(LongName, objectToBeDeleted)) { LongName = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || ReferenceEquals(Desc, objectToBeDeleted)) { Desc = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || ReferenceEquals(this.AdminData, objectToBeDeleted)) { this.AdminData = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || ReferenceEquals(Introduction, objectToBeDeleted)) { Introduction = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || ((ICollection<IAnnotation>)Annotations).Contains(objectToBeDeleted as IAnnotation)) { ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || ReferenceEquals(this.SwDataDefProps, objectToBeDeleted)) { this.SwDataDefProps = null; if (objectToBeDeleted != null) return; }
            // The last slot returns unconditionally, which ends a null-argument sweep after every
            // branch has run.
            if (objectToBeDeleted == null || ReferenceEquals(MaxNumberOfElements, objectToBeDeleted)) { MaxNumberOfElements = null; return; }
            // Reached only for a non-null object that matches no slot. By this point it has
            // already been marked deleted.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// The base class writes its elements first, and this element's children follow in the same
        /// order that ReadElementsFromXml expects them.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (this.SwDataDefProps != null)
            {
                xmlWriter.WriteStartElement("SW-DATA-DEF-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.SwDataDefProps).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The null test always passes because the getter creates the reference. An empty
            // TargetPath is what leaves an unused reference out of the output.
            if (TypeTref != null && !string.IsNullOrEmpty(((IAutosarObjectRef)TypeTref).TargetPath))
            {
                xmlWriter.WriteStartElement("TYPE-TREF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)TypeTref).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (HasArraySizeHandling)
            {
                xmlWriter.WriteStartElement("ARRAY-SIZE-HANDLING", XmlFormatHelpers.ArNamespaceUrl);
                // Underscores in the enum member name become hyphens in the XML text, which
                // reverses the replacement done when reading.
                xmlWriter.WriteString(ArraySizeHandling.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if (HasArraySizeSemantics)
            {
                xmlWriter.WriteStartElement("ARRAY-SIZE-SEMANTICS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ArraySizeSemantics.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if (IndexDataTypeRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)IndexDataTypeRef).TargetPath))
            {
                xmlWriter.WriteStartElement("INDEX-DATA-TYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)IndexDataTypeRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (MaxNumberOfElements != null)
            {
                xmlWriter.WriteStartElement("MAX-NUMBER-OF-ELEMENTS", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)MaxNumberOfElements).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Each block consumes its element only if the reader is currently on it, so children must
        /// appear in exactly this order. An element that is missing is skipped without error, and
        /// an element that is out of order is left unconsumed for the caller.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-DATA-DEF-PROPS")
            {
                // CreateSwDataDefProps already assigns and parents the new object, so this
                // replaces any earlier value before its content is read.
                this.SwDataDefProps = CreateSwDataDefProps();
                ((IXmlFormat)this.SwDataDefProps).ReadFromXml(xmlReader);
                // Advances after the child has done its own reading, so the next test sees the
                // following node.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TYPE-TREF")
            {
                ((IXmlFormat)TypeTref).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARRAY-SIZE-HANDLING")
            {
                // An empty element carries no text, so the presence flag stays false.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ARRAY-SIZE-HANDLING");
                    // Hyphens are turned back into underscores to match the enum member names. If
                    // parsing fails, the property stays unset and this element and the property
                    // name are passed along with the failure.
                    if (XmlFormatUtilities.TryParseEnum<ArraySizeHandlingEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out var arraySizeHandling, this, "ArraySizeHandling"))
                    {
                        ArraySizeHandling = arraySizeHandling;
                    }
                }
                // This single Read moves past the element in both cases: past the end tag after
                // the text has been read, or past the self-closing tag when the element is empty.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARRAY-SIZE-SEMANTICS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ARRAY-SIZE-SEMANTICS");
                    if (XmlFormatUtilities.TryParseEnum<ArraySizeSemanticsEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out var arraySizeSemantics, this, "ArraySizeSemantics"))
                    {
                        ArraySizeSemantics = arraySizeSemantics;
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INDEX-DATA-TYPE-REF")
            {
                ((IXmlFormat)IndexDataTypeRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-NUMBER-OF-ELEMENTS")
            {
                // Creating through the factory method sets the parent before the content is read.
                MaxNumberOfElements = CreateMaxNumberOfElements();
                ((IXmlFormat)MaxNumberOfElements).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
