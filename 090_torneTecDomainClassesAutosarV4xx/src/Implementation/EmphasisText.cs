using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class EmphasisText : AutosarObject, IEmphasisText, ILLongName_MixedContentItem, ILOverviewParagraph_MixedContentItem, ISlOverviewParagraph_MixedContentItem, ISingleLanguageLongName_MixedContentItem, ILParagraph_MixedContentItem, ISlParagraph_MixedContentItem, ILVerbatim_MixedContentItem
    {
        #region Fields

        /// <summary>
        /// Null means no COLOR attribute; WriteAttributesAsXml skips it in that case.
        /// </summary>
        private string _color;
        private EEnumFont _font;
        /// <summary>
        /// Set by the Font setter and cleared by SetPropertyValue("Font", null); clearing leaves
        /// _font as it was, but the getter then throws.
        /// </summary>
        private bool _hasFont;
        private EEnum _type;
        private bool _hasType;
        /// <summary>
        /// Created on first access of MixedContentItems, so the property never returns null.
        /// </summary>
        private IEmphasisText_MixedContentItemsCollection _mixedContentItems;
        /// <summary>
        /// Shared by all instances and built once on first access of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Constructors

        public EmphasisText()
            : base()
        {
        }

        public EmphasisText(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region Properties

        public string Color
        {
            get { return _color; }
            set { _color = value; }
        }

        /// <summary>
        /// Optional: reading before a value is assigned, or after HasFont was set false, throws
        /// instead of returning the enum default.
        /// </summary>
        public EEnumFont Font
        {
            get
            {
                if (!HasFont)
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'EmphasisText.Font' failed. A value must be assigned first.");
                return _font;
            }
            set
            {
                _font = value;
                HasFont = true;
            }
        }

        /// <summary>
        /// Setting this to true without assigning Font makes the getter return whatever _font
        /// holds, initially the enum's default.
        /// </summary>
        public bool HasFont
        {
            get { return _hasFont; }
            set { _hasFont = value; }
        }

        /// <summary>
        /// Same optional pattern as Font, guarded by HasType.
        /// </summary>
        public EEnum Type
        {
            get
            {
                if (!HasType)
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'EmphasisText.Type' failed. A value must be assigned first.");
                return _type;
            }
            set
            {
                _type = value;
                HasType = true;
            }
        }

        public bool HasType
        {
            get { return _hasType; }
            set { _hasType = value; }
        }

        public IEmphasisText_MixedContentItemsCollection MixedContentItems
        {
            get
            {
                // Passing this makes the text the collection's parent.
                if (_mixedContentItems == null)
                    _mixedContentItems = new EmphasisText_MixedContentItemsCollection(this);
                return _mixedContentItems;
            }
        }

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Lazy build: the first call fills in names, base type, realized interfaces and
                // the four property descriptors, and later calls return the cached instance.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(EmphasisText));
                    _typeDescriptor.XsdName = "EMPHASIS-TEXT";
                    _typeDescriptor.QualifiedName = "EmphasisText";
                    _typeDescriptor.Description = "This is an emphasized text. As a compromise it contains some rendering oriented attributes such as color and font.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEmphasisTextHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are reused from the interface helper's descriptor by
                    // name, in the order Color, Font, Type, MixedContentItems.
                    _typeDescriptor.PropertyDescriptors.Add(IEmphasisTextHelper.TypeDescriptor.PropertyDescriptors["Color"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEmphasisTextHelper.TypeDescriptor.PropertyDescriptors["Font"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEmphasisTextHelper.TypeDescriptor.PropertyDescriptors["Type"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEmphasisTextHelper.TypeDescriptor.PropertyDescriptors["MixedContentItems"]);
                }
                return _typeDescriptor;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Deleted objects and their content are not visited at all.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted) return;
            visitor.Visit(this, role);
            // The level is raised around the child visit and lowered after it, so the visitor's
            // depth is unchanged on return; with CurrentLevel 0 and MaxLevel 0 the level becomes
            // 1, the items are skipped and only this object is visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
                if (MixedContentItems.Count > 0) ((IAutosarObjectBase)MixedContentItems).AcceptVisitor(visitor, "MixedContentItems");
            visitor.CurrentLevel--;
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Base properties are resolved first, so a base property with the same name wins; found
        /// reports whether any class knew the name.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found) return result;

            if (propertyName == "Color")
            {
                found = true;
                return Color;
            }
            if (propertyName == "Font")
            {
                found = true;
                // Returns null for an unset Font rather than calling the throwing getter.
                if (HasFont) return Font;
                return null;
            }
            if (propertyName == "Type")
            {
                found = true;
                if (HasType) return Type;
                return null;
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
        /// Returns true when the name was handled here or in the base, false for unknown names.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value)) return true;

            if (propertyName == "Color")
            {
                // A non-string value is stored as null through the as cast, which removes the
                // attribute.
                Color = value as string;
                return true;
            }
            if (propertyName == "Font")
            {
                // Null clears the optional value; any other value must be an EEnumFont, or the
                // cast throws InvalidCastException.
                if (value == null)
                {
                    HasFont = false;
                    return true;
                }
                Font = (EEnumFont)value;
                return true;
            }
            if (propertyName == "Type")
            {
                if (value == null)
                {
                    HasType = false;
                    return true;
                }
                Type = (EEnum)value;
                return true;
            }
            if (propertyName == "MixedContentItems")
            {
                // Replaces the whole content: the collection is cleared and then refilled in the
                // enumeration order of value.
                MixedContentItems.Clear();
                foreach (IEmphasisText_MixedContentItem item in (value as IEnumerable<IEmphasisText_MixedContentItem>))
                    MixedContentItems.Add(item);
                return true;
            }
            return false;
        }

        /// <summary>
        /// A non-null object first has its own children deleted (DeleteChild(null)) and is marked
        /// deleted, then it is removed through the collection.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument is forwarded to the collection's DeleteChild; an object that is not
            // in MixedContentItems ends in ArgumentOutOfRangeException.
            if (objectToBeDeleted == null || MixedContentItems.Contains(objectToBeDeleted as IEmphasisText_MixedContentItem))
            {
                ((IAutosarObjectBase)MixedContentItems).DeleteChild(objectToBeDeleted);
                return;
            }
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Only attributes that carry a value are written: Color when non-null, Font and Type when
        /// their Has flags are set, using the enum names from ToString.
        /// </summary>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            if (Color != null)
            {
                xmlWriter.WriteStartAttribute("COLOR");
                xmlWriter.WriteString(Color);
                xmlWriter.WriteEndAttribute();
            }
            if (HasFont)
            {
                xmlWriter.WriteStartAttribute("FONT");
                xmlWriter.WriteString(Font.ToString());
                xmlWriter.WriteEndAttribute();
            }
            if (HasType)
            {
                xmlWriter.WriteStartAttribute("TYPE");
                xmlWriter.WriteString(Type.ToString());
                xmlWriter.WriteEndAttribute();
            }
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // Items are written in collection order; SUB, SUP and TT children are wrapped in their
            // element in the AUTOSAR namespace, while string objects become bare text between
            // them.
            if (MixedContentItems.Count > 0)
            {
                foreach (IEmphasisText_MixedContentItem item in MixedContentItems)
                {
                    if (item is ISupscriptSubObject)
                    {
                        xmlWriter.WriteStartElement("SUB", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)item).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (item is ISupscriptSupObject)
                    {
                        xmlWriter.WriteStartElement("SUP", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)item).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (item is ITt)
                    {
                        xmlWriter.WriteStartElement("TT", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)item).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (item is IStringObject)
                    {
                        xmlWriter.WriteString(((IStringObject)item).Value);
                    }
                    else
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Handles the single attribute the reader is positioned on and returns after a match;
        /// unknown attribute names are left to the base call.
        /// </summary>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            if (xmlReader.LocalName == "COLOR")
            {
                Color = xmlReader.ReadContentAsString();
                return;
            }
            if (xmlReader.LocalName == "FONT")
            {
                EEnumFont font;
                // If TryParseEnum returns false, Font is not assigned, so HasFont keeps its
                // previous state.
                if (XmlFormatUtilities.TryParseEnum<EEnumFont>(xmlReader.ReadContentAsString(), out font, this, "Font"))
                    Font = font;
                return;
            }
            if (xmlReader.LocalName == "TYPE")
            {
                EEnum type;
                if (XmlFormatUtilities.TryParseEnum<EEnum>(xmlReader.ReadContentAsString(), out type, this, "Type"))
                    Type = type;
                return;
            }
        }

        /// <summary>
        /// Reads child nodes in document order into MixedContentItems, so the text and element
        /// order of the XML is kept.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Name and depth of the EMPHASIS-TEXT element are saved to recognise where its content
            // ends.
            string parentName = xmlReader.LocalName;
            int parentDepth = xmlReader.Depth;
            while (true)
            {
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SUB")
                {
                    ((IXmlFormat)MixedContentItems.AddNewSupscriptSubObject()).ReadFromXml(xmlReader);
                    // Moves the reader past the child element just read so the loop sees the next
                    // node.
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SUP")
                {
                    ((IXmlFormat)MixedContentItems.AddNewSupscriptSupObject()).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TT")
                {
                    ((IXmlFormat)MixedContentItems.AddNewTt()).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Text)
                {
                    if (!xmlReader.IsEmptyElement)
                        MixedContentItems.AddNewStringObject().Value = xmlReader.ReadContentAsString();
                }
                else
                {
                    // The loop stops at an end element, at a node named like the parent, or once
                    // the reader is no deeper than the parent; any other node is passed to
                    // HandleUnexpectedXmlNode.
                    if (xmlReader.NodeType == XmlNodeType.EndElement || xmlReader.LocalName == parentName || xmlReader.Depth <= parentDepth)
                        break;
                    XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, parentName);
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// Ordered container for the mixed content of an EmphasisText; every add path goes through Add
    /// or Insert, which set the item's ParentElement to this collection.
    /// </summary>
    public class EmphasisText_MixedContentItemsCollection : AutosarObjectCollection<IEmphasisText_MixedContentItem>, IEmphasisText_MixedContentItemsCollection
    {
        #region Constructors

        public EmphasisText_MixedContentItemsCollection()
            : base()
        {
        }

        public EmphasisText_MixedContentItemsCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns a new AutosarObjectChoiceSubcollection over this collection for the item type
        /// TSub.
        /// </summary>
        public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IEmphasisText_MixedContentItem
        {
            return new AutosarObjectChoiceSubcollection<TSub, IEmphasisText_MixedContentItem>(this);
        }

        public void Add(IEmphasisText_MixedContentItem item)
        {
            base.Add(item);
            // The parent link is set after the base add, and points to the collection, not to the
            // EmphasisText.
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates an instance of TT through the V4xx factory and appends it to the end of the
        /// collection.
        /// </summary>
        public TT AddNew<TT>() where TT : class, IEmphasisText_MixedContentItem
        {
            TT item = V4xxMain.Factory.CreateInstanceOf<TT>();
            Add(item);
            return item;
        }

        public ISupscriptSubObject AddNewSupscriptSubObject()
        {
            ISupscriptSubObject item = V4xxMain.Factory.CreateSupscriptSubObject();
            Add(item);
            return item;
        }

        public ISupscriptSupObject AddNewSupscriptSupObject()
        {
            ISupscriptSupObject item = V4xxMain.Factory.CreateSupscriptSupObject();
            Add(item);
            return item;
        }

        public ITt AddNewTt()
        {
            ITt item = V4xxMain.Factory.CreateTt();
            Add(item);
            return item;
        }

        /// <summary>
        /// Used by ReadElementsFromXml for each text node; the caller sets Value after the item is
        /// added.
        /// </summary>
        public IStringObject AddNewStringObject()
        {
            IStringObject item = V4xxMain.Factory.CreateStringObject();
            Add(item);
            return item;
        }

        /// <summary>
        /// Like Add, but places the item at index and sets its parent to this collection.
        /// </summary>
        public void Insert(int index, IEmphasisText_MixedContentItem item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion
    }

}
