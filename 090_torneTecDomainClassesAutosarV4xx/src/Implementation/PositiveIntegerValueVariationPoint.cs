/*
 * Holds one AUTOSAR attribute value variation point for positive integers and maps it to and from
 * XML, a generic property interface and a visitor walk. The optional binding time and the string
 * fields BlueprintValue, Sd and ShortLabel are stored as XML attributes. The mixed content is an
 * ordered list of SYSC-STRING-REF and SYSC-REF elements and plain text runs, kept in a collection
 * that is created on first use. Reading, writing, visiting, property access and deletion all go
 * through that same collection. Each override calls its base-class version first, so inherited
 * attributes, elements and property names are handled before the ones declared here.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class PositiveIntegerValueVariationPoint : AutosarObject, IPositiveIntegerValueVariationPoint
    {
        /// <summary>
        /// Holds a real value only while _hasBindingTime is true; the flag, not the enum value,
        /// decides whether the attribute exists.
        /// </summary>
        private BindingTimeEnum _bindingTime;
        private bool _hasBindingTime;
        private string _blueprintValue;

        private string _sd;

        private string _shortLabel;

        public PositiveIntegerValueVariationPoint()
        {
        }

        public PositiveIntegerValueVariationPoint(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public BindingTimeEnum BindingTime
        {
            get
            {
                if (!HasBindingTime)
                {
                    // The getter throws instead of returning a default. GetPropertyValue and
                    // WriteAttributesAsXml check HasBindingTime first, and other callers must do
                    // the same.
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'PositiveIntegerValueVariationPoint.BindingTime' failed. A value must be assigned first.");
                }
                return _bindingTime;
            }
            set
            {
                _bindingTime = value;
                // Assigning any value, including the enum's default member, marks the binding time
                // as present.
                HasBindingTime = true;
            }
        }

        /// <summary>
        /// Setting this to false hides the stored value without resetting it. Setting it to true
        /// without assigning BindingTime exposes whatever _bindingTime already holds.
        /// </summary>
        public bool HasBindingTime
        {
            get
            {
                return _hasBindingTime;
            }
            set
            {
                _hasBindingTime = value;
            }
        }

        /// <summary>
        /// BlueprintValue and Sd are not checked; null means the attribute is left out when writing
        /// XML.
        /// </summary>
        public string BlueprintValue
        {
            get
            {
                return _blueprintValue;
            }
            set
            {
                _blueprintValue = value;
            }
        }

        public string Sd
        {
            get
            {
                return _sd;
            }
            set
            {
                _sd = value;
            }
        }

        public string ShortLabel
        {
            get
            {
                return _shortLabel;
            }
            set
            {
                // A value that fails the identifier facet check is still stored on the next line;
                // the check only reports a message to the validator.
                if (!DomainClassHelpers.CheckPrimitiveIdentifierFacets(value))
                {
                    // The message path comes from the nearest referrable ancestor; without one it
                    // is just "/.../".
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "ShortLabel", value, null));
                }
                _shortLabel = value;
            }
        }

        private IPositiveIntegerValueVariationPoint_MixedContentItemsCollection _mixedContentItems;
        /// <summary>
        /// The collection is created on first access with this object as its parent, so reading
        /// Count here already allocates it.
        /// </summary>
        public IPositiveIntegerValueVariationPoint_MixedContentItemsCollection MixedContentItems
        {
            get
            {
                if (_mixedContentItems == null)
                {
                    _mixedContentItems = new PositiveIntegerValueVariationPoint_MixedContentItemsCollection(this);
                }
                return _mixedContentItems;
            }
        }

        /// <summary>
        /// A deleted object and its whole subtree are skipped. Otherwise the object is visited
        /// first, and then its mixed content one level deeper.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            // With MaxLevel 1 and CurrentLevel 0 on entry, the level becomes 1 and the children
            // are visited; entering at level 1 makes it 2, and they are skipped.
            if (visitor.CurrentLevel <= visitor.MaxLevel && MixedContentItems.Count > 0)
            {
                ((IAutosarObjectBase)MixedContentItems).AcceptVisitor(visitor, "MixedContentItems");
            }
            // Restores the level so that sibling objects visited afterwards are measured from the
            // same depth.
            visitor.CurrentLevel--;
        }

        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Built on the first access and cached in a static field shared by all instances of this
        /// class.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(PositiveIntegerValueVariationPoint));
                    _typeDescriptor.XsdName = "POSITIVE-INTEGER-VALUE-VARIATION-POINT";
                    _typeDescriptor.QualifiedName = "PositiveIntegerValueVariationPoint";
                    _typeDescriptor.Description = "This class represents an attribute value variation point for positive Integer attributes. Note that this class might be used in the extended meta-model only.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPositiveIntegerValueVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFormulaExpressionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // The property descriptors are taken from the interface helper descriptors
                    // rather than created here, so property lookup by name uses those shared
                    // objects.
                    _typeDescriptor.PropertyDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["BindingTime"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["Sd"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["ShortLabel"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPositiveIntegerValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["MixedContentItems"]);
                }
                return _typeDescriptor;
            }
        }
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Names that the base class knows take priority; found is set to false only when no name
        /// matches here either.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            if (propertyName == "BindingTime")
            {
                found = true;
                // Reports an unset binding time as null instead of letting the getter throw.
                if (HasBindingTime)
                {
                    return BindingTime;
                }
                return null;
            }
            if (propertyName == "BlueprintValue")
            {
                found = true;
                return BlueprintValue;
            }
            if (propertyName == "Sd")
            {
                found = true;
                return Sd;
            }
            if (propertyName == "ShortLabel")
            {
                found = true;
                return ShortLabel;
            }
            if (propertyName == "MixedContentItems")
            {
                found = true;
                return MixedContentItems;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Returns false for an unknown name, so that a subclass or caller can try other handlers.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "BindingTime")
            {
                // Null clears the presence flag; it does not assign a value.
                if (value == null)
                {
                    HasBindingTime = false;
                }
                else
                {
                    // A value that is not a boxed enum, such as a string, makes this cast throw.
                    BindingTime = (BindingTimeEnum)value;
                }
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                // The "as" cast turns a non-string value into null instead of throwing, which
                // clears the attribute.
                BlueprintValue = (value as string);
                return true;
            }
            if (propertyName == "Sd")
            {
                Sd = (value as string);
                return true;
            }
            if (propertyName == "ShortLabel")
            {
                ShortLabel = (value as string);
                return true;
            }
            if (propertyName == "MixedContentItems")
            {
                // Replaces the whole list. Each item goes through the collection's Add, which also
                // sets the item's parent.
                MixedContentItems.Clear();
                IEnumerator<IPositiveIntegerValueVariationPoint_MixedContentItem> e = (value as IEnumerable<IPositiveIntegerValueVariationPoint_MixedContentItem>).GetEnumerator();
                while (e.MoveNext())
                {
                    IPositiveIntegerValueVariationPoint_MixedContentItem item = e.Current;
                    MixedContentItems.Add(item);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Before removal, the child receives the same null DeleteChild call that this method
        /// forwards to its collection, and it is then flagged as deleted.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument is passed straight on to the collection, as is any item that the
            // collection contains.
            if (objectToBeDeleted == null || MixedContentItems.Contains(objectToBeDeleted as IPositiveIntegerValueVariationPoint_MixedContentItem))
            {
                ((IAutosarObjectBase)MixedContentItems).DeleteChild(objectToBeDeleted);
                return;
            }
            // Reached only for a non-null object that is not in the mixed content collection.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent."); 
        }

        /// <summary>
        /// Writes only the attributes that are set: the binding time when its flag is true, and
        /// each string when it is non-null.
        /// </summary>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            if (HasBindingTime)
            {
                xmlWriter.WriteStartAttribute("BINDING-TIME");
                // Enum member names use underscores where XML uses hyphens, so a member named A_B
                // is written as A-B. ReadAttributesFromXml reverses this.
                xmlWriter.WriteString(BindingTime.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
            if (Sd != null)
            {
                xmlWriter.WriteStartAttribute("SD");
                xmlWriter.WriteString(Sd);
                xmlWriter.WriteEndAttribute();
            }
            if (ShortLabel != null)
            {
                xmlWriter.WriteStartAttribute("SHORT-LABEL");
                xmlWriter.WriteString(ShortLabel);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Writes the items in list order while keeping the inner loops in a fixed type order. For
        /// the items [text, SYSC-REF, text], the first pass writes the text and stops at SYSC-REF.
        /// The second pass writes SYSC-REF and then the last text. When that last MoveNext fails,
        /// hasItem stays false and the loop ends.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (MixedContentItems.Count > 0)
            {

                IEnumerator<IPositiveIntegerValueVariationPoint_MixedContentItem> enumerator = MixedContentItems.GetEnumerator();
                bool hasItem = enumerator.MoveNext();
                while (hasItem)
                {
                    // Each pass starts as finished; only a successful MoveNext in one of the inner
                    // loops causes another pass.
                    hasItem = false;
                    while (enumerator.Current is ISwSystemconstSyscStringObjectRef)
                    {
                        var item = (ISwSystemconstSyscStringObjectRef)enumerator.Current; xmlWriter.WriteStartElement("SYSC-STRING-REF", XmlFormatHelpers.ArNamespaceUrl); ((IXmlFormat)item).WriteAsXml(xmlWriter); xmlWriter.WriteEndElement(); hasItem = enumerator.MoveNext();
                    }
                    while (enumerator.Current is ISwSystemconstSyscObjectRef)
                    {
                        var item = (ISwSystemconstSyscObjectRef)enumerator.Current; xmlWriter.WriteStartElement("SYSC-REF", XmlFormatHelpers.ArNamespaceUrl); ((IXmlFormat)item).WriteAsXml(xmlWriter); xmlWriter.WriteEndElement(); hasItem = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IStringObject)
                    {
                        // Text items are written as bare character data between the reference
                        // elements, with no wrapper element.
                        var item = (IStringObject)enumerator.Current; xmlWriter.WriteString(item.Value); hasItem = enumerator.MoveNext();
                    }
                }
            }
        }

        /// <summary>
        /// Handles the single attribute the reader is positioned on and ignores any name not listed
        /// here.
        /// </summary>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            if (xmlReader.LocalName == "BINDING-TIME")
            {
                // Hyphens are turned back into underscores to match the enum names. If parsing
                // fails, BindingTime and its flag stay as they were.
                if (XmlFormatUtilities.TryParseEnum<BindingTimeEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out var value, this, "BindingTime"))
                {
                    BindingTime = value;
                }
                return;
            }
            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
            if (xmlReader.LocalName == "SD")
            {
                Sd = xmlReader.ReadContentAsString();
                return;
            }
            if (xmlReader.LocalName == "SHORT-LABEL")
            {
                ShortLabel = xmlReader.ReadContentAsString();
                return;
            }
            return;
        }

        /// <summary>
        /// Consumes the children of this element in document order, appending one collection item
        /// per reference element or text node. It stops at this element's end or at any node no
        /// deeper than the element itself.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // The element's own name and depth are captured before the loop, so that the stop test
            // can tell when the reader has left this element.
            string myName = xmlReader.LocalName;
            int myLevel = xmlReader.Depth;
            while (true)
            {
                // After the item reads its own element, Read() moves the reader past it to the
                // next sibling node.
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYSC-STRING-REF") { ((IXmlFormat)MixedContentItems.AddNewSwSystemconstSyscStringObjectRef()).ReadFromXml(xmlReader); xmlReader.Read();}
                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYSC-REF") { ((IXmlFormat)MixedContentItems.AddNewSwSystemconstSyscObjectRef()).ReadFromXml(xmlReader); xmlReader.Read();}
                else if (xmlReader.NodeType == XmlNodeType.Text) { if (!xmlReader.IsEmptyElement) {MixedContentItems.AddNewStringObject().Value = xmlReader.ReadContentAsString(); } }
                else if (xmlReader.NodeType == XmlNodeType.EndElement || xmlReader.LocalName == myName || xmlReader.Depth <= myLevel) { break; }
                else {XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, myName);}
            }
        }
    }
}
