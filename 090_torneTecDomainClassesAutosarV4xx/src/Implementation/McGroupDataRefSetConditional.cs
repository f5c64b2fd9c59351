/*
 * Represents one conditional variant of an MC group data reference set. It holds two lazily
 * created reference lists, flat map entry refs and MC data instance refs, plus an optional
 * variation point child. Every operation handles the three parts in the same fixed order, and the
 * XML reader depends on that order because it tests the current node once per part. Only the
 * variation point answers short-name lookups, and that is how the owning set's lookup reaches into
 * its variants. Setting the variation point, directly or through CreateVariationPoint, makes this
 * object its parent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class McGroupDataRefSetConditional : global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, global::System.IComparable, global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IMcGroupDataRefSetContent, IMcGroupDataRefSetConditional, IHasVariationPoint
    {
        /// <summary>
        /// Both reference lists stay null until their property is first read; code here goes
        /// through the properties, so the lists are always created with this object as parent.
        /// </summary>
        private IFlatInstanceDescriptorObjectRefCollection _flatMapEntryRefs;
        private IMcDataInstanceObjectRefCollection _mcDataInstanceRefs;
        /// <summary>
        /// Optional single child; when it is null the indexer finds nothing and no VARIATION-POINT
        /// element is written.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Shared by all instances; it is filled on the first read of TypeDescriptor and reused
        /// afterwards.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        // Constructors
        public McGroupDataRefSetConditional()
            : base()
        {
        }
        public McGroupDataRefSetConditional(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        /// <summary>
        /// Collection of FlatInstanceDescriptorObjectRef.
        /// </summary>
        public IFlatInstanceDescriptorObjectRefCollection FlatMapEntryRefs
        {
            get
            {
                // Created on first read, so callers never get null and the same list is returned
                // every time.
                if (_flatMapEntryRefs == null)
                {
                    _flatMapEntryRefs = new FlatInstanceDescriptorObjectRefCollection(this);
                }
                return _flatMapEntryRefs;
            }
        }
        /// <summary>
        /// Collection of McDataInstanceObjectRef.
        /// </summary>
        public IMcDataInstanceObjectRefCollection McDataInstanceRefs
        {
            get
            {
                if (_mcDataInstanceRefs == null)
                {
                    _mcDataInstanceRefs = new McDataInstanceObjectRefCollection(this);
                }
                return _mcDataInstanceRefs;
            }
        }
        /// <summary>
        /// Stores information about a variation point within a given structure that was compiled using multi-stage variant handling.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // The value is stored before its parent is set; assigning null only drops the
                // reference, so the previous variation point keeps whatever ParentElement it had.
                _variationPoint = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Only the variation point is searched and the two reference lists are never consulted, so
        /// with no variation point every name yields null.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                {
                    if (this.VariationPoint != null)
                    {
                        return (this.VariationPoint as IAutosarObject)[shortName];
                    }
                }
                return null;
            }
        }
        public IVariationPoint CreateVariationPoint()
        {
            // Assigning through the property makes this object the parent of the new variation
            // point; any earlier one is replaced, and the same instance is returned.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        /// <summary>
        /// Accepts a visitor and visits the object, its children and all referenced objects.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // With CurrentLevel 0 on entry and MaxLevel 1, the level becomes 1 and all three parts
            // are visited; with MaxLevel 0, only this object itself is visited.
            visitor.CurrentLevel++;
            // If MaxLevel is not reached, proceed to child objects
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // FLAT-MAP-ENTRY-REFS (containment)
                if (this.FlatMapEntryRefs.Count > 0)
                {
                    this.FlatMapEntryRefs.AcceptVisitor(visitor, "FlatMapEntryRefs");
                }
            }
            // If MaxLevel is not reached, proceed to child objects
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // MC-DATA-INSTANCE-REFS (containment)
                if (this.McDataInstanceRefs.Count > 0)
                {
                    this.McDataInstanceRefs.AcceptVisitor(visitor, "McDataInstanceRefs");
                }
            }
            // If MaxLevel is not reached, proceed to child objects
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // VARIATION-POINT (containment)
                if (this.VariationPoint != null)
                {
                    ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
                }
            }
            // Undoing the increment keeps the level correct for the caller's remaining siblings.
            visitor.CurrentLevel--;
        }
        // TypeDescriptor provides static read-only access to the metadata of this class.
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(McGroupDataRefSetConditional));
                    _typeDescriptor.XsdName = "MC-GROUP-DATA-REF-SET-CONDITIONAL";
                    _typeDescriptor.QualifiedName = "McGroupDataRefSetConditional";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Realized interfaces
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMcGroupDataRefSetConditionalHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMcGroupDataRefSetContentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors realized from IMcGroupDataRefSetContent
                    _typeDescriptor.PropertyDescriptors.Add(IMcGroupDataRefSetContentHelper.TypeDescriptor.PropertyDescriptors["FlatMapEntryRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMcGroupDataRefSetContentHelper.TypeDescriptor.PropertyDescriptors["McDataInstanceRefs"]);
                    // Property descriptors realized from IHasVariationPoint
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties take precedence. For the three names below, found becomes true even
            // when the value is null: VariationPoint with nothing set returns null with found
            // true, while an unknown name returns null with found false.
            object retVal = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return retVal;
            }
            switch (propertyName)
            {
                case "FlatMapEntryRefs":
                    {
                        found = true;
                        return FlatMapEntryRefs;
                    }
                case "McDataInstanceRefs":
                    {
                        found = true;
                        return McDataInstanceRefs;
                    }
                case "VariationPoint":
                    {
                        found = true;
                        return VariationPoint;
                    }
                default:
                    {
                        found = false;
                        return null;
                    }
            }
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // True from the base class ends the call before this class looks at the name; false
            // from this method means no class knew the name.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
                case "FlatMapEntryRefs":
                    {
                        // Each list case replaces the list's content: the list is cleared, then
                        // every item of value, which has to be a sequence of the matching
                        // reference type, is added in order.
                        FlatMapEntryRefs.Clear();
                        foreach (IFlatInstanceDescriptorObjectRef item in value as IEnumerable<IFlatInstanceDescriptorObjectRef>)
                        {
                            FlatMapEntryRefs.Add(item);
                        }
                        return true;
                    }
                case "McDataInstanceRefs":
                    {
                        McDataInstanceRefs.Clear();
                        foreach (IMcDataInstanceObjectRef item in value as IEnumerable<IMcDataInstanceObjectRef>)
                        {
                            McDataInstanceRefs.Add(item);
                        }
                        return true;
                    }
                case "VariationPoint":
                    {
                        // A value that is not an IVariationPoint becomes null here, which clears
                        // the variation point rather than failing.
                        VariationPoint = value as IVariationPoint;
                        return true;
                    }
            }
            return false;
        }
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Make sure that children get reset
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // For a non-null object, the first list that contains it handles the deletion and the
            // method returns. Null is handled by both lists and then clears the variation point,
            // so DeleteChild(null) resets every part without throwing.
            if (objectToBeDeleted == null || FlatMapEntryRefs.Contains(objectToBeDeleted as IFlatInstanceDescriptorObjectRef))
            {
                FlatMapEntryRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || McDataInstanceRefs.Contains(objectToBeDeleted as IMcDataInstanceObjectRef))
            {
                McDataInstanceRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Only the references in the two collections and the variation point can be deleted here;
            // any other object is rejected with the exception, after being marked deleted.
            if (objectToBeDeleted == null || (object)this.VariationPoint == (object)objectToBeDeleted)
            {
                // Reached for null or for the exact instance held as variation point, which the
                // object casts compare by reference; clearing goes through the setter.
                VariationPoint = null;
            }
            else
            {
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        /// <summary>
        /// Writes all properties as XML elements (containment and references).
        /// </summary>
        /// <remarks>
        /// This method is used by the WriteAsXml methods.
        /// </remarks>
        /// <param name="xmlWriter">The XML writer to which the object should be written.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements come first, then the three groups; the reader tests each group once
            // and in this same order, so the XML must list them the same way.
            base.WriteElementsAsXml(xmlWriter); // Writes base type properties.
            // FLAT-MAP-ENTRY-REFS (containment)
            if (this.FlatMapEntryRefs.Count > 0)
            {
                // Each list gets a wrapper element only when it has entries; each entry is wrapped
                // in its singular tag and writes only its own content inside it.
                xmlWriter.WriteStartElement("FLAT-MAP-ENTRY-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IFlatInstanceDescriptorObjectRef item in this.FlatMapEntryRefs)
                {
                    xmlWriter.WriteStartElement("FLAT-MAP-ENTRY-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)item).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // MC-DATA-INSTANCE-REFS (containment)
            if (this.McDataInstanceRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("MC-DATA-INSTANCE-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IMcDataInstanceObjectRef item in this.McDataInstanceRefs)
                {
                    xmlWriter.WriteStartElement("MC-DATA-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)item).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // VARIATION-POINT (containment)
            if (this.VariationPoint != null)
            {
                // Unlike the lists, the variation point has no wrapper, and its content goes
                // straight into VARIATION-POINT.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads all properties (containment and references) from XML.
        /// </summary>
        /// <remarks>
        /// This method is used by the ReadFromXml methods.
        /// </remarks>
        /// <param name="xmlReader">The XML reader containing the desired information.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader); // Reads base type properties.
            // FLAT-MAP-ENTRY-REFS (containment)
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FLAT-MAP-ENTRY-REFS")
            {
                // A self-closing wrapper skips the loop, and the single Read after it steps past
                // the element; otherwise the loop runs to the wrapper's end tag and that Read
                // steps past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "FLAT-MAP-ENTRY-REFS"))
                    {
                        // AddNew adds a fresh entry to the list, and ReadFromXml then fills it in
                        // place.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FLAT-MAP-ENTRY-REF")
                        {
                            // FlatMapEntryRefs
                            ((IXmlFormat)FlatMapEntryRefs.AddNew()).ReadFromXml(xmlReader);
                            // Skip the closing element.
                            xmlReader.Read();
                        }
                        else
                        {
                            // Unknown nodes inside the wrapper go to the shared handler, which is
                            // given the wrapper name for context.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FLAT-MAP-ENTRY-REFS");
                        }
                    }
                }
                // Skip the closing element.
                xmlReader.Read();
            }
            // MC-DATA-INSTANCE-REFS (containment)
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MC-DATA-INSTANCE-REFS")
            {
                // Same pattern as the flat map refs, applied to the data instance references.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "MC-DATA-INSTANCE-REFS"))
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MC-DATA-INSTANCE-REF")
                        {
                            // McDataInstanceRefs
                            ((IXmlFormat)McDataInstanceRefs.AddNew()).ReadFromXml(xmlReader);
                            // Skip the closing element.
                            xmlReader.Read();
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MC-DATA-INSTANCE-REFS");
                        }
                    }
                }
                // Skip the closing element.
                xmlReader.Read();
            }
            // VARIATION-POINT (containment)
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // The variation point is created and attached to this object before its content is
                // read; the Read after it steps past the VARIATION-POINT end tag.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
