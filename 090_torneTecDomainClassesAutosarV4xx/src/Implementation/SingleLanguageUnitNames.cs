/*
 * Stores mixed content in which plain text alternates with SUP and SUB child elements, keeps it as
 * one ordered list, and reads and writes it as AUTOSAR XML. The owning SingleLanguageUnitNames
 * creates its SingleLanguageUnitNames_MixedContentItemsCollection on first use and returns that
 * instance to every caller. Items added through the collection get it as ParentElement.
 * ReadElementsFromXml turns each SUP, SUB and text node into an item in document order, and
 * WriteElementsAsXml emits them back in list order. Visitor, reflection and delete calls go to
 * AutosarObject first and then cover the one MixedContentItems property.
 */
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Do not use this class directly, but preferably use our factory in V4XXMain.Factory
    /// </summary>
    public class SingleLanguageUnitNames : AutosarObject, ISingleLanguageUnitNames
    {
        #region constructors (2)
        /// <summary>
        /// This is the default constructor of this class.
        /// </summary>
        public SingleLanguageUnitNames()
            : base()
        {
        }

        /// <summary>
        /// This special constructor specifies to which AUTOSAR file, this instance belongs to.
        /// </summary>
        /// <param name="parent">The parent container of type AUTOSAR, in which to create this instance.</param>
        public SingleLanguageUnitNames(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion
        #region properties (1)

        /// <summary>
        /// Backing field for MixedContentItems; it is null until the getter first runs.
        /// </summary>
        private ISingleLanguageUnitNames_MixedContentItemsCollection _mixedContentItems;
        public ISingleLanguageUnitNames_MixedContentItemsCollection MixedContentItems
        {
            get
            {
                // The first access creates the collection with this object as parent, and every
                // later access returns that same instance.
                if (_mixedContentItems == null)
                {
                    this._mixedContentItems = new SingleLanguageUnitNames_MixedContentItemsCollection(this);
                }

                return this._mixedContentItems;
            }
        }

        #endregion
        #region methods (7)

        // Public-Methoden (7) 

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Objects flagged by DeleteChild are left out of a traversal together with their
            // items.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);

            // Items are visited one level below this object, and only while that level is within
            // MaxLevel. With MaxLevel 1 and CurrentLevel 0, the items are visited at level 1.
            visitor.CurrentLevel = visitor.CurrentLevel + 1;
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.MixedContentItems.Count > 0)
            {
                this.MixedContentItems.AcceptVisitor(visitor, "MixedContentItems");
            }

            // Puts the level back, so the next sibling is visited at this object's depth.
            visitor.CurrentLevel = visitor.CurrentLevel - 1;
        }
        /// <summary>
        /// Static and built on first use, so one descriptor describes all instances. The 'new'
        /// modifier hides the inherited AutosarObject.TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof (SingleLanguageUnitNames));
                    _typeDescriptor.XsdName = "SINGLE-LANGUAGE-UNIT-NAMES";
                    _typeDescriptor.QualifiedName = "SingleLanguageUnitNames";
                    _typeDescriptor.Description = "This represents the ability to express a display name.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISingleLanguageUnitNamesHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // The property descriptor is taken from the ISingleLanguageUnitNames interface
                    // descriptor, so the class and the interface share one entry for
                    // MixedContentItems.
                    _typeDescriptor.PropertyDescriptors.Add(ISingleLanguageUnitNamesHelper.TypeDescriptor.PropertyDescriptors["MixedContentItems"]);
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
            // Base properties win: a name the base resolves is returned before MixedContentItems
            // is checked.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            if (propertyName == "MixedContentItems")
            {
                found = true;
                return this.MixedContentItems;
            }

            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "MixedContentItems")
            {
                // The current items are dropped, then the new ones are added one by one through
                // Add, which sets each item's ParentElement.
                this.MixedContentItems.Clear();
                var list = (value as IEnumerable<ISingleLanguageUnitNames_MixedContentItem>).GetEnumerator();
                while (list.MoveNext())
                {
                    var item = list.Current;
                    this.MixedContentItems.Add(item);
                }
                return true;
            }

            return false;
        }

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // first delete any contained objects:
                objectToBeDeleted.DeleteChild(null);
                // The child's contents were just deleted through DeleteChild(null). The child is
                // now flagged, so AcceptVisitor ignores it.
                objectToBeDeleted.IsDeleted = true;
            }

            // Null is passed on to the collection unchanged. A non-null object is accepted only if
            // it is one of the items; otherwise the exception below is thrown.
            if (objectToBeDeleted == null || this.MixedContentItems.Contains(objectToBeDeleted as ISingleLanguageUnitNames_MixedContentItem))
            {
                this.MixedContentItems.DeleteChild(objectToBeDeleted);
                return;
            }

            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            if (this.MixedContentItems.Count > 0)
            {
                var enumerator = MixedContentItems.GetEnumerator();
                var hasNext = enumerator.MoveNext();
                while (hasNext)
                {
                    hasNext = false;
                    // Consecutive items of one type are written by that type's inner loop. For
                    // [SUP, SUP, text], this loop writes both SUP elements, the SUB loop is
                    // skipped, and the text loop writes the text.
                    while (enumerator.Current is ISupscriptSupObject)
                    {
                        var typedObject = (ISupscriptSupObject)enumerator.Current;
                        xmlWriter.WriteStartElement("SUP", XmlFormatHelpers.ArNamespaceUrl); 
                        typedObject.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasNext = enumerator.MoveNext();
                    }

                    while (enumerator.Current is ISupscriptSubObject)
                    {
                        var typedObject = (ISupscriptSubObject)enumerator.Current;
                        xmlWriter.WriteStartElement("SUB", XmlFormatHelpers.ArNamespaceUrl); 
                        typedObject.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasNext = enumerator.MoveNext();
                    }

                    while (enumerator.Current is IStringObject)
                    {
                        var typedObject = (IStringObject)enumerator.Current;
                        // Text goes out as escaped character data between the SUP and SUB
                        // elements, without a wrapper element.
                        xmlWriter.WriteString(typedObject.Value);
                        hasNext = enumerator.MoveNext();
                    }
                }
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // The name and depth of the element being read are captured once and mark where its
            // content ends.
            var currentNodeName = xmlReader.LocalName;
            var currentNodeDepth = xmlReader.Depth;

            // Nodes are handled in document order: for m<SUP>2</SUP> the collection receives
            // string "m" and then a SupscriptSupObject. Only SUP, SUB and text are taken; other
            // elements reach the end check and then HandleUnexpectedXmlNode.
            while (true)
            {
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SUP")
                {
                    // The item is added before it reads its own element, and Read then moves the
                    // reader to the next node.
                    this.MixedContentItems.AddNewSupscriptSupObject().ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue;
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SUB")
                {
                    this.MixedContentItems.AddNewSupscriptSubObject().ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue;
                }
                if (xmlReader.NodeType == XmlNodeType.Text)
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        // ReadContentAsString consumes the text and stops on the next non-text
                        // node, so no extra Read is needed before continuing.
                        this.MixedContentItems.AddNewStringObject().Value = xmlReader.ReadContentAsString();
                    } 
                    continue;
                }
                // Stops at any end tag, at a node that carries the element's own name, or at a
                // depth no greater than the start depth.
                if (xmlReader.NodeType == XmlNodeType.EndElement || xmlReader.LocalName == currentNodeName || xmlReader.Depth <= currentNodeDepth)
                {
                    break;
                }

                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, currentNodeName);
            }
        }
        #endregion methods
    }
    /// <summary>
    /// Summary description for SingleLanguageUnitNames_MixedContentItemsCollection.
    /// </summary>
    public class SingleLanguageUnitNames_MixedContentItemsCollection : AutosarObjectCollection<ISingleLanguageUnitNames_MixedContentItem>, ISingleLanguageUnitNames_MixedContentItemsCollection
    {
        #region constructors (2)
        /// <summary>
        /// This is the default constructor of this collection class.
        /// </summary>
        public SingleLanguageUnitNames_MixedContentItemsCollection()
            : base()
        {

        }

        /// <summary>
        /// This special constructor specifies to which parent class, this collection belongs to.
        /// </summary>
        /// <param name="parent">The parent container of type AUTOSAR, in which to create this collection.</param>
        public SingleLanguageUnitNames_MixedContentItemsCollection(IAutosarObjectBase parent)
            : base(parent)
        {

        }
        #endregion

        #region methods (7)

        // Public-Methoden (7) 

        public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() 
            where TSub : class, ISingleLanguageUnitNames_MixedContentItem
        {
            // Wraps this collection as a subcollection typed to TSub; a new wrapper is made on
            // each call.
            return new AutosarObjectChoiceSubcollection<TSub, ISingleLanguageUnitNames_MixedContentItem>(this);
        }
        /// <summary>
        /// Adds an item to the collection.
        /// </summary>
        /// <param name="item">The item to add</param>
        public void Add(ISingleLanguageUnitNames_MixedContentItem item)
        {
            base.Add(item);
            // ParentElement is set after the item is stored and points at the collection, not at
            // the SingleLanguageUnitNames object.
            item.ParentElement = this;
        }

        public TT AddNew<TT>() 
            where TT : class, ISingleLanguageUnitNames_MixedContentItem
        {
            // The item is created with a null parent; Add then attaches it to this collection.
            var item = V4xxMain.Factory.CreateInstanceOf<TT>(null);
            Add(item);
            return item;
        }

        /// <summary>
        /// Creates a SUP item through the factory, appends it at the end and returns it empty for
        /// the caller to fill, as ReadElementsFromXml does.
        /// </summary>
        public ISupscriptSupObject AddNewSupscriptSupObject()
        {
            var item = V4xxMain.Factory.CreateSupscriptSupObject();
            Add(item);
            return item;
        }

        public ISupscriptSubObject AddNewSupscriptSubObject()
        {
            var item = V4xxMain.Factory.CreateSupscriptSubObject();
            Add(item);
            return item;
        }

        public IStringObject AddNewStringObject()
        {
            var item = V4xxMain.Factory.CreateStringObject();
            Add(item);
            return item;
        }

        /// <summary>
        /// Inserts an item at the given index.
        /// </summary>
        /// <param name="index">The index at which the object is inserted.</param>
        /// <param name="item">The item ot be inserted.</param>
        public void Insert(int index, ISingleLanguageUnitNames_MixedContentItem item)
        {
            base.Insert(index, item);
            // Inserted items get the same ParentElement as items added through Add.
            item.ParentElement = this;
        }
        #endregion methods
    }
}
