/*
 * Models a predefined chapter whose own content is an ordered list of choice items, such as
 * paragraphs, lists, tables, figures, notes and nested chapters, held in a collection created on
 * first use. Generic access goes through a shared type descriptor built on first use and through
 * the string-keyed GetPropertyValue and SetPropertyValue. Each of those asks the base class first
 * and then handles the single name ChoiceItems. Visiting, deletion and short-name lookup all
 * forward to the collection. XML writing emits each item as an element named after the interface
 * it matches, and reading maps the same element names back to the collection's typed AddNew
 * methods.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This represents a predefined chapter.
    /// </summary>
    public partial class PredefinedChapter : AutosarObject, IPredefinedChapter
    {
        /// <summary>
        /// Backing field for ChoiceItems; it stays null until the property is first read, and the
        /// collection it then holds is created with this chapter as its parent.
        /// </summary>
        private IPredefinedChapter_ChoiceItemsCollection _choiceItems;
        /// <summary>
        /// Static, so one descriptor is shared by every PredefinedChapter; it is built on the first
        /// read of TypeDescriptor and reused after that.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// This creates an Instance of a PredefinedChapter object.
        /// </summary>
        public PredefinedChapter()
            : base()
        { 
        }

        /// <summary>
        /// This creates an Instance of a PredefinedChapter object.
        /// </summary>
        public PredefinedChapter(IAutosarObjectBase parent) : base(parent) { }
    }

    public partial class PredefinedChapter
    {
        #region IPredefinedChapter Members

        /// <summary>
        /// Creates the collection on first access, so every later read returns the same instance
        /// and callers never receive null.
        /// </summary>
        public IPredefinedChapter_ChoiceItemsCollection ChoiceItems
        {
            get
            {
                if (_choiceItems == null)
                {
                    _choiceItems = new PredefinedChapter_ChoiceItemsCollection(this);
                }
                return _choiceItems;
            }
        }

        #endregion

        /// <summary>
        /// Delegates to the collection's indexer, which asks each choice item in list order and
        /// returns the first non-null match, or null when nothing matches.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                return ChoiceItems[shortName];
            }
        }

        /// <summary>
        /// A deleted chapter is skipped entirely, items included. Otherwise the visitor sees this
        /// chapter first, and the level is then raised so that the items are visited one level
        /// deeper under the role name ChoiceItems. Example: with CurrentLevel 0 and MaxLevel 0, the
        /// chapter is visited and the level becomes 1. Since 1 &gt; 0, the items are skipped, and
        /// the level goes back to 0.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
                return;

            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // An empty collection is not handed to the visitor at all, so visitors see the
                // ChoiceItems role only when it holds at least one item.
                if (ChoiceItems.Count > 0)
                    (ChoiceItems as IAutosarObjectBase).AcceptVisitor(visitor,"ChoiceItems");
            }
            // The decrement runs whichever branch was taken, so objects visited after this one
            // start from the same depth this call began with.
            visitor.CurrentLevel--;
        }
    }

    public partial class PredefinedChapter
    {
        /// <summary>
        /// Builds the descriptor once and caches it in the static field. It records the XSD element
        /// name, the base type's descriptor, the two realized interface descriptors and the
        /// ChoiceItems property descriptor.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The type name is fully qualified because inside this class the simple name
                    // TypeDescriptor binds to this static property, not to the descriptor class.
                    _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(PredefinedChapter));
                    _typeDescriptor.XsdName = "PREDEFINED-CHAPTER";
                    _typeDescriptor.QualifiedName = "PredefinedChapter";
                    _typeDescriptor.Description = "This represents a predefined chapter.";
                    _typeDescriptor.BaseTypeDescriptor = Foundation.Implementation.AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPredefinedChapterHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // The property descriptor is taken from the interface's descriptor rather than
                    // created here. Its key has to match the name used in the GetPropertyValue and
                    // SetPropertyValue switches, so that descriptor-driven access and those
                    // switches agree.
                    _typeDescriptor.PropertyDescriptors.Add(IPredefinedChapterHelper.TypeDescriptor.PropertyDescriptors["ChoiceItems"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Lets code that holds only an instance reach the type's descriptor; every instance
        /// returns the same cached static object.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of a property.
        /// </summary>
        /// <param name="propertyName">The name of the property whose value should be retrieved.</param>
        /// <param name="found">The value <c>true</c> if the requested property value was found; <c>false</c> otherwise.</param>
        /// <returns>The value of the property, if it was found.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a base property with the same name takes
            // precedence, and the switch below runs only when the base reports not found.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return value;
            switch (propertyName)
            {
                case "ChoiceItems": found = true; return ChoiceItems;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of a property.
        /// </summary>
        /// <param name="propertyName">The name of the property whose value should be set.</param>
        /// <param name="value">The value of the property to be set.</param>
        /// <returns>The value <c>true</c> if the property was set.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // A true result from the base means the name was handled there, and this class changes
            // nothing.
            if (base.SetPropertyValue(propertyName, value))
                return true;
            switch (propertyName)
            {
                // Replaces the whole content. The collection is emptied, then each element of
                // value is added in enumeration order through ChoiceItems.Add, which sets that
                // item's ParentElement to the collection. value must be enumerable as
                // IPredefinedChapter_ChoiceItem, or the cast throws InvalidCastException.
                case "ChoiceItems":
                    (ChoiceItems as ICollection<IPredefinedChapter_ChoiceItem>).Clear();
                    foreach (IPredefinedChapter_ChoiceItem item in ((IEnumerable<IPredefinedChapter_ChoiceItem>)value))
                        ChoiceItems.Add(item);
                    return true;

            }
            // A name that neither the base class nor this class handles returns false.
            return false;
        }
    }

    public partial class PredefinedChapter
    {
        /// <summary>
        /// For a specific child, the method first passes null to that child's own DeleteChild,
        /// flags the child as deleted, and finally hands it to the collection. Passing null skips
        /// the flagging and the membership test and forwards null straight to the collection. That
        /// null call is the one this method makes on a child, so deletion cascades down through
        /// nested objects that follow this pattern.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // The as cast yields null for an object that is not a choice item. Unless the
            // collection holds a null entry, such an object fails the Contains test and reaches
            // the exception.
            if (objectToBeDeleted == null || this.ChoiceItems.Contains(objectToBeDeleted as IPredefinedChapter_ChoiceItem))
                (ChoiceItems as IAutosarObjectBase).DeleteChild(objectToBeDeleted);
            else throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
    }

    /// <summary>
    /// Xml (de-)serialization support.
    /// </summary>
    public partial class PredefinedChapter
    {
        /// <summary>
        /// Base elements are written before the choice items, and an empty collection adds nothing
        /// after them. Each item is wrapped in an element in the XmlFormatHelpers.ArNamespaceUrl
        /// namespace, whose name comes from the first matching check below, and the item writes its
        /// own content inside that element.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (ChoiceItems.Count > 0)
            {
                IEnumerator<IPredefinedChapter_ChoiceItem> enumerator = (this.ChoiceItems as IEnumerable < IPredefinedChapter_ChoiceItem>).GetEnumerator();
                // hasCurrent is true while the enumerator stands on an item that still has to be
                // written.
                bool hasCurrent = enumerator.MoveNext();
                // Each pass runs the type checks in a fixed order, and each check loops while
                // consecutive items share its type. The pass resets hasCurrent, so it ends true
                // only if the last MoveNext found another item, and repeating passes keeps the
                // output in collection order even when types alternate. Example: for the items
                // Note, P, Note, the first pass skips the P check, writes the first Note at the
                // NOTE check and moves to P. The second pass writes P, then the last Note at the
                // NOTE check, where MoveNext returns false and the loop ends.
                while (hasCurrent)
                {
                    hasCurrent = false;
                    // The order of these checks decides the element name for an object that
                    // implements more than one of the interfaces.
                    while (enumerator.Current is IMsrQueryP1)
                    {
                        IMsrQueryP1 item = (IMsrQueryP1) enumerator.Current;
                        xmlWriter.WriteStartElement("MSR-QUERY-P-1", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasCurrent = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IMsrQueryP2)
                    {
                        IMsrQueryP2 item = (IMsrQueryP2) enumerator.Current;
                        xmlWriter.WriteStartElement("MSR-QUERY-P-2", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasCurrent = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IMultiLanguageParagraph)
                    {
                        IMultiLanguageParagraph item = (IMultiLanguageParagraph) enumerator.Current;
                        xmlWriter.WriteStartElement("P", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasCurrent = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IMultiLanguageVerbatim)
                    {
                        IMultiLanguageVerbatim item = (IMultiLanguageVerbatim) enumerator.Current;
                        xmlWriter.WriteStartElement("VERBATIM", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasCurrent = enumerator.MoveNext();
                    }
                    // IList here is the model's list content type with its own WriteAsXml, not
                    // System.Collections.IList, whose namespace this file does not import.
                    while (enumerator.Current is IList)
                    {
                        IList item = (IList) enumerator.Current;
                        xmlWriter.WriteStartElement("LIST", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasCurrent = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IDefList)
                    {
                        IDefList item = (IDefList) enumerator.Current;
                        xmlWriter.WriteStartElement("DEF-LIST", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasCurrent = enumerator.MoveNext();
                    }
                    while (enumerator.Current is ILabeledList)
                    {
                        ILabeledList item = (ILabeledList) enumerator.Current;
                        xmlWriter.WriteStartElement("LABELED-LIST", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasCurrent = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IMlFormula)
                    {
                        IMlFormula item = (IMlFormula) enumerator.Current;
                        xmlWriter.WriteStartElement("FORMULA", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasCurrent = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IMlFigure)
                    {
                        IMlFigure item = (IMlFigure) enumerator.Current;
                        xmlWriter.WriteStartElement("FIGURE", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasCurrent = enumerator.MoveNext();
                    }
                    while (enumerator.Current is INote)
                    {
                        INote item = (INote) enumerator.Current;
                        xmlWriter.WriteStartElement("NOTE", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasCurrent = enumerator.MoveNext();
                    }
                    while (enumerator.Current is ITraceableText)
                    {
                        ITraceableText item = (ITraceableText) enumerator.Current;
                        xmlWriter.WriteStartElement("TRACE", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasCurrent = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IStructuredReq)
                    {
                        IStructuredReq item = (IStructuredReq) enumerator.Current;
                        xmlWriter.WriteStartElement("STRUCTURED-REQ", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasCurrent = enumerator.MoveNext();
                    }
                    while (enumerator.Current is ITable)
                    {
                        ITable item = (ITable) enumerator.Current;
                        xmlWriter.WriteStartElement("TABLE", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasCurrent = enumerator.MoveNext();
                    }
                    while (enumerator.Current is ITraceableTable)
                    {
                        ITraceableTable item = (ITraceableTable) enumerator.Current;
                        xmlWriter.WriteStartElement("TRACEABLE-TABLE", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasCurrent = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IPrms)
                    {
                        IPrms item = (IPrms) enumerator.Current;
                        xmlWriter.WriteStartElement("PRMS", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasCurrent = enumerator.MoveNext();
                    }
                    while (enumerator.Current is ITopic1)
                    {
                        ITopic1 item = (ITopic1) enumerator.Current;
                        xmlWriter.WriteStartElement("TOPIC-1", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasCurrent = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IMsrQueryTopic1)
                    {
                        IMsrQueryTopic1 item = (IMsrQueryTopic1) enumerator.Current;
                        xmlWriter.WriteStartElement("MSR-QUERY-TOPIC-1", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasCurrent = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IChapter)
                    {
                        IChapter item = (IChapter) enumerator.Current;
                        xmlWriter.WriteStartElement("CHAPTER", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasCurrent = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IMsrQueryChapter)
                    {
                        IMsrQueryChapter item = (IMsrQueryChapter) enumerator.Current;
                        xmlWriter.WriteStartElement("MSR-QUERY-CHAPTER", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasCurrent = enumerator.MoveNext();
                    }
                }
            }
        }

        /// <summary>
        /// After the base class has read its elements, the loop consumes consecutive child elements
        /// whose local names match the names WriteElementsAsXml writes, appending one new item of
        /// the matching type per element in document order. Only LocalName is compared, not the
        /// namespace. The first node that is none of these elements, such as the parent's end
        /// element or an unknown element, ends the loop and is left for the caller.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            while (true)
            {
                // Testing NodeType as well as the name keeps an end element that shares a content
                // name from being treated as a new item.
                if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "MSR-QUERY-P-1"))
                {
                    (this.ChoiceItems.AddNewMsrQueryP1() as IXmlFormat).ReadFromXml(xmlReader);
                    // The item is already in the collection before it reads its content. The extra
                    // Read then moves the reader on from where the item's ReadFromXml left it, so
                    // that the next test looks at the following node.
                    xmlReader.Read();
                }
                else if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "MSR-QUERY-P-2"))
                {
                    (this.ChoiceItems.AddNewMsrQueryP2() as IXmlFormat).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "P"))
                {
                    (this.ChoiceItems.AddNewMultiLanguageParagraph() as IXmlFormat).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "VERBATIM"))
                {
                    (this.ChoiceItems.AddNewMultiLanguageVerbatim() as IXmlFormat).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "LIST"))
                {
                    (this.ChoiceItems.AddNewList() as IXmlFormat).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "DEF-LIST"))
                {
                    (this.ChoiceItems.AddNewDefList() as IXmlFormat).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "LABELED-LIST"))
                {
                    (this.ChoiceItems.AddNewLabeledList() as IXmlFormat).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "FORMULA"))
                {
                    (this.ChoiceItems.AddNewMlFormula() as IXmlFormat).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "FIGURE"))
                {
                    (this.ChoiceItems.AddNewMlFigure() as IXmlFormat).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "NOTE"))
                {
                    (this.ChoiceItems.AddNewNote() as IXmlFormat).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "TRACE"))
                {
                    (this.ChoiceItems.AddNewTraceableText() as IXmlFormat).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "STRUCTURED-REQ"))
                {
                    (this.ChoiceItems.AddNewStructuredReq() as IXmlFormat).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "TABLE"))
                {
                    (this.ChoiceItems.AddNewTable() as IXmlFormat).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "TRACEABLE-TABLE"))
                {
                    (this.ChoiceItems.AddNewTraceableTable() as IXmlFormat).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "PRMS"))
                {
                    (this.ChoiceItems.AddNewPrms() as IXmlFormat).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "TOPIC-1"))
                {
                    (this.ChoiceItems.AddNewTopic1() as IXmlFormat).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "MSR-QUERY-TOPIC-1"))
                {
                    (this.ChoiceItems.AddNewMsrQueryTopic1() as IXmlFormat).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "CHAPTER"))
                {
                    (this.ChoiceItems.AddNewChapter() as IXmlFormat).ReadFromXml(xmlReader);
                    // A nested chapter reads its own content through its ReadFromXml, so the items
                    // inside it go to that chapter and not to this collection.
                    xmlReader.Read();
                }
                else if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "MSR-QUERY-CHAPTER"))
                {
                    (this.ChoiceItems.AddNewMsrQueryChapter() as IXmlFormat).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else
                    break;
            }
        }
    }
}
