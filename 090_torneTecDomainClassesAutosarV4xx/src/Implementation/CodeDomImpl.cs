/*
 * Models a name-token variation point for AUTOSAR XML. It holds an optional binding time, three
 * optional string attributes, and an ordered mixed-content list of two kinds of reference elements
 * interleaved with plain text. Values enter through the typed properties, through the name-keyed
 * SetPropertyValue, or through the XML read methods. They leave through the getters,
 * GetPropertyValue and the XML write methods. The item list is created on first access and kept in
 * the companion collection class, which makes itself the parent of every item added through its
 * own Add or Insert. A lazily built static type descriptor lists the same five property names that
 * the name-keyed accessors handle.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class NameTokenValueVariationPoint :
        AutosarObject,
        INameTokenValueVariationPoint
    {
        #region Construction
        public NameTokenValueVariationPoint()
        {
        }

        /// <summary>
        /// The parent is handed to the AutosarObject base. The parameterless constructor leaves the
        /// object without one until it is added somewhere.
        /// </summary>
        public NameTokenValueVariationPoint(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region IAttributeValueVariationPoint implementation
        /// <summary>
        /// Implements IAttributeValueVariationPoint.BindingTime
        /// </summary>
        public BindingTimeEnum BindingTime
        {
            get
            {
                // BindingTime is optional. Reading it before any assignment, or after
                // HasBindingTime has been set false, throws instead of returning the enum's
                // default member.
                if (!HasBindingTime)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'NameTokenValueVariationPoint.BindingTime' failed. A value must be assigned first.");
                }
                return _bindingTime;
            }
            set
            {
                _bindingTime = value;
                // Any assignment marks the value present, including the enum's default member, so
                // the XML writer will then emit the attribute.
                HasBindingTime = true;
            }
        }
        private BindingTimeEnum _bindingTime;

        /// <summary>
        /// Implements IAttributeValueVariationPoint.HasBindingTime
        /// </summary>
        public bool HasBindingTime
        {
            get
            {
                return _hasBindingTime;
            }
            set
            {
                // Clearing the flag leaves _bindingTime untouched. The getter then throws and the
                // writer skips the attribute, and setting the flag true again brings back the old
                // value.
                _hasBindingTime = value;
            }
        }
        private bool _hasBindingTime;

        /// <summary>
        /// Implements IAttributeValueVariationPoint.BlueprintValue
        /// </summary>
        public string BlueprintValue
        {
            get
            {
                return _blueprintValue;
            }
            set
            {
                // There is no validation here. Null means absent and suppresses the
                // BLUEPRINT-VALUE attribute when writing.
                _blueprintValue = value;
            }
        }
        private string _blueprintValue;

        /// <summary>
        /// Implements IAttributeValueVariationPoint.Sd
        /// </summary>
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
        private string _sd;
        #endregion

        #region INameTokenValueVariationPoint implementation
        /// <summary>
        /// Implements INameTokenValueVariationPoint.ShortLabel
        /// </summary>
        public string ShortLabel
        {
            get
            {
                return _shortLabel;
            }
            set
            {
                // A label that fails the identifier facet check is reported to the validator but
                // is still stored below, so the property can hold a value the validator rejected.
                if (!DomainClassHelpers.CheckPrimitiveIdentifierFacets(value))
                {
                    // The message path comes from the nearest referrable ancestor; without one
                    // it is just "/.../".
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "ShortLabel", value));
                }
                _shortLabel = value;
            }
        }
        private string _shortLabel;

        /// <summary>
        /// Implements INameTokenValueVariationPoint.MixedContentItems
        /// </summary>
        public INameTokenValueVariationPoint_MixedContentItemsCollection MixedContentItems
        {
            get
            {
                // Created on first read, so GetPropertyValue, the visitor, DeleteChild and the XML
                // writer all allocate it as a side effect. This object is passed in as the
                // collection's parent.
                if (_mixedContentItems == null)
                {
                    _mixedContentItems = new NameTokenValueVariationPoint_MixedContentItemsCollection(this);
                }
                return _mixedContentItems;
            }
        }
        private INameTokenValueVariationPoint_MixedContentItemsCollection _mixedContentItems;
        #endregion

        #region IAutosarObject overrides
        /// <summary>
        /// Overrides IAutosarObject.AcceptVisitor
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is neither visited itself nor lets the visitor reach its items.
            if (IsDeleted)
            {
                return;
            }
            // visit NameToken_ValueVariationPoint (CompositeObject)
            visitor.Visit(this, role);
            // The level is shared across the whole traversal. If CurrentLevel is 0 on entry it
            // becomes 1, so the items are visited only when MaxLevel is at least 1. The decrement
            // after the block restores the level for the caller's next sibling.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // An empty collection is not visited, so a visitor never receives the
                // MixedContentItems role with no items behind it.
                if (MixedContentItems.Count > 0)
                {
                    ((IAutosarObjectBase)MixedContentItems).AcceptVisitor(visitor, "MixedContentItems");
                }
            }
            visitor.CurrentLevel--;
        }
        #endregion

        #region IAutosarObject overrides
        /// <summary>
        /// Overrides IAutosarObject.TypeDescriptor
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access and cached in the static field. The five property
                // descriptors added here correspond to the names handled by GetPropertyValue and
                // SetPropertyValue.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(NameTokenValueVariationPoint));
                    _typeDescriptor.XsdName = "NAME-TOKEN-VALUE-VARIATION-POINT";
                    _typeDescriptor.QualifiedName = "NameTokenValueVariationPoint";
                    _typeDescriptor.Description = @"This class represents the ability to express a formula for a name token. [LifeCycleStatus = REMOVED!!!]";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "removed";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(INameTokenValueVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFormulaExpressionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["BindingTime"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["Sd"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["ShortLabel"]);
                    _typeDescriptor.PropertyDescriptors.Add(INameTokenValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["MixedContentItems"]);
                }
                return _typeDescriptor;
            }
        }
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Overrides IAutosarObject.GetTypeDescriptor
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Overrides IAutosarObject.GetPropertyValue
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base-class properties take precedence. Only names the base does not recognise reach
            // the comparisons below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            // IAttributeValueVariationPoint: 
            if (propertyName == "BindingTime")
            {
                found = true;
                // An unset binding time is returned as null with found still true. A caller can
                // therefore tell a known property without a value from an unknown name, which
                // returns null with found false.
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
            // INameTokenValueVariationPoint: 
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
        /// Overrides IAutosarObject.SetPropertyValue
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Returns true when some level handled the name, and false for unknown names, so a
            // caller can detect a name this type does not have.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            // IAttributeValueVariationPoint: 
            if (propertyName == "BindingTime")
            {
                // Null clears the presence flag instead of assigning a value. Any other value must
                // be a boxed BindingTimeEnum, or the unboxing cast throws InvalidCastException.
                if (value == null)
                {
                    HasBindingTime = false;
                    return true;
                }
                BindingTime = (BindingTimeEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                // The as-cast turns a non-string value into null, which clears the attribute
                // rather than throwing.
                BlueprintValue = value as string;
                return true;
            }
            if (propertyName == "Sd")
            {
                Sd = value as string;
                return true;
            }
            // INameTokenValueVariationPoint: 
            if (propertyName == "ShortLabel")
            {
                // This goes through the ShortLabel setter, so the facet check and validator
                // message happen here too.
                ShortLabel = value as string;
                return true;
            }
            if (propertyName == "MixedContentItems")
            {
                // Replaces the whole list. Existing items are removed first, then the items from
                // the given sequence are added in order through the collection's Add, which makes
                // the collection their parent.
                MixedContentItems.Clear();
                var enumerator = (value as System.Collections.Generic.IEnumerable<INameTokenValueVariationPoint_MixedContentItem>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    var current = enumerator.Current;
                    MixedContentItems.Add(current);
                }
                return true;
            }

            return false;
        }
        #endregion

        #region AutosarObject overrides

        /// <summary>
        /// Overrides AutosarObject.DeleteChild
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The object is first asked to DeleteChild(null) on itself, then flagged so
                // visitors skip it. In this class a null argument skips the flagging and forwards
                // null to the item collection.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument goes to the collection unchanged. A non-null object must be one of
            // the mixed-content items, otherwise ArgumentOutOfRangeException is thrown.
            if ((objectToBeDeleted == null) || MixedContentItems.Contains(objectToBeDeleted as INameTokenValueVariationPoint_MixedContentItem))
            {
                ((IAutosarObjectBase)MixedContentItems).DeleteChild(objectToBeDeleted);
            }
            else
            {
                throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }
        #endregion

        #region IXmlFormat implementation
        /// <summary>
        /// Overrides AutosarObject.WriteAttributesAsXml
        /// </summary>
        public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // Base attributes are written first, then BINDING-TIME, BLUEPRINT-VALUE, SD and
            // SHORT-LABEL in that order, each only when present.
            base.WriteAttributesAsXml(xmlWriter);

            // writing attribute 'BindingTime' : IAttributeValueVariationPoint.BindingTime
            if (HasBindingTime)
            {
                xmlWriter.WriteStartAttribute("BINDING-TIME");
                // Enum member names carry underscores where the XML text has hyphens, so a member
                // named X_Y is written as X-Y. ReadAttributesFromXml applies the reverse
                // replacement.
                xmlWriter.WriteString(BindingTime.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }

            // writing attribute 'BlueprintValue' : IAttributeValueVariationPoint.BlueprintValue
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }

            // writing attribute 'Sd' : IAttributeValueVariationPoint.Sd
            if (Sd != null)
            {
                xmlWriter.WriteStartAttribute("SD");
                xmlWriter.WriteString(Sd);
                xmlWriter.WriteEndAttribute();
            }

            // writing attribute 'ShortLabel' : INameTokenValueVariationPoint.ShortLabel
            if (ShortLabel != null)
            {
                xmlWriter.WriteStartAttribute("SHORT-LABEL");
                xmlWriter.WriteString(ShortLabel);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Overrides AutosarObject.WriteElementsAsXml
        /// </summary>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // writing element 'MixedContentItems' : INameTokenValueVariationPoint.MixedContentItems
            if (MixedContentItems.Count > 0)
            {
                // Items are written in list order by three inner loops, each of which drains a run
                // of one item kind. For example, with items text "a", a SYSC-REF item and text
                // "b", the first outer pass writes "a". The second pass writes the SYSC-REF
                // element and then "b", after which MoveNext returns false and the loop ends.
                var enumerator = (MixedContentItems as System.Collections.Generic.IEnumerable<INameTokenValueVariationPoint_MixedContentItem>).GetEnumerator();
                bool hasNext = enumerator.MoveNext();
                while (hasNext)
                {
                    // The flag is cleared before each pass. Only a successful MoveNext inside an
                    // inner loop sets it again, so a pass that writes nothing ends the outer loop.
                    hasNext = false;
                    while (enumerator.Current is ISwSystemconstSyscStringObjectRef)
                    {
                        var current = (ISwSystemconstSyscStringObjectRef)enumerator.Current;
                        // Each reference item is wrapped in its own element in the AUTOSAR
                        // namespace, and the item writes its own content inside that element.
                        xmlWriter.WriteStartElement("SYSC-STRING-REF", XmlFormatHelpers.ArNamespaceUrl);
                        (current as IXmlFormat).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasNext = enumerator.MoveNext();
                    }
                    while (enumerator.Current is ISwSystemconstSyscObjectRef)
                    {
                        var current = (ISwSystemconstSyscObjectRef)enumerator.Current;
                        xmlWriter.WriteStartElement("SYSC-REF", XmlFormatHelpers.ArNamespaceUrl);
                        (current as IXmlFormat).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasNext = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IStringObject)
                    {
                        var current = (IStringObject)enumerator.Current;
                        // Text items are written as bare character data between the reference
                        // elements, not wrapped in an element of their own.
                        xmlWriter.WriteString(current.Value);
                        hasNext = enumerator.MoveNext();
                    }
                }
            }
        }

        /// <summary>
        /// Overrides AutosarObject.ReadAttributesFromXml
        /// </summary>
        public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
        {
            // Expects the reader to be positioned on one attribute. Only the four local names
            // below are handled here; any other attribute is left to the base call above.
            base.ReadAttributesFromXml(xmlReader);

            if (xmlReader.LocalName == "BINDING-TIME")
            {
                // Reading attribute 'BindingTime' : IAttributeValueVariationPoint.BindingTime
                BindingTimeEnum value;
                // Hyphens are turned back into underscores before parsing, and this object and the
                // property name are passed to TryParseEnum. If parsing fails, the value and
                // presence flag stay as they were, and the method still returns.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "BindingTime"))
                {
                    BindingTime = value;
                }
                return;
            }
            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                // Reading attribute 'BlueprintValue' : IAttributeValueVariationPoint.BlueprintValue
                BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
            if (xmlReader.LocalName == "SD")
            {
                // Reading attribute 'Sd' : IAttributeValueVariationPoint.Sd
                Sd = xmlReader.ReadContentAsString();
                return;
            }
            if (xmlReader.LocalName == "SHORT-LABEL")
            {
                // Reading attribute 'ShortLabel' : INameTokenValueVariationPoint.ShortLabel
                ShortLabel = xmlReader.ReadContentAsString();
                return;
            }
        }

        /// <summary>
        /// Overrides AutosarObject.ReadElementsFromXml
        /// </summary>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // The name and depth of the element being read are recorded so the loop can tell when
            // the reader has left this element.
            string localName = xmlReader.LocalName;
            int localDepth = xmlReader.Depth;
            while (true)
            {
                // Child nodes are consumed one at a time. Each reference element creates a new
                // item, a text node creates a text item, and anything else either ends the loop or
                // is handed to the unexpected-node handler.
                if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "SYSC-STRING-REF"))
                {
                    // Reading child element 'MixedContentItems' : INameTokenValueVariationPoint.MixedContentItems
                    (MixedContentItems.AddNewSwSystemconstSyscStringObjectRef() as IXmlFormat).ReadFromXml(xmlReader);
                    // After the child has read itself, Read() steps past it so the next iteration
                    // sees the following sibling or text.
                    xmlReader.Read();
                }
                else
                if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "SYSC-REF"))
                {
                    // Reading child element 'MixedContentItems' : INameTokenValueVariationPoint.MixedContentItems
                    (MixedContentItems.AddNewSwSystemconstSyscObjectRef() as IXmlFormat).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else
                if (xmlReader.NodeType == System.Xml.XmlNodeType.Text)
                {
                    // Reading child element 'MixedContentItems' : INameTokenValueVariationPoint.MixedContentItems
                    if (!xmlReader.IsEmptyElement)
                    {
                        // ReadContentAsString consumes the text and leaves the reader on the next
                        // node, so this branch needs no extra Read().
                        MixedContentItems.AddNewStringObject().Value = xmlReader.ReadContentAsString();
                    }
                }
                else
                if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) || (xmlReader.LocalName == localName) || (xmlReader.Depth <= localDepth))
                {
                    break;
                }
                else
                {
                    // Any other node is passed to XmlFormatUtilities.HandleUnexpectedXmlNode
                    // together with this element's name.
                    XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, localName);
                }
            }
        }
        #endregion

    }

    /// <summary>
    /// An ordered list of the choice items of one NameTokenValueVariationPoint. It holds reference
    /// items of two kinds and text items, and its Add and Insert make the collection itself the
    /// parent of each item.
    /// </summary>
    public class NameTokenValueVariationPoint_MixedContentItemsCollection :
        AutosarObjectCollection<INameTokenValueVariationPoint_MixedContentItem>,
        INameTokenValueVariationPoint_MixedContentItemsCollection
    {
        #region Construction
        public NameTokenValueVariationPoint_MixedContentItemsCollection()
            : base()
        {
        }

        public NameTokenValueVariationPoint_MixedContentItemsCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>()
            where TSub : class, INameTokenValueVariationPoint_MixedContentItem
        {
            // Each call builds a new wrapper over this collection, typed to the single item kind
            // TSub.
            return new AutosarObjectChoiceSubcollection<TSub, INameTokenValueVariationPoint_MixedContentItem>(this);
        }

        public void Add(INameTokenValueVariationPoint_MixedContentItem item)
        {
            // ParentElement is set to the collection, not to the owning
            // NameTokenValueVariationPoint. The item is cast to IAutosarObjectBase, so it must
            // implement that interface.
            base.Add(item);
            ((IAutosarObjectBase)item).ParentElement = this;
        }

        public TT AddNew<TT>()
            where TT : class, INameTokenValueVariationPoint_MixedContentItem
        {
            // This generic form creates the instance through the factory, while the two
            // reference-specific methods below call constructors directly.
            TT instance = V4xxMain.Factory.CreateInstanceOf<TT>();
            Add(instance);
            return instance;
        }

        public ISwSystemconstSyscStringObjectRef AddNewSwSystemconstSyscStringObjectRef()
        {
            ISwSystemconstSyscStringObjectRef instance = new SwSystemconstSyscStringObjectRef();
            Add(instance);
            return instance;
        }

        public ISwSystemconstSyscObjectRef AddNewSwSystemconstSyscObjectRef()
        {
            ISwSystemconstSyscObjectRef instance = new SwSystemconstSyscObjectRef();
            Add(instance);
            return instance;
        }

        public IStringObject AddNewStringObject()
        {
            // Text items also come from the factory. ReadElementsFromXml sets their Value right
            // after adding them.
            IStringObject instance = V4xxMain.Factory.CreateStringObject();
            Add(instance);
            return instance;
        }

        /// <summary>
        /// This hides the base Insert rather than overriding it. A call made through a reference of
        /// the base collection type therefore inserts the item without setting its ParentElement.
        /// </summary>
        public new void Insert(int index, INameTokenValueVariationPoint_MixedContentItem item)
        {
            base.Insert(index, item);
            ((IAutosarObjectBase)item).ParentElement = this;
        }
    }
}
