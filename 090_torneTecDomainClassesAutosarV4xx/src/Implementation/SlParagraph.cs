namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Collections.Generic;
  using System.Xml;
 
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
 
  /// <summary>
  /// <p>
  /// This is the text for a paragraph in one particular language.
  /// The language is defined by the context.
  /// The attribute l is there only for backwards compatibility and shall be ignored.
  /// </p>
  /// <p>
  /// Implementation <b>APIs</b> for Domain Model class
  /// <b>SlParagraph</b> (<b>SL-PARAGRAPH</b> in XML). 
  /// <p>
  /// Please use the methods <see cref="XmlFormatFactory.CreateFromXml(XmlReader)"/>, 
  /// <see cref="XmlFormatFactory.WriteToXmlStream(IXmlFormat, System.IO.Stream)"/>
  /// or other XML format methods in this library
  /// for XML input/output purpose to provide correct handling of the model hierarchy and memory management
  /// rather then simply using constructors or setting properties for input. 
  /// </p>
  /// </summary>
  public class SlParagraph : AutosarObject, ISlParagraph, ILParagraph_MixedContentItem, ISlParagraph_MixedContentItem
  {
    #region Constructors
 
    /// <summary>
    /// Creates an instance of <c>SlParagraph</c>.
    /// </summary>
    public SlParagraph()
      : base()
    {
    }
 
    /// <summary>
    /// Creates an instance of <c>SlParagraph</c> with the given parent.
    /// </summary>
    /// <param name="parent">
    /// Reference to parent of this instance.
    /// </param>
    public SlParagraph(IAutosarObjectBase parent)
      : base(parent)
    {
    }
 
    #endregion
 
    #region Properties
 
    /// <summary>
    /// This optional property is used to mark a paragraph with a certain language key.
    /// It shall only be used in separate client server ports, data element,
    /// port interfaces and classes inheriting from Identifiable (defaults to undefined).
    /// It is is there only for backwards compatibility and shall be ignored.
    /// <p>
    /// This is an optional property.
    /// Therefore, existance could be checked using the method <see cref="HasL" />.
    /// </p>
    /// <p>
    /// For properties that are derived by property expression, a value could only be set
    /// when the expression is manupulate-able.
    /// </p>
    /// <p>
    /// Allowed values are the literals defined in <see cref="LEnum" />.
    /// </p>
    /// </summary>
    public LEnum L
    {
      get
      {
        // Reading an unset optional value throws instead of returning the default enum value, so
        // callers must check HasL first. GetPropertyValue does this and returns null for an unset
        // value.
        if (!this.HasL)
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'SlParagraph.L' failed. A value must be assigned first.");
 
        return this._l;
      }
      set
      {
        // The value is stored before the flag is raised, so HasL never reports a value that has
        // not been assigned yet.
        this._l = value;
        this.HasL = true;
      }
    }
 
    /// <summary>
    /// Gets or sets whether optional property <see cref="L" /> exists.
    /// </summary>
    public bool HasL
    {
      get
      {
        return this._hasL;
      }
      // Setting HasL to false leaves the stored value in place. Setting it back to true makes the
      // earlier value readable again without assigning it.
      set
      {
        this._hasL = value;
      }
    }
 
    /// <summary>
    /// This collection represents the mixed content of this element.
    /// In case of mixed content the order of elements has relevance.
    /// </summary>
    public ISlParagraph_MixedContentItemsCollection MixedContentItems
    {
      get
      {
        // The collection is created on first access and bound to this paragraph as parent. Every
        // reader, including the indexer and the XML methods, goes through this getter and never
        // sees a null collection.
        if (this._mixedContentItems == null)
        {
          this._mixedContentItems = new SlParagraph_MixedContentItemsCollection(this);
        }
        return this._mixedContentItems;
      }
    }
 
    /// <summary>
    /// Gets a child element or <c>null</c> if no object with the given short name exists.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Only the mixed content items are searched. The first non-null match from any item wins,
        // so with duplicate short names the earlier item in document order is returned.
        return this.MixedContentItems[shortName];
      }
    }
 
    #endregion
 
    #region Methods,IVisitable
 
        /// <summary>
        /// Visitor pattern.  Actual implementation of the visitable object method.
        /// </summary>
        /// <param name="visitor">Visitor to visit this AUTOSAR object.</param>
        /// <param name="role">Role of this object.</param>
        /// <exception cref="System.ArgumentNullException">
        /// <param>Raised if <paramref name="visitor" /> is <c>null</c>.</param>
        /// </exception>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object and everything below it is skipped entirely. The visitor is not
            // even called for the object itself.
            if (this.IsDeleted)
            return;
        
            visitor.Visit(this, role);
            // The depth counter is raised before the children are visited and lowered afterwards.
            // Each nesting level of paragraphs therefore counts one level, and MaxLevel limits how
            // deep the recursion goes; MaxLevel 0 visits only the top paragraph. The decrement has
            // to run on every path so that sibling paragraphs see the same depth.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // An empty collection is not handed to the visitor, so visitors never see a
                // "MixedContentItems" role with no content.
                if (this.MixedContentItems.Count > 0)
                    ((IAutosarObjectBase)this.MixedContentItems).AcceptVisitor(visitor, "MixedContentItems");
            }
            visitor.CurrentLevel--;
        }
        #endregion
 
        #region Methods,ITypeDescriptorProvider
 
        /// <summary>
        /// Reference to the type descriptor for class <b>SlParagraph</b>.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built lazily and cached in a static field without locking. Two
                // threads racing here can each build one, and the last assignment wins.
                if (SlParagraph._typeDescriptor == null)
                {
                    // The property descriptors are taken from the interface helper's descriptor,
                    // so the names "L" and "MixedContentItems" must match the keys used there and
                    // in the switch statements below.
                    SlParagraph._typeDescriptor = new TypeDescriptor(typeof(SlParagraph))
                    {
                        XsdName = "SL-PARAGRAPH",
                        QualifiedName = "SlParagraph",
                        Description = @"This is the text for a paragraph in one particular language. The language is defined by the context. The attribute l is there only for backwards compatibility and shall be ignored.",
                        BaseTypeDescriptor = AutosarObject.TypeDescriptor,
                        LifeCycleStatus = "valid",
 
                        // Interface Implementations
                        RealizedInterfaceDescriptors = 
                        {
                            ISlParagraphHelper.TypeDescriptor, 
                            IAutosarObjectHelper.TypeDescriptor, 
                        },
 
                        // Local Properties
                        PropertyDescriptors = 
                        {
                            // LEnum Type
                            ISlParagraphHelper.TypeDescriptor.PropertyDescriptors["L"], 
 
                            // SlParagraphMixedContentItem Type
                            ISlParagraphHelper.TypeDescriptor.PropertyDescriptors["MixedContentItems"], 
                        },
                    };
                }
                return SlParagraph._typeDescriptor;
            }
        }
 
        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        /// <returns>
        /// The type descriptor.
        /// </returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return SlParagraph.TypeDescriptor;
        }
 
        #endregion
 
        #region Methods,IAutosarObject
 
        /// <summary>
        /// Gets the property value of the property given by parameter <paramref name="propertyName" />.
        /// </summary>
        /// <param name="propertyName">
        /// The name of the property.
        /// </param>
        /// <param name="found">
        /// Flag whether the property was found or not.
        /// </param>
        /// <returns>
        /// The value of the property. In case of primitive types the value will
        /// be boxed (.NET property referring to value type), i.e. a reference to the boxed
        /// value is returned in order to avoid copying. If the property is not set, the reference will
        /// be <c>null</c>. If the property is not found, the reference will be <c>null</c>.
        /// </returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base class properties take priority. A property of the same name in the base class
            // would hide the local case.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
 
            switch (propertyName)
            {
                case "L":
                {
                    found = true;
                    if (this.HasL)
                    {
                        // The enum is boxed into the returned object. An unset value comes back as
                        // null with found set to true, which tells it apart from an unknown name.
                        return this.L;
                    }
                    return null;
                }
                case "MixedContentItems":
                {
                    found = true;
                    return this.MixedContentItems;
                }
 
                default:
                {
                    found = false;
                    return null;
                }
            }
        }
 
        /// <summary>
        /// Sets the property given by parameter <paramref name="propertyName" /> to the given value <paramref name="value" />.
        /// If value is set to <c>null</c>, the property will be set to <c>unset</c>.
        /// If the property is an attribute of type list, the list will be cleared first and <paramref name="value" />
        /// has to be an IEnumerable. The values of the list will be copied from <paramref name="value" />.
        /// If the property is an association or aggregation with an upper limit greater than 1 and the provided
        /// value is an ICollection&lt;IAutosarReferrableObject&gt;, the list will be cleared first and the the list
        /// items of the provided collection will be added.
        /// If the property is a primitive type or a string, the value will be copied (value type copy).
        /// If the property is of an enumeration type, the type of the given value has to be the AUTOSAR literal enumeration type.
        /// </summary>
        /// <param name="propertyName">
        /// The name of the property.
        /// </param>
        /// <param name="value">
        /// The (new) value of the property.
        /// </param>
        /// <returns>
        /// True if the property has been set, false if the property has not been found.
        /// </returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            
            switch (propertyName)
            {
                case "L":
                {
                    // Passing null clears the flag rather than assigning a default literal. Any
                    // other value must be exactly LEnum, otherwise the unboxing cast throws.
                    if (value == null)
                    {
                        this.HasL = false;
                    }
                    else
                    {
                        this.L = (LEnum)value;
                    }
                    return true;
                }
                case "MixedContentItems":
                {
                    // The old items are cleared before the new value is checked. If value is null
                    // or not an enumerable of mixed content items, the "as" cast yields null,
                    // GetEnumerator throws, and the collection is left empty.
                    this.MixedContentItems.Clear();
                    IEnumerator<ISlParagraph_MixedContentItem> enumerator = (value as IEnumerable<ISlParagraph_MixedContentItem>).GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        ISlParagraph_MixedContentItem listItem = enumerator.Current;
                        ((ICollection<ISlParagraph_MixedContentItem>)this.MixedContentItems).Add(listItem);
                    }
                    return true;
                }
 
            }
            
            return false;
        }
 
        #endregion
 
        #region Methods,IAutosarObjectBase
 
        /// <summary>
        /// Deletes a child object from within this parent object.
        /// </summary>
        /// <param name="objectToBeDeleted">
        /// The object to be deleted.
        /// </param>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// Thrown in case the item to be deleted is not a child of this instance.
        /// </exception>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The target first gets the chance to delete its own children; null means all of
                // them. It is then marked deleted, and this happens before the membership check
                // below, so a foreign object is flagged even though the exception follows.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
 
            // A null argument is passed on to the collection, which here means delete every child.
            // A non-null object that is not a mixed content item, or not in this list, is
            // rejected.
            if (objectToBeDeleted == null || this.MixedContentItems.Contains(objectToBeDeleted as ISlParagraph_MixedContentItem))
            {
                ((IAutosarObjectBase)this.MixedContentItems).DeleteChild(objectToBeDeleted);
            }
            else
            {
                throw new ArgumentOutOfRangeException(@"The object to be deleted is not a child of the given parent.");
            }
        }
 
        #endregion
 
        #region Methods,IXmlFormat
 
        /// <summary>
        /// Write attributes to XML using the given <paramref name="xmlWriter" />.
        /// </summary>
        /// <param name="xmlWriter">
        /// The instance of the XmlWriter.
        /// </param>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
 
            if (this.HasL)
            {
                xmlWriter.WriteStartAttribute("L");
                // Enum member names use underscores where the XML literals use hyphens. For
                // example, a member named A_B is written as "A-B". ReadAttributesFromXml reverses
                // this mapping.
                xmlWriter.WriteString(this.L.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }
        }
 
        /// <summary>
        /// Write elements to XML using the given <paramref name="xmlWriter" />.
        /// </summary>
        /// <param name="xmlWriter">
        /// The instance of the XmlWriter.
        /// </param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
 
            if (this.MixedContentItems.Count > 0)
            {
                // Items are written in list order because the order in mixed content is
                // significant. Text from a string object is written as bare character data between
                // the child elements.
                IEnumerator<ISlParagraph_MixedContentItem> enumerator = ((IEnumerable<ISlParagraph_MixedContentItem>)this.MixedContentItems).GetEnumerator();
                bool hasMore = enumerator.MoveNext();
                while (hasMore)
                {
                    hasMore = false;
                    // Each type test is tried in order and the first match decides the element
                    // name. An item that matches none of them leaves hasMore false and ends the
                    // loop, so nothing after it is written.
                    if(enumerator.Current is ISlParagraph)
                    {
                        ISlParagraph element = (ISlParagraph)enumerator.Current;
                            xmlWriter.WriteStartElement("FT", XmlFormatHelpers.ArNamespaceUrl);
                            ((IXmlFormat)element).WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                        hasMore = enumerator.MoveNext(); 
                    }
                    else  if(enumerator.Current is ITraceableObjectRef)
                    {
                        ITraceableObjectRef element = (ITraceableObjectRef)enumerator.Current;
                            xmlWriter.WriteStartElement("TRACE-REF", XmlFormatHelpers.ArNamespaceUrl);
                            ((IXmlFormat)element).WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                        hasMore = enumerator.MoveNext(); 
                    }
                    else  if(enumerator.Current is ITt)
                    {
                        ITt element = (ITt)enumerator.Current;
                            xmlWriter.WriteStartElement("TT", XmlFormatHelpers.ArNamespaceUrl);
                            ((IXmlFormat)element).WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                        hasMore = enumerator.MoveNext(); 
                    }
                    else  if(enumerator.Current is IBr)
                    {
                        IBr element = (IBr)enumerator.Current;
                            xmlWriter.WriteStartElement("BR", XmlFormatHelpers.ArNamespaceUrl);
                            ((IXmlFormat)element).WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                        hasMore = enumerator.MoveNext(); 
                    }
                    else  if(enumerator.Current is IXref)
                    {
                        IXref element = (IXref)enumerator.Current;
                            xmlWriter.WriteStartElement("XREF", XmlFormatHelpers.ArNamespaceUrl);
                            ((IXmlFormat)element).WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                        hasMore = enumerator.MoveNext(); 
                    }
                    else  if(enumerator.Current is IXrefTarget)
                    {
                        IXrefTarget element = (IXrefTarget)enumerator.Current;
                            xmlWriter.WriteStartElement("XREF-TARGET", XmlFormatHelpers.ArNamespaceUrl);
                            ((IXmlFormat)element).WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                        hasMore = enumerator.MoveNext(); 
                    }
                    else  if(enumerator.Current is IEmphasisText)
                    {
                        IEmphasisText element = (IEmphasisText)enumerator.Current;
                            xmlWriter.WriteStartElement("E", XmlFormatHelpers.ArNamespaceUrl);
                            ((IXmlFormat)element).WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                        hasMore = enumerator.MoveNext(); 
                    }
                    else  if(enumerator.Current is ISupscriptSupObject)
                    {
                        ISupscriptSupObject element = (ISupscriptSupObject)enumerator.Current;
                            xmlWriter.WriteStartElement("SUP", XmlFormatHelpers.ArNamespaceUrl);
                            ((IXmlFormat)element).WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                        hasMore = enumerator.MoveNext(); 
                    }
                    else  if(enumerator.Current is ISupscriptSubObject)
                    {
                        ISupscriptSubObject element = (ISupscriptSubObject)enumerator.Current;
                            xmlWriter.WriteStartElement("SUB", XmlFormatHelpers.ArNamespaceUrl);
                            ((IXmlFormat)element).WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                        hasMore = enumerator.MoveNext(); 
                    }
                    else  if(enumerator.Current is IIndexEntry)
                    {
                        IIndexEntry element = (IIndexEntry)enumerator.Current;
                            xmlWriter.WriteStartElement("IE", XmlFormatHelpers.ArNamespaceUrl);
                            ((IXmlFormat)element).WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                        hasMore = enumerator.MoveNext(); 
                    }
                    else  if(enumerator.Current is IStd)
                    {
                        IStd element = (IStd)enumerator.Current;
                            xmlWriter.WriteStartElement("STD", XmlFormatHelpers.ArNamespaceUrl);
                            ((IXmlFormat)element).WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                        hasMore = enumerator.MoveNext(); 
                    }
                    else  if(enumerator.Current is IXdoc)
                    {
                        IXdoc element = (IXdoc)enumerator.Current;
                            xmlWriter.WriteStartElement("XDOC", XmlFormatHelpers.ArNamespaceUrl);
                            ((IXmlFormat)element).WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                        hasMore = enumerator.MoveNext(); 
                    }
                    else  if(enumerator.Current is IXfile)
                    {
                        IXfile element = (IXfile)enumerator.Current;
                            xmlWriter.WriteStartElement("XFILE", XmlFormatHelpers.ArNamespaceUrl);
                            ((IXmlFormat)element).WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                        hasMore = enumerator.MoveNext(); 
                    }
                    else  if(enumerator.Current is IStringObject)
                    {
                        IStringObject text = (IStringObject)enumerator.Current;
                        // WriteString escapes markup characters. Adjacent string objects are
                        // written with nothing in between and read back as one text run.
                        xmlWriter.WriteString(text.Value);
                        hasMore = enumerator.MoveNext(); 
                    }
                }
            }
        }
 
        /// <summary>
        /// Read attributes from XML using the given <paramref name="xmlReader" />.
        /// </summary>
        /// <param name="xmlReader">
        /// The instance of the XmlReader (positioned at the attribute with local name last read).
        /// </param>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
 
            switch (xmlReader.LocalName)
            {
                case "L":
                {
                    LEnum current;
                    // Hyphens are mapped back to underscores to match the enum member names. When
                    // parsing fails, TryParseEnum handles the report and L stays unset.
                    if (XmlFormatUtilities.TryParseEnum<LEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out current, this, "L"))
                    {
                        this.L = current;
                    }
                    break;
                }
            }
        }
 
        /// <summary>
        /// Read elements from XML using the given <paramref name="xmlReader" />.
        /// </summary>
        /// <param name="xmlReader">
        /// The instance of the XmlReader (positioned after the start element where parsing should continue).
        /// </param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
 
            string currentLocalName = xmlReader.LocalName;
            // The depth and name at entry mark where this paragraph's content ends, and the loop
            // stops once the reader leaves it.
            int initialDepth = xmlReader.Depth;
            while (true)
            {
                // The element names here must match those written in WriteElementsAsXml so that a
                // write followed by a read gives the same content.
                if (xmlReader.NodeType == XmlNodeType.Element && string.Equals(xmlReader.LocalName, "FT", StringComparison.Ordinal))
                {
                    ((IXmlFormat)this.MixedContentItems.AddNewSlParagraph()).ReadFromXml(xmlReader);
                    // Each child reader stops on its own end tag, so one Read moves past it to the
                    // next sibling node.
                    xmlReader.Read();
                    continue; // InExternalChoice loop
                }
                if (xmlReader.NodeType == XmlNodeType.Element && string.Equals(xmlReader.LocalName, "TRACE-REF", StringComparison.Ordinal))
                {
                    ((IXmlFormat)this.MixedContentItems.AddNewTraceableObjectRef()).ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue; // InExternalChoice loop
                }
                if (xmlReader.NodeType == XmlNodeType.Element && string.Equals(xmlReader.LocalName, "TT", StringComparison.Ordinal))
                {
                    ((IXmlFormat)this.MixedContentItems.AddNewTt()).ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue; // InExternalChoice loop
                }
                if (xmlReader.NodeType == XmlNodeType.Element && string.Equals(xmlReader.LocalName, "BR", StringComparison.Ordinal))
                {
                    ((IXmlFormat)this.MixedContentItems.AddNewBr()).ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue; // InExternalChoice loop
                }
                if (xmlReader.NodeType == XmlNodeType.Element && string.Equals(xmlReader.LocalName, "XREF", StringComparison.Ordinal))
                {
                    ((IXmlFormat)this.MixedContentItems.AddNewXref()).ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue; // InExternalChoice loop
                }
                if (xmlReader.NodeType == XmlNodeType.Element && string.Equals(xmlReader.LocalName, "XREF-TARGET", StringComparison.Ordinal))
                {
                    ((IXmlFormat)this.MixedContentItems.AddNewXrefTarget()).ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue; // InExternalChoice loop
                }
                if (xmlReader.NodeType == XmlNodeType.Element && string.Equals(xmlReader.LocalName, "E", StringComparison.Ordinal))
                {
                    ((IXmlFormat)this.MixedContentItems.AddNewEmphasisText()).ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue; // InExternalChoice loop
                }
                if (xmlReader.NodeType == XmlNodeType.Element && string.Equals(xmlReader.LocalName, "SUP", StringComparison.Ordinal))
                {
                    ((IXmlFormat)this.MixedContentItems.AddNewSupscriptSupObject()).ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue; // InExternalChoice loop
                }
                if (xmlReader.NodeType == XmlNodeType.Element && string.Equals(xmlReader.LocalName, "SUB", StringComparison.Ordinal))
                {
                    ((IXmlFormat)this.MixedContentItems.AddNewSupscriptSubObject()).ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue; // InExternalChoice loop
                }
                if (xmlReader.NodeType == XmlNodeType.Element && string.Equals(xmlReader.LocalName, "IE", StringComparison.Ordinal))
                {
                    ((IXmlFormat)this.MixedContentItems.AddNewIndexEntry()).ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue; // InExternalChoice loop
                }
                if (xmlReader.NodeType == XmlNodeType.Element && string.Equals(xmlReader.LocalName, "STD", StringComparison.Ordinal))
                {
                    ((IXmlFormat)this.MixedContentItems.AddNewStd()).ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue; // InExternalChoice loop
                }
                if (xmlReader.NodeType == XmlNodeType.Element && string.Equals(xmlReader.LocalName, "XDOC", StringComparison.Ordinal))
                {
                    ((IXmlFormat)this.MixedContentItems.AddNewXdoc()).ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue; // InExternalChoice loop
                }
                if (xmlReader.NodeType == XmlNodeType.Element && string.Equals(xmlReader.LocalName, "XFILE", StringComparison.Ordinal))
                {
                    ((IXmlFormat)this.MixedContentItems.AddNewXfile()).ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue; // InExternalChoice loop
                }
                if (xmlReader.NodeType == XmlNodeType.Text)
                {
                    // A text node is never an empty element, so this check always passes.
                    // ReadContentAsString moves the reader past the text, which is why the loop
                    // continues without calling Read.
                    if (!xmlReader.IsEmptyElement)
                    {
                        this.MixedContentItems.AddNewStringObject().Value = xmlReader.ReadContentAsString();
                    }
                    continue; // Model loop
                }
                // The loop ends at any end element, at a node with the same name as the starting
                // one, or when the reader is no longer deeper than the starting depth. Anything
                // else goes to the unexpected-node handler.
                if (xmlReader.NodeType == XmlNodeType.EndElement || String.Equals(xmlReader.LocalName, currentLocalName, StringComparison.Ordinal) || xmlReader.Depth <= initialDepth)
                {
                    break; // Model loop
                }
                // The handler must move the reader forward, otherwise this loop never ends.
                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, currentLocalName);
            }
        }
 
        #endregion
      
        #region Fields
 
      /// <summary>
      /// See <see cref="L" />.
      /// </summary>
      private LEnum _l;
      private bool _hasL;
      
      /// <summary>
      /// See <see cref="MixedContentItems" />.
      /// </summary>
      private ISlParagraph_MixedContentItemsCollection _mixedContentItems;
 
      /// <summary>
      /// See <see cref="TypeDescriptor" />.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
 
        #endregion
    }
 
}
