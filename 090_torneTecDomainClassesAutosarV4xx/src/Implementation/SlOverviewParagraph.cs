/*
 * Represents one overview paragraph as an ordered list of mixed content, in which text runs
 * alternate with markup items such as line breaks, emphasis, cross references or nested
 * paragraphs, plus an optional L enumeration attribute. The content lives in an item collection
 * that is created on first use with this object as its parent. The indexer, visitor traversal,
 * deletion and XML code all go through that collection. Name-based property access and the type
 * descriptor let generic code read and write L and MixedContentItems without knowing this class.
 * Writing emits L as an attribute and each item as a tagged child element or raw text in list
 * order, and reading rebuilds the list from an element's children, appending items in document
 * order.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// MixedContentForOverviewParagraph in one particular language.
    /// The language is defined by the context.
    /// The attribute l is there only for backwards compatibility and shall be ignored.
    /// </summary>
    [AutosarObjectTypeIdAttribute(typeof(ISlOverviewParagraph))]
    public class SlOverviewParagraph : AutosarObject, ISlOverviewParagraph
    {
        #region Private Variables

        /// <summary>
        /// Backing store for MixedContentItems; it stays null until the property getter first runs,
        /// so other code reads it only through that property.
        /// </summary>
        private global::torneTec.DomainClasses.Autosar.V4xx.ISlOverviewParagraph_MixedContentItemsCollection _mixedContentItems;

        /// <summary>
        /// Holds the last assigned L value; it is meaningful only while _hasL is true, because
        /// clearing HasL does not reset it.
        /// </summary>
        private global::torneTec.DomainClasses.Autosar.V4xx.LEnum _l;
        /// <summary>
        /// Presence flag for the optional L; the L setter turns it on and SetPropertyValue with a
        /// null value turns it off.
        /// </summary>
        private bool _hasL = false;

        #endregion // Private Variables

        #region Constructors

        /// <summary>
        /// Initializes a new instance of <see cref="SlOverviewParagraph"/>.
        /// </summary>
        public SlOverviewParagraph()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="SlOverviewParagraph"/> with a parent.
        /// </summary>
        /// <param name="parent">Parent of the object.</param>
        public SlOverviewParagraph(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion // Constructors

        #region Properties

        #region L

        /// <inheritdoc/>
        public global::torneTec.DomainClasses.Autosar.V4xx.LEnum L
        {
            get
            {
                // An unset optional value is reported by exception rather than by a default enum
                // value, so callers test HasL first; GetPropertyValue does that and returns null
                // instead.
                if (!HasL)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'SlOverviewParagraph.L' failed. " +
                                                                  "A value must be assigned first.");
                }

                return _l;
            }

            set
            {
                _l = value;

                // Any assignment, including the enum's default value, marks L as present, so it
                // will then be written as an XML attribute.
                HasL = true;
            }
        }

        /// <inheritdoc/>
        public bool HasL
        {
            get
            {
                return _hasL;
            }

            set
            {
                // Setting false hides L from the getter and from XML output without clearing _l;
                // setting true exposes whatever _l holds, which is the enum default if L was never
                // assigned.
                _hasL = value;
            }
        }
        #endregion // L

        #region MixedContentItems

        /// <inheritdoc/>
        public global::torneTec.DomainClasses.Autosar.V4xx.ISlOverviewParagraph_MixedContentItemsCollection MixedContentItems
        {
            get
            {
                // Created on first access with this paragraph as its parent, so even reading Count
                // allocates the collection.
                if (_mixedContentItems == null)
                {
                    _mixedContentItems = new SlOverviewParagraph_MixedContentItemsCollection(this);
                }

                return _mixedContentItems;
            }
        }

        #endregion // MixedContentItems

        #endregion // Properties

        #region Indexer

        /// <inheritdoc/>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Delegates to the collection, which returns the first item whose own lookup by
                // shortName is not null, or null if no item matches.
                return MixedContentItems[shortName];
            }
        }


        #endregion // Indexer

        #region Visitor Support

        /// <inheritdoc/>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {

            // A deleted paragraph is skipped entirely, including the Visit call for this object
            // itself.
            if (this.IsDeleted)
                return;

            visitor.Visit(this, role);

            // The level is raised before the depth test and lowered afterwards, so it is balanced
            // again when this call returns. For example, with CurrentLevel 0 and MaxLevel 0 the
            // test sees 1 and the items are not visited; with MaxLevel 1 the collection is handed
            // to the visitor too.
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // An empty collection is not passed on, so no visit happens under the
                // MixedContentItems role.
                if (this.MixedContentItems.Count > 0)
                    this.MixedContentItems.AcceptVisitor(visitor, "MixedContentItems");
            }

            visitor.CurrentLevel--;
        }

        #endregion // Visitor Support

        #region BMT Support

        #region TypeDescriptor

        /// <summary>
        /// Cached type descriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;


        /// <summary>
        /// Type descriptor of this class.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on the first read and kept in the static field for all later reads.
                if (_typeDescriptor == null)
                {
                    var typeDescriptor = new TypeDescriptor(typeof(SlOverviewParagraph));
                    // The field is assigned before the descriptor is filled in, so a nested read
                    // of TypeDescriptor during the setup below returns this same instance instead
                    // of starting another build.
                    _typeDescriptor = typeDescriptor;
                    typeDescriptor.XsdName = @"SL-OVERVIEW-PARAGRAPH";
                    typeDescriptor.QualifiedName = @"SlOverviewParagraph";
                    typeDescriptor.Description = @"MixedContentForOverviewParagraph in one particular language. The language is defined by the context. The attribute l is there only for backwards compatibility and shall be ignored.";
                    typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    typeDescriptor.LifeCycleStatus = @"valid";
                    // Both realized interfaces are recorded, but only the paragraph interface
                    // supplies the property descriptors added below.
                    typeDescriptor.RealizedInterfaceDescriptors.Add(ISlOverviewParagraphHelper.TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    #region PropertyDescriptors

                    // Property descriptors are shared with the interface descriptor and looked up
                    // there by name, so these names must match the interface's property names.
                    typeDescriptor.PropertyDescriptors.Add(ISlOverviewParagraphHelper.TypeDescriptor.PropertyDescriptors["L"]);
                    typeDescriptor.PropertyDescriptors.Add(ISlOverviewParagraphHelper.TypeDescriptor.PropertyDescriptors["MixedContentItems"]);

                    #endregion // PropertyDescriptors
                }

                return _typeDescriptor;
            }
        }


        /// <summary>
        /// Returns the static type descriptor.
        /// </summary>
        /// <returns></returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion // TypeDescriptor

        #region Property Access by Name

        #region Getters

        /// <inheritdoc/>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Attempt locating value in superclasses
            object value = base.GetPropertyValue(propertyName, ref found);
            // Names that the base class resolves take priority; only unresolved names reach the
            // switch.
            if (found) return value;

            switch (propertyName)
            {
                case "L":
                    found = true;
                    // Returns null for an unset L instead of letting the L getter throw.
                    return HasL ? this.L : (object) null;
                case "MixedContentItems":
                    found = true;
                    return this.MixedContentItems;
                default:
                    found = false;
                    return null;
            }
        }


        #endregion // Getters

        #region Setters

        /// <inheritdoc/>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Attempt setting value in superclasses
            if (base.SetPropertyValue(propertyName, value)) return true;

            switch (propertyName)
            {
                case "L":
                    if (value == null)
                    {
                        // Null clears the presence flag rather than assigning a value; any other
                        // value must be an LEnum or the cast throws.
                        HasL = false;
                    }
                    else
                    {
                        this.L = (torneTec.DomainClasses.Autosar.V4xx.LEnum) value;
                    }

                    return true;
                case "MixedContentItems":
                    // Existing items are removed before the new ones are added, so passing this
                    // paragraph's own collection leaves it empty. Each element goes through Add,
                    // which sets its parent.
                    MixedContentItems.Clear();
                    foreach (var collectionElement in (value as
                            global::System.Collections.Generic.IEnumerable<global::torneTec.DomainClasses.Autosar.V4xx.
                                ISlOverviewParagraph_MixedContentItem>))
                    {
                        MixedContentItems.Add(collectionElement);
                    }

                    return true;
                default:
                    // There is no property with the specified name
                    return false;
            }
        }


        #endregion // Setters

        #endregion // Property Access by Name

        #region Deletion Support

        /// <inheritdoc/>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A null argument skips the marking and the membership check and is forwarded to the
            // collection; a parent's DeleteChild(null) request cascades into the items this way.
            if (objectToBeDeleted != null)
            {
                // the 'request' to delete an object leads to a 'request' to delete the children objects
                objectToBeDeleted.DeleteChild(null);

                // The child has already passed the delete request on to its own children; setting
                // IsDeleted then marks the child itself.
                objectToBeDeleted.IsDeleted = true;
            }

            // Only an item of this paragraph's collection is accepted as the object to delete;
            // anything else raises ArgumentOutOfRangeException.
            if (objectToBeDeleted != null && !this.MixedContentItems.Contains(objectToBeDeleted as ISlOverviewParagraph_MixedContentItem))
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");

                // the collection 'MixedContentItems' is managed by this class
                this.MixedContentItems.DeleteChild(objectToBeDeleted);
            return;
        }

        #endregion // Deletion Support

        #region XML Persistence Support

        #region Writing

        /// <inheritdoc/>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            // Base serialization
            base.WriteAttributesAsXml(xmlWriter);

            // Attribute 'L' (optional)
            if (HasL)
            {
                xmlWriter.WriteStartAttribute(@"L");
                // Enum member names use underscores where the XML value uses hyphens, so a member
                // named A_B is written as A-B; ReadAttributesFromXml reverses this mapping.
                xmlWriter.WriteString(L.ToString().Replace(@"_", @"-"));
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <inheritdoc/>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base serialization
            base.WriteElementsAsXml(xmlWriter);

            // Element 'MIXED-CONTENT-ITEMS'
            if (this.MixedContentItems.Count > 0)
            {


                // The enumerator is advanced by hand: moveNext records whether another item
                // exists, and the loop stops once it is false. Items are written strictly in list
                // order, so text and markup stay interleaved as stored.
                var enumerator = this.MixedContentItems.GetEnumerator();
                if (enumerator.MoveNext())
                {
                    while (true)
                    {
                        var moveNext = false;
                        // The type tests run in this order and the first match decides the tag, so
                        // an item implementing several of these interfaces is written under the
                        // earliest one.
                        if (enumerator.Current is torneTec.DomainClasses.Autosar.V4xx.IBr)
                        {
                            var childElement = (torneTec.DomainClasses.Autosar.V4xx.IBr) enumerator.Current;
                            xmlWriter.WriteStartElement(@"BR", XmlFormatHelpers.ArNamespaceUrl);
                            ((IXmlFormat) childElement).WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            moveNext = enumerator.MoveNext();
                        }
                        else if (enumerator.Current is torneTec.DomainClasses.Autosar.V4xx.ISlOverviewParagraph)
                        {
                            var childElement = (torneTec.DomainClasses.Autosar.V4xx.ISlOverviewParagraph) enumerator.Current;
                            // A nested paragraph is written under the FT tag, which the FT case in
                            // ReadElementsFromXml reads back as a new paragraph.
                            xmlWriter.WriteStartElement(@"FT", XmlFormatHelpers.ArNamespaceUrl);
                            ((IXmlFormat) childElement).WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            moveNext = enumerator.MoveNext();
                        }
                        else if (enumerator.Current is torneTec.DomainClasses.Autosar.V4xx.ITraceableObjectRef)
                        {
                            var childElement = (torneTec.DomainClasses.Autosar.V4xx.ITraceableObjectRef) enumerator.Current;
                            xmlWriter.WriteStartElement(@"TRACE-REF", XmlFormatHelpers.ArNamespaceUrl);
                            ((IXmlFormat) childElement).WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            moveNext = enumerator.MoveNext();
                        }
                        else if (enumerator.Current is torneTec.DomainClasses.Autosar.V4xx.ITt)
                        {
                            var childElement = (torneTec.DomainClasses.Autosar.V4xx.ITt) enumerator.Current;
                            xmlWriter.WriteStartElement(@"TT", XmlFormatHelpers.ArNamespaceUrl);
                            ((IXmlFormat) childElement).WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            moveNext = enumerator.MoveNext();
                        }
                        else if (enumerator.Current is torneTec.DomainClasses.Autosar.V4xx.IXref)
                        {
                            var childElement = (torneTec.DomainClasses.Autosar.V4xx.IXref) enumerator.Current;
                            xmlWriter.WriteStartElement(@"XREF", XmlFormatHelpers.ArNamespaceUrl);
                            ((IXmlFormat) childElement).WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            moveNext = enumerator.MoveNext();
                        }
                        else if (enumerator.Current is torneTec.DomainClasses.Autosar.V4xx.IXrefTarget)
                        {
                            var childElement = (torneTec.DomainClasses.Autosar.V4xx.IXrefTarget) enumerator.Current;
                            xmlWriter.WriteStartElement(@"XREF-TARGET", XmlFormatHelpers.ArNamespaceUrl);
                            ((IXmlFormat) childElement).WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            moveNext = enumerator.MoveNext();
                        }
                        else if (enumerator.Current is torneTec.DomainClasses.Autosar.V4xx.IEmphasisText)
                        {
                            var childElement = (torneTec.DomainClasses.Autosar.V4xx.IEmphasisText) enumerator.Current;
                            xmlWriter.WriteStartElement(@"E", XmlFormatHelpers.ArNamespaceUrl);
                            ((IXmlFormat) childElement).WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            moveNext = enumerator.MoveNext();
                        }
                        else if (enumerator.Current is torneTec.DomainClasses.Autosar.V4xx.ISupscriptSupObject)
                        {
                            var childElement = (torneTec.DomainClasses.Autosar.V4xx.ISupscriptSupObject) enumerator.Current;
                            xmlWriter.WriteStartElement(@"SUP", XmlFormatHelpers.ArNamespaceUrl);
                            ((IXmlFormat) childElement).WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            moveNext = enumerator.MoveNext();
                        }
                        else if (enumerator.Current is torneTec.DomainClasses.Autosar.V4xx.ISupscriptSubObject)
                        {
                            var childElement = (torneTec.DomainClasses.Autosar.V4xx.ISupscriptSubObject) enumerator.Current;
                            xmlWriter.WriteStartElement(@"SUB", XmlFormatHelpers.ArNamespaceUrl);
                            ((IXmlFormat) childElement).WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            moveNext = enumerator.MoveNext();
                        }
                        else if (enumerator.Current is torneTec.DomainClasses.Autosar.V4xx.IIndexEntry)
                        {
                            var childElement = (torneTec.DomainClasses.Autosar.V4xx.IIndexEntry) enumerator.Current;
                            xmlWriter.WriteStartElement(@"IE", XmlFormatHelpers.ArNamespaceUrl);
                            ((IXmlFormat) childElement).WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            moveNext = enumerator.MoveNext();
                        }
                        else if (enumerator.Current is torneTec.DomainClasses.Autosar.V4xx.IStringObject)
                        {
                            var childElement = (torneTec.DomainClasses.Autosar.V4xx.IStringObject) enumerator.Current;
                            // A string item becomes plain text inside the parent element rather
                            // than a child element; the reader turns text nodes back into string
                            // items.
                            xmlWriter.WriteString(childElement.Value);
                            moveNext = enumerator.MoveNext();
                        }

                        if (!moveNext)
                        {
                            break;
                        }
                    }
                }

            }
        }

        #endregion // Writing

        #region Reading

        /// <inheritdoc/>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            // Base serialization
            base.ReadAttributesFromXml(xmlReader);

            // Attribute > Internationalized 'LE.L'
            if (xmlReader.LocalName == @"L")
            {
                torneTec.DomainClasses.Autosar.V4xx.LEnum enumValue;
                // The text is mapped back from hyphens to underscores before parsing; when
                // TryParseEnum returns false, L keeps its previous state.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace('-', '_'), out enumValue, this, @"L"))
                {
                    this.L = enumValue;
                }

                return;
            }


        }

        /// <inheritdoc/>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Base serialization
            base.ReadElementsFromXml(xmlReader);

            // Element 'MIXED-CONTENT-ITEMS'
            var currentName = xmlReader.LocalName;
            // The name and depth at entry are the stop markers for the loop below.
            var currentDepth = xmlReader.Depth;
            while ((true))
            {
                // Each recognised tag creates an item through the collection's AddNew method,
                // which appends it and sets its parent before the item reads its own content, so
                // items keep document order.
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"BR"))
                {
                    ((IXmlFormat) (this.MixedContentItems.AddNewBr())).ReadFromXml(xmlReader);
                    // After the child has read itself, the reader moves one node on, and continue
                    // re-tests that node from the first case.
                    xmlReader.Read();
                    continue;
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"FT"))
                {
                    ((IXmlFormat) (this.MixedContentItems.AddNewSlOverviewParagraph())).ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue;
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"TRACE-REF"))
                {
                    ((IXmlFormat) (this.MixedContentItems.AddNewTraceableObjectRef())).ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue;
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"TT"))
                {
                    ((IXmlFormat) (this.MixedContentItems.AddNewTt())).ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue;
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"XREF"))
                {
                    ((IXmlFormat) (this.MixedContentItems.AddNewXref())).ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue;
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"XREF-TARGET"))
                {
                    ((IXmlFormat) (this.MixedContentItems.AddNewXrefTarget())).ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue;
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"E"))
                {
                    ((IXmlFormat) (this.MixedContentItems.AddNewEmphasisText())).ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue;
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"SUP"))
                {
                    ((IXmlFormat) (this.MixedContentItems.AddNewSupscriptSupObject())).ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue;
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"SUB"))
                {
                    ((IXmlFormat) (this.MixedContentItems.AddNewSupscriptSubObject())).ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue;
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"IE"))
                {
                    ((IXmlFormat) (this.MixedContentItems.AddNewIndexEntry())).ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue;
                }
                // Text between child elements becomes a string item; ReadContentAsString consumes
                // the text and leaves the reader past it, so no extra Read is needed before
                // continue.
                if (xmlReader.NodeType == XmlNodeType.Text)
                {
                    if (!(xmlReader.IsEmptyElement))
                    {
                        this.MixedContentItems.AddNewStringObject().Value = xmlReader.ReadContentAsString();
                    }
                    continue;
                }
                // The loop ends at an end tag, at a node with the starting name, or once the
                // reader is back at or above the starting depth.
                if ((xmlReader.NodeType == XmlNodeType.EndElement) || (xmlReader.LocalName == currentName) || (xmlReader.Depth <= currentDepth))
                {
                    break;
                }

                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, currentName);
            }

        }

        #endregion // Reading

        #endregion // XML Persistence Support

        #endregion // BMT Support
    }
}
