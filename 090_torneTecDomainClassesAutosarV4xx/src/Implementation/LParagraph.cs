/*
 * Holds one language's text of a paragraph: an L attribute naming the language and an ordered list
 * of mixed content items, where plain text runs sit between inline elements such as FT, TT, BR,
 * XREF, E, SUP, SUB, IE, STD, XDOC and XFILE. The items live in a collection created on first use,
 * which the visitor, property, delete and XML methods all reach through the MixedContentItems
 * accessor. Writing turns each item into its element or into raw text in list order, and reading
 * rebuilds that same order from the reader. Each override calls its base version first, so the
 * shared AutosarObject attributes and elements come before this type's own.
 */
using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    using System.Xml;

    /// <summary>
    /// Implementation of class LParagraph
    ///</summary>
    public class LParagraph : AutosarObject, ILParagraph {
        /// <summary>Default constructor</summary>
        public LParagraph() {}

        /// <summary>Parameterized constructor. The created object will be an element of the given parent.</summary>
        /// <param name="parent">The object that is the new instance's parent</param>
        public LParagraph(IAutosarObjectBase parent) : base(parent) {}

        /// <summary>
        /// Starts as FOR_ALL, so a paragraph read without an L attribute, or with one that fails to
        /// parse, keeps this value and is written back as "FOR-ALL".
        /// </summary>
        LEnum _l = LEnum.FOR_ALL;

		/// <summary>Attribute accessor for attribute L</summary>
		public LEnum L {
			get { return _l; }
			set { _l = value; }
		}

        /// <summary>
        /// Stays null until MixedContentItems is first read; from then on the same collection
        /// instance is kept and only its contents change.
        /// </summary>
        private ILParagraph_MixedContentItemsCollection _mixedContentItems;

		/// <summary>Role accessor for role MixedContentItems</summary>
        /// <returns>A collection of type ILParagraph_MixedContentItemsCollection, containing objects of type ILParagraph_MixedContentItem</returns>
        public ILParagraph_MixedContentItemsCollection MixedContentItems
        {
		  get
		  {
            // Creating the collection on demand means even read-only calls such as Count or the
            // shortName lookup allocate it; the collection receives this object as its parent.
            if (_mixedContentItems == null)
            {
               _mixedContentItems = new LParagraph_MixedContentItemsCollection(this);
            }
            return _mixedContentItems;;
		  }
		}

        /// <summary>Attribute accessor using a passed attribute name</summary>
        /// <param name="shortName">The name of the accessed attribute</param>
        public override IAutosarReferrableObject this[string shortName] {
            // Searches the items in list order and returns the first non-null match that an item
            // reports for the name, or null if none does.
            get { return MixedContentItems[shortName]; }
        }

        /// <summary>Accept method for visitor pattern</summary>
        /// <param name="visitor">Visitor working on the object structure</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null) {
            // A deleted paragraph is skipped entirely, so neither it nor any of its items reach
            // the visitor.
            if (IsDeleted) {
                return;
            }
            // The paragraph is visited before its level is raised, so it is seen at the caller's
            // level and its items one level deeper.
            visitor.Visit<LParagraph>(this, role);
            visitor.CurrentLevel++;
            // Items are visited only while the raised level is within MaxLevel; with MaxLevel 0
            // the root paragraph is visited at level 0, the level becomes 1, and its items are
            // skipped.
            if (visitor.CurrentLevel <= visitor.MaxLevel) {
                // The role name "MixedContentItems" is passed so the visitor can tell which role
                // the items were reached through; an empty list is not visited at all.
                if (MixedContentItems.Count > 0) { ((IAutosarObjectBase)MixedContentItems).AcceptVisitor(visitor, "MixedContentItems");}
            }
            // Restoring the level keeps the count right for the caller's next sibling.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Shared by all instances and filled on the first read of TypeDescriptor.
        /// </summary>
        static ITypeDescriptor _typeDescriptor;

        /// <summary>Type descriptor for the current instance</summary>
        public static ITypeDescriptor TypeDescriptor {
            get {
                // Built once on first access and then reused, so every later call returns the same
                // descriptor object.
                if (_typeDescriptor == null) {
                    _typeDescriptor = new TypeDescriptor(typeof(LParagraph));
                    // The XSD name is the element name used for this type in the AUTOSAR schema,
                    // while QualifiedName is the class name.
                    _typeDescriptor.XsdName = "L-PARAGRAPH";
                    _typeDescriptor.QualifiedName = "LParagraph";
                    _typeDescriptor.Description = "This is the text for a paragraph in one particular language. The language is denoted in the attribute l.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Lists the interfaces this type realizes, including the language-specific one
                    // that supplies the L attribute.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ILParagraphHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ILanguageSpecificHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // The property descriptors are taken from the interface helpers by name rather
                    // than built here, so those helpers must define "L" and "MixedContentItems".
                    _typeDescriptor.PropertyDescriptors.Add(ILanguageSpecificHelper.TypeDescriptor.PropertyDescriptors["L"]);
                    _typeDescriptor.PropertyDescriptors.Add(ILParagraphHelper.TypeDescriptor.PropertyDescriptors["MixedContentItems"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>TypeDescriptor accessor method</summary>
        public override ITypeDescriptor GetTypeDescriptor() {
            return TypeDescriptor;
        }

        /// <summary>Provides access to the attributes and roles of the current instance</summary>
        /// <param name="propertyName">Name of the desired property</param>
        /// <param name="found">Is set to true if the desired property is found.</param>
        public override object GetPropertyValue(string propertyName, ref bool found) {
            // The base class gets the first chance; a name it handles is answered by it and never
            // reaches the switch below.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found) { return result; }
            switch (propertyName) {
            case "L":
                found = true;
                return L;
            case "MixedContentItems":
                found = true;
                return MixedContentItems;
            default:
                // Unknown names report found as false and return null, so callers must check found
                // to tell a missing property from a null value.
                found = false;
                return null;
            }
        }

        /// <summary>Sets the given attribute or role of the current instance</summary>
        /// <param name="propertyName">Name of the attribute that should be set.</param>
        /// <param name="value">The new value of the attribute.</param>
        public override bool SetPropertyValue(string propertyName, object value) {
            // As in GetPropertyValue, properties handled by the base class take precedence over
            // the local names.
            if (base.SetPropertyValue(propertyName, value)) {
                return true;
            }
            switch (propertyName) {
            case "L":
                // The value is cast directly, so anything other than an LEnum throws an
                // InvalidCastException.
                L = (LEnum)value;
                return true;
            case "MixedContentItems":
                // Clearing first makes this a replacement of the whole list, not an append; each
                // new item then gets this collection as its parent through Add.
                MixedContentItems.Clear();
                foreach (ILParagraph_MixedContentItem o in (value as IEnumerable<ILParagraph_MixedContentItem>)) {
                   MixedContentItems.Add(o);
                }
                return true;
            default:
                return false;
            }
        }

        /// <summary>Deletes the specified child from the object tree</summary>
        /// <param name="objectToBeDeleted">The object to be deleted</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted) {
            // The child is detached from its own children and marked deleted before the membership
            // check, so this happens even when the check below then throws.
            if (objectToBeDeleted != null) {
                // supress calls from child DeleteChild methods or roles are not properly set to 0
                objectToBeDeleted.DeleteChild(null);
                // notify the object that is going to be deleted that the parent object is marked as IsDeleted
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument, as sent by a parent's own DeleteChild call, is forwarded to the
            // collection so the deletion cascades down through the items.
            if (objectToBeDeleted == null || MixedContentItems.Contains(objectToBeDeleted as ILParagraph_MixedContentItem)) {
                ((IAutosarObjectBase)MixedContentItems).DeleteChild(objectToBeDeleted);
                return;
            }
            // Reached only when a non-null object is not among this paragraph's items.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>Write all XML attributes of the current instance to the given XmlWriter</summary>
        /// <param name="xmlWriter">The XmlWriter to write to</param>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter) {
            // Base attributes are written before L, which keeps the attribute order stable.
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("L");
            // Enum names use underscores and XML values use hyphens, so FOR_ALL is written as
            // "FOR-ALL"; ReadAttributesFromXml reverses this.
            xmlWriter.WriteString(L.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
        }
        
        /// <summary>Write all XML sub-elements of the current instance to the given XmlWriter</summary>
        /// <param name="xmlWriter">The XmlWriter to write to</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter) {
            base.WriteElementsAsXml(xmlWriter);

            // An empty list writes no sub-elements and no text at all.
            if (MixedContentItems.Count > 0) {
                using (var choiceEnum = MixedContentItems.GetEnumerator()) {
                    // The enumerator is moved forward only inside a matching branch, so each
                    // handled item advances it exactly once.
                    var hasMoreItems = choiceEnum.MoveNext();
                    while (hasMoreItems) {
                        // Reset before the type checks: an item that matches no branch leaves it
                        // false, and the loop ends at that item.
                        hasMoreItems = false;
                        // The checks run in a fixed order and the first match wins, so an object
                        // implementing several of these interfaces is written as the earliest one
                        // listed.
                        if (choiceEnum.Current is ISlParagraph) {
                            //a choice element
                            ISlParagraph item = (ISlParagraph)choiceEnum.Current;
                            // Each element is opened in the AUTOSAR namespace and the item writes
                            // its own attributes and content inside it.
                            xmlWriter.WriteStartElement("FT", XmlFormatHelpers.ArNamespaceUrl);
                            item.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            hasMoreItems = choiceEnum.MoveNext();
                        } else if (choiceEnum.Current is ITraceableObjectRef) {
                            //a choice element
                            ITraceableObjectRef item = (ITraceableObjectRef)choiceEnum.Current;
                            xmlWriter.WriteStartElement("TRACE-REF", XmlFormatHelpers.ArNamespaceUrl);
                            item.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            hasMoreItems = choiceEnum.MoveNext();
                        } else if (choiceEnum.Current is ITt) {
                            //a choice element
                            ITt item = (ITt)choiceEnum.Current;
                            xmlWriter.WriteStartElement("TT", XmlFormatHelpers.ArNamespaceUrl);
                            item.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            hasMoreItems = choiceEnum.MoveNext();
                        } else if (choiceEnum.Current is IBr) {
                            //a choice element
                            IBr item = (IBr)choiceEnum.Current;
                            xmlWriter.WriteStartElement("BR", XmlFormatHelpers.ArNamespaceUrl);
                            item.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            hasMoreItems = choiceEnum.MoveNext();
                        } else if (choiceEnum.Current is IXref) {
                            //a choice element
                            IXref item = (IXref)choiceEnum.Current;
                            xmlWriter.WriteStartElement("XREF", XmlFormatHelpers.ArNamespaceUrl);
                            item.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            hasMoreItems = choiceEnum.MoveNext();
                        } else if (choiceEnum.Current is IXrefTarget) {
                            //a choice element
                            IXrefTarget item = (IXrefTarget)choiceEnum.Current;
                            xmlWriter.WriteStartElement("XREF-TARGET", XmlFormatHelpers.ArNamespaceUrl);
                            item.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            hasMoreItems = choiceEnum.MoveNext();
                        } else if (choiceEnum.Current is IEmphasisText) {
                            //a choice element
                            IEmphasisText item = (IEmphasisText)choiceEnum.Current;
                            xmlWriter.WriteStartElement("E", XmlFormatHelpers.ArNamespaceUrl);
                            item.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            hasMoreItems = choiceEnum.MoveNext();
                        } else if (choiceEnum.Current is ISupscriptSupObject) {
                            //a choice element
                            ISupscriptSupObject item = (ISupscriptSupObject)choiceEnum.Current;
                            xmlWriter.WriteStartElement("SUP", XmlFormatHelpers.ArNamespaceUrl);
                            item.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            hasMoreItems = choiceEnum.MoveNext();
                        } else if (choiceEnum.Current is ISupscriptSubObject) {
                            //a choice element
                            ISupscriptSubObject item = (ISupscriptSubObject)choiceEnum.Current;
                            xmlWriter.WriteStartElement("SUB", XmlFormatHelpers.ArNamespaceUrl);
                            item.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            hasMoreItems = choiceEnum.MoveNext();
                        } else if (choiceEnum.Current is IIndexEntry) {
                            //a choice element
                            IIndexEntry item = (IIndexEntry)choiceEnum.Current;
                            xmlWriter.WriteStartElement("IE", XmlFormatHelpers.ArNamespaceUrl);
                            item.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            hasMoreItems = choiceEnum.MoveNext();
                        } else if (choiceEnum.Current is IStd) {
                            //a choice element
                            IStd item = (IStd)choiceEnum.Current;
                            xmlWriter.WriteStartElement("STD", XmlFormatHelpers.ArNamespaceUrl);
                            item.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            hasMoreItems = choiceEnum.MoveNext();
                        } else if (choiceEnum.Current is IXdoc) {
                            //a choice element
                            IXdoc item = (IXdoc)choiceEnum.Current;
                            xmlWriter.WriteStartElement("XDOC", XmlFormatHelpers.ArNamespaceUrl);
                            item.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            hasMoreItems = choiceEnum.MoveNext();
                        } else if (choiceEnum.Current is IXfile) {
                            //a choice element
                            IXfile item = (IXfile)choiceEnum.Current;
                            xmlWriter.WriteStartElement("XFILE", XmlFormatHelpers.ArNamespaceUrl);
                            item.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            hasMoreItems = choiceEnum.MoveNext();
                        } else if (choiceEnum.Current is IStringObject) {
                            //XML-FLAT
                            var item = (IStringObject)choiceEnum.Current;
                            // A plain text item is written as bare text with no wrapping element,
                            // so a list of text "See ", an XREF item and text " here" becomes See
                            // <XREF>…</XREF> here.
                            xmlWriter.WriteString(item.Value);
                            hasMoreItems = choiceEnum.MoveNext();
                        }
                    }
                }
            }
        }

        /// <summary>Read all XML attributes from the given XmlReader and stores the values in the current instance</summary>
        /// <param name="xmlReader">The XmlReader to read from</param>
        public override void ReadAttributesFromXml(XmlReader xmlReader) {
            // Each call handles the single attribute the reader is positioned on; names other than
            // L fall through and are left to the base class.
            base.ReadAttributesFromXml(xmlReader);
            switch (xmlReader.LocalName) {
            case "L":
                LEnum mL;
                // Hyphens are turned back into underscores before parsing, so "FOR-ALL" becomes
                // FOR_ALL; L is changed only when parsing succeeds.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out mL, this, "L")) {
                    L = mL;
                }
                return;
            default:
                break;
            }
        }

        /// <summary>Read all XML sub-elements from the given XmlReader and stores the values in the current instance</summary>
        /// <param name="xmlReader">The XmlReader to read from</param>
        public override void ReadElementsFromXml(XmlReader xmlReader) {
            base.ReadElementsFromXml(xmlReader);
            // The starting element name and depth are recorded so the loop can tell when the
            // reader has left this paragraph's content.
            string parentReturnElem = xmlReader.LocalName;
            int parentDepth = xmlReader.Depth;
            // Each pass handles the current node and either advances the reader or leaves the
            // loop; the order of the children in the XML becomes the order of the items.
            for (; ; ) {
                // For each known element name, a new item of the matching type is appended and
                // reads itself from the reader.
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FT") {
                   ((IXmlFormat)MixedContentItems.AddNewSlParagraph()).ReadFromXml(xmlReader);
                   // Read steps past the node the child's reader stopped on, then the loop looks
                   // at the next node.
                   xmlReader.Read(); continue;
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRACE-REF") {
                   ((IXmlFormat)MixedContentItems.AddNewTraceableObjectRef()).ReadFromXml(xmlReader);
                   xmlReader.Read(); continue;
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TT") {
                   ((IXmlFormat)MixedContentItems.AddNewTt()).ReadFromXml(xmlReader);
                   xmlReader.Read(); continue;
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BR") {
                   ((IXmlFormat)MixedContentItems.AddNewBr()).ReadFromXml(xmlReader);
                   xmlReader.Read(); continue;
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "XREF") {
                   ((IXmlFormat)MixedContentItems.AddNewXref()).ReadFromXml(xmlReader);
                   xmlReader.Read(); continue;
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "XREF-TARGET") {
                   ((IXmlFormat)MixedContentItems.AddNewXrefTarget()).ReadFromXml(xmlReader);
                   xmlReader.Read(); continue;
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "E") {
                   ((IXmlFormat)MixedContentItems.AddNewEmphasisText()).ReadFromXml(xmlReader);
                   xmlReader.Read(); continue;
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SUP") {
                   ((IXmlFormat)MixedContentItems.AddNewSupscriptSupObject()).ReadFromXml(xmlReader);
                   xmlReader.Read(); continue;
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SUB") {
                   ((IXmlFormat)MixedContentItems.AddNewSupscriptSubObject()).ReadFromXml(xmlReader);
                   xmlReader.Read(); continue;
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IE") {
                   ((IXmlFormat)MixedContentItems.AddNewIndexEntry()).ReadFromXml(xmlReader);
                   xmlReader.Read(); continue;
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STD") {
                   ((IXmlFormat)MixedContentItems.AddNewStd()).ReadFromXml(xmlReader);
                   xmlReader.Read(); continue;
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "XDOC") {
                   ((IXmlFormat)MixedContentItems.AddNewXdoc()).ReadFromXml(xmlReader);
                   xmlReader.Read(); continue;
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "XFILE") {
                   ((IXmlFormat)MixedContentItems.AddNewXfile()).ReadFromXml(xmlReader);
                   xmlReader.Read(); continue;
                }
                // Text between elements becomes a string item in its place in the list, so reading
                // See <XREF>…</XREF> here gives the text "See ", an Xref item and the text "
                // here".
                if (xmlReader.NodeType == XmlNodeType.Text) {
                   if (!xmlReader.IsEmptyElement) {
                      // ReadContentAsString consumes the text and leaves the reader on the
                      // following node, so the loop continues without a separate Read.
                      MixedContentItems.AddNewStringObject().Value = xmlReader.ReadContentAsString();
                   }
                   continue;
                }
                // Leaves the loop at an end element, at a node named like the starting element, or
                // at any node not deeper than the starting depth.
                if (xmlReader.NodeType == XmlNodeType.EndElement || xmlReader.LocalName == parentReturnElem || xmlReader.Depth <= parentDepth) {
                   break;
                }
                // Any other node, such as an element with a name not listed above, is passed to
                // the shared handler with this paragraph and the starting element name.
                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, parentReturnElem);
            }
        }
    }
}
