/*
 * Holds mixed content, plain text interleaved with TT, E, SUP, SUB and IE child elements, as one
 * ordered list of items and moves it to and from AUTOSAR XML. SingleLanguageLongName owns a
 * SingleLanguageLongName_MixedContentItemsCollection that is created on first use, and items added
 * through it get the collection as ParentElement. ReadElementsFromXml walks the reader's nodes and
 * appends a typed item per child element and a string item per text node. WriteElementsAsXml
 * replays the list in the same order, so text and markup keep their relative positions. The
 * visitor, reflection and delete members first defer to AutosarObject and then handle the single
 * MixedContentItems property.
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
    public class SingleLanguageLongName : AutosarObject, ISingleLanguageLongName
    {
        #region constructors (2)
        /// <summary>
        /// This is the default constructor of this class.
        /// </summary>
        public SingleLanguageLongName()
            : base()
        {
        }

        /// <summary>
        /// This special constructor specifies to which AUTOSAR file, this instance belongs to.
        /// </summary>
        /// <param name="parent">The parent container of type AUTOSAR, in which to create this instance.</param>
        public SingleLanguageLongName(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion
        #region properties (1)

        /// <summary>
        /// Backing field for MixedContentItems; it stays null until the getter first runs, so an
        /// instance that is never read or filled carries no collection.
        /// </summary>
        private ISingleLanguageLongName_MixedContentItemsCollection _mixedContentItems;
        public ISingleLanguageLongName_MixedContentItemsCollection MixedContentItems
        {
            get
            {
                // The collection is created on first access with this object as its parent. Later
                // calls return the same instance, so GetPropertyValue, the XML methods and callers
                // all share one list.
                if (_mixedContentItems == null)
                {
                    this._mixedContentItems = new SingleLanguageLongName_MixedContentItemsCollection(this);
                }

                return this._mixedContentItems;
            }
        }

        #endregion
        #region methods (7)

        // Public-Methoden (7) 

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted node is skipped together with everything below it, and the visitor is not
            // even called for this object.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);

            // Children are counted one level deeper than this object. With MaxLevel 0 and
            // CurrentLevel 0, the level becomes 1, which exceeds MaxLevel, so only this object is
            // visited and its items are not.
            visitor.CurrentLevel = visitor.CurrentLevel + 1;
            // The Count check means an empty collection is not handed to the visitor under the
            // MixedContentItems role.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.MixedContentItems.Count > 0)
            {
                this.MixedContentItems.AcceptVisitor(visitor, "MixedContentItems");
            }

            // Restores the level this call started with, so objects visited after this one are
            // counted at the same depth.
            visitor.CurrentLevel = visitor.CurrentLevel - 1;
        }
        /// <summary>
        /// Built once and then shared by every SingleLanguageLongName instance. The 'new' modifier
        /// hides AutosarObject.TypeDescriptor, which is linked in as the base descriptor below.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof (SingleLanguageLongName));
                    _typeDescriptor.XsdName = "SINGLE-LANGUAGE-LONG-NAME";
                    _typeDescriptor.QualifiedName = "SingleLanguageLongName";
                    _typeDescriptor.Description = "SingleLanguageLongName";
                    // Chains this descriptor to AutosarObject's. Only the one property this class
                    // declares is added to PropertyDescriptors below.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISingleLanguageLongNameHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Reuses the MixedContentItems property descriptor defined on the
                    // ISingleLanguageLongName interface descriptor instead of creating a second
                    // one.
                    _typeDescriptor.PropertyDescriptors.Add(ISingleLanguageLongNameHelper.TypeDescriptor.PropertyDescriptors["MixedContentItems"]);
                }
                return _typeDescriptor;
            }
        }
        /// <summary>
        /// Returns the static descriptor, so code holding an AutosarObject reference gets this
        /// class's descriptor through the virtual call.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first; only names it does not resolve fall through to this
            // class's own property.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            // The name match is exact and case-sensitive. The live collection is returned, so
            // changes made through the result affect this object.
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
                // Replaces the content: existing items are removed first, then each element of
                // value is appended in enumeration order through Add, which also points its
                // ParentElement at the collection.
                this.MixedContentItems.Clear();
                var list = (value as IEnumerable<ISingleLanguageLongName_MixedContentItem>).GetEnumerator();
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
                // The child's own contents were deleted through DeleteChild(null) just above. The
                // child is then flagged, so AcceptVisitor skips it from now on.
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument is passed straight on to the collection, the same form used above on
            // the child; a non-null object is accepted only if it is one of this object's items.
            if (objectToBeDeleted == null || this.MixedContentItems.Contains(objectToBeDeleted as ISingleLanguageLongName_MixedContentItem))
            {
                this.MixedContentItems.DeleteChild(objectToBeDeleted);
                return;
            }

            // Reached for a non-null object that is not among the items, including objects of
            // another type, for which the 'as' cast yields null.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base writes its own elements first; the mixed content follows inside the same
            // element.
            base.WriteElementsAsXml(xmlWriter);

            if (this.MixedContentItems.Count > 0)
            {
                // Items are written in list order and each item's type is checked in turn. An
                // element item gets a wrapper in the AUTOSAR namespace with the tag that
                // ReadElementsFromXml maps to that type, and each matching branch advances the
                // enumerator.
                var enumerator = MixedContentItems.GetEnumerator();
                var hasNext = enumerator.MoveNext();
                while (hasNext)
                {
                    hasNext = false;
                    if (enumerator.Current is ITt)
                    {
                        var typedObject = (ITt)enumerator.Current;
                        xmlWriter.WriteStartElement("TT", XmlFormatHelpers.ArNamespaceUrl); 
                        typedObject.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasNext = enumerator.MoveNext();
                        continue;
                    }

                    if (enumerator.Current is IEmphasisText)
                    {
                        var typedObject = (IEmphasisText)enumerator.Current;
                        xmlWriter.WriteStartElement("E", XmlFormatHelpers.ArNamespaceUrl); 
                        typedObject.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasNext = enumerator.MoveNext();
                        continue;
                    }

                    if (enumerator.Current is ISupscriptSupObject)
                    {
                        var typedObject = (ISupscriptSupObject)enumerator.Current;
                        xmlWriter.WriteStartElement("SUP", XmlFormatHelpers.ArNamespaceUrl); 
                        typedObject.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasNext = enumerator.MoveNext();
                        continue;
                    }

                    if (enumerator.Current is ISupscriptSubObject)
                    {
                        var typedObject = (ISupscriptSubObject)enumerator.Current;
                        xmlWriter.WriteStartElement("SUB", XmlFormatHelpers.ArNamespaceUrl); 
                        typedObject.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasNext = enumerator.MoveNext();
                        continue;
                    }

                    if (enumerator.Current is IIndexEntry)
                    {
                        var typedObject = (IIndexEntry)enumerator.Current;
                        xmlWriter.WriteStartElement("IE", XmlFormatHelpers.ArNamespaceUrl); 
                        typedObject.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasNext = enumerator.MoveNext();
                        continue;
                    }

                    if (enumerator.Current is IStringObject)
                    {
                        var typedObject = (IStringObject)enumerator.Current;
                        // Text items are written as escaped character data with no wrapper, so
                        // text and elements reproduce the mixed content: items ["m", SUP] give
                        // m<SUP>…</SUP>.
                        xmlWriter.WriteString(typedObject.Value);
                        hasNext = enumerator.MoveNext();
                    }
                }
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // The name and depth of the element being read are captured once, before the loop;
            // they mark where its content ends.
            var currentNodeName = xmlReader.LocalName;
            var currentNodeDepth = xmlReader.Depth;

            // Each pass handles the node under the reader and appends in document order. For
            // a<SUP>2</SUP>b the collection ends up holding string "a", a SupscriptSupObject, then
            // string "b".
            while (true)
            {
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TT")
                {
                    // The new item is added to the collection before it reads its own element, and
                    // Read then advances the reader to the next node.
                    this.MixedContentItems.AddNewTt().ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue;
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "E")
                {
                    this.MixedContentItems.AddNewEmphasisText().ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue;
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SUP")
                {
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
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IE")
                {
                    this.MixedContentItems.AddNewIndexEntry().ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue;
                }
                if (xmlReader.NodeType == XmlNodeType.Text)
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        // ReadContentAsString reads the text and leaves the reader on the
                        // following non-text node, which is why this branch continues without
                        // calling Read.
                        this.MixedContentItems.AddNewStringObject().Value = xmlReader.ReadContentAsString();
                    }
                    continue;
                }
                // The loop stops at an end tag, at a node with the element's own name, or at any
                // node no deeper than the element. If the element started at depth 3, a node at
                // depth 3 or less ends the loop.
                if (xmlReader.NodeType == XmlNodeType.EndElement || xmlReader.LocalName == currentNodeName || xmlReader.Depth <= currentNodeDepth)
                {
                    break;
                }

                // Any other node inside the element is handed over together with this object and
                // the element's name.
                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, currentNodeName);
            }
        }
        #endregion methods
    }
    /// <summary>
    /// Summary description for SingleLanguageLongName_MixedContentItemsCollection.
    /// </summary>
    public class SingleLanguageLongName_MixedContentItemsCollection : AutosarObjectCollection<ISingleLanguageLongName_MixedContentItem>, ISingleLanguageLongName_MixedContentItemsCollection
    {
        #region constructors (2)
        /// <summary>
        /// This is the default constructor of this collection class.
        /// </summary>
        public SingleLanguageLongName_MixedContentItemsCollection()
            : base()
        {

        }

        /// <summary>
        /// This special constructor specifies to which parent class, this collection belongs to.
        /// </summary>
        /// <param name="parent">The parent container of type AUTOSAR, in which to create this collection.</param>
        public SingleLanguageLongName_MixedContentItemsCollection(IAutosarObjectBase parent)
            : base(parent)
        {

        }
        #endregion

        #region methods (10)

        // Public-Methoden (10) 

        public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() 
            where TSub : class, ISingleLanguageLongName_MixedContentItem
        {
            // Returns a subcollection typed to TSub that wraps this same collection; a new wrapper
            // is created on each call.
            return new AutosarObjectChoiceSubcollection<TSub, ISingleLanguageLongName_MixedContentItem>(this);
        }
        /// <summary>
        /// Adds an item to the collection.
        /// </summary>
        /// <param name="item">The item to add</param>
        public void Add(ISingleLanguageLongName_MixedContentItem item)
        {
            base.Add(item);
            // The item is stored first and then given this collection, not the
            // SingleLanguageLongName, as its ParentElement.
            item.ParentElement = this;
        }

        public TT AddNew<TT>() 
            where TT : class, ISingleLanguageLongName_MixedContentItem
        {
            // The factory is called with a null parent, and Add then sets the item's ParentElement
            // to this collection.
            var item = V4xxMain.Factory.CreateInstanceOf<TT>(null);
            Add(item);
            return item;
        }

        /// <summary>
        /// Each AddNew method creates its item through the factory, appends it at the end and
        /// returns it unfilled. The caller sets its content, as ReadElementsFromXml does right
        /// after creation.
        /// </summary>
        public ITt AddNewTt()
        {
            var item = V4xxMain.Factory.CreateTt();
            Add(item);
            return item;
        }

        public IEmphasisText AddNewEmphasisText()
        {
            var item = V4xxMain.Factory.CreateEmphasisText();
            Add(item);
            return item;
        }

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

        public IIndexEntry AddNewIndexEntry()
        {
            var item = V4xxMain.Factory.CreateIndexEntry();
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
        public void Insert(int index, ISingleLanguageLongName_MixedContentItem item)
        {
            base.Insert(index, item);
            // Inserted items get the same ParentElement as items added through Add.
            item.ParentElement = this;
        }
        #endregion methods
    }
}
