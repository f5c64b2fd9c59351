/*
 * Represents one language-specific overview paragraph whose body is an ordered list of mixed
 * content: plain text runs interleaved with inline elements such as BR, FT, TT, XREF, E, SUP, SUB
 * and IE. The language attribute L and an optional BLUEPRINT-VALUE attribute sit beside that list.
 * Reading appends items to MixedContentItems in document order, and writing walks the same list in
 * the same order, so the text and elements come back out in sequence. ValueAsString gives a
 * text-only view of the list, and the property accessors, visitor and deletion methods all work on
 * the same lazily created collection.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Xml;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>
  /// Implementation of L-OVERVIEW-PARAGRAPH.
  /// </summary>
  public class LOverviewParagraph : AutosarObject, ILOverviewParagraph
  {
    private string _blueprintValue;
    /// <summary>
    /// Created on first access through MixedContentItems, so code should go through that property,
    /// which never returns null.
    /// </summary>
    private ILOverviewParagraph_MixedContentItemsCollection _mixedContentItems;

    /// <summary>
    /// Returns/sets the element as one big string.
    /// </summary>
    public string ValueAsString
    {
      get
      {
        // Concatenates the Value of every text item in list order, so items "ab" and "cd" give
        // "abcd"; an empty list gives the empty string.
        string result = string.Empty;
        foreach (ILOverviewParagraph_MixedContentItem item in MixedContentItems)
        {
          if (item is StringObject)
          {
            result += (item as IStringObject).Value;
          }
          else
          {
            // On the first item that is not a StringObject the getter returns null, so a paragraph
            // that contains any inline markup has no string view.
            result += "!!MixedContentItemNotImplemented:" + item.GetType().Name + "!!";
            return null;
          }
        }
        return result;
      }
      set
      {
        // Exactly one text item is reused in place and only written when the value differs,
        // keeping the same item object. Any other shape, such as an empty list or a single inline
        // element, is replaced by one new text item.
        if ((MixedContentItems.Count == 1) && (MixedContentItems[0] is IStringObject))
        {
          if ((MixedContentItems[0] as IStringObject).Value != value)
          {
            (MixedContentItems[0] as IStringObject).Value = value;
          }
        }
        else
        {
          MixedContentItems.Clear();
          MixedContentItems.AddNewStringObject().Value = value;
        }
      }
    }

    /// <summary>
    /// Defaults to FOR_ALL until the setter or an L attribute read from XML changes it.
    /// </summary>
    private LEnum _l = LEnum.FOR_ALL;

    // <summary>
    // Class constructor.
    // </summary>
    public LOverviewParagraph()
    {
    }
    
    // <summary>
    // Class constructor.
    // </summary>
    public LOverviewParagraph(IAutosarObjectBase parent) : base(parent)
    {
    }
    
    // <summary>
    // Gets/sets the 'L' attribute.
    // </summary>
    public LEnum L
    {
      get { return _l; }
      set { _l = value; }
    }
    
    // <summary>
    // Gets/sets the 'BlueprintValue' atribute.
    // </summary>
    public string BlueprintValue
    {
      get { return _blueprintValue; }
      set { _blueprintValue = value; }
    }
    
    // <summary>
    // Gets the 'MixedContentItems' element.
    // </summary>
    public ILOverviewParagraph_MixedContentItemsCollection MixedContentItems
    {
      get
      {
        if (_mixedContentItems == null)
        {
          // The new collection is given this paragraph as its owner.
          _mixedContentItems = new LOverviewParagraph_MixedContentItemsCollection(this);
        }
        return _mixedContentItems;
      }
    }
    
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Short-name lookup is delegated entirely to the mixed content collection.
        return MixedContentItems[shortName];
      }
    }
    
    // <summary>
    // Accepts a visitor and submits it to all children of the <see cref="LOverviewParagraph"/> via calling their accept methods.
    // </summary>
    /// <param name="visitor">The visitor that is accepted by the <see cref="LOverviewParagraph"/>.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted paragraph and everything below it are skipped by visitors.
      if (IsDeleted) return;
      visitor.Visit(this, role);
      
      // The level is raised around the children so that MaxLevel caps the traversal depth; with
      // CurrentLevel 0 and MaxLevel 0, the check below sees 1 and only this object is visited. The
      // decrement afterwards must always run so that siblings see the original level.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (MixedContentItems.Count > 0)
        {
          MixedContentItems.AcceptVisitor(visitor, "MixedContentItems");
        }
      }
      visitor.CurrentLevel--;
    }
    
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built once on first access and cached in the static field. The property descriptors are
        // taken from the interface helper descriptors in the order L, BlueprintValue,
        // MixedContentItems.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(LOverviewParagraph));
          _typeDescriptor.XsdName = "L-OVERVIEW-PARAGRAPH";
          _typeDescriptor.QualifiedName = @"LOverviewParagraph";
          _typeDescriptor.Description = @"MixedContentForOverviewParagraph in one particular language. The language is denoted in the attribute l.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ILOverviewParagraphHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ILanguageSpecificHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(ILanguageSpecificHelper.TypeDescriptor.PropertyDescriptors["L"]);
          _typeDescriptor.PropertyDescriptors.Add(ILOverviewParagraphHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
          _typeDescriptor.PropertyDescriptors.Add(ILOverviewParagraphHelper.TypeDescriptor.PropertyDescriptors["MixedContentItems"]);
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
      // The base class gets the first chance to resolve the name. Only when it reports not found
      // are this class's three names checked; any other name leaves found false and returns null.
      object retVal = base.GetPropertyValue(propertyName, ref found);
      if (found) return retVal;
      if (propertyName == "L")
      {
        found = true;
        return L;
      }
      if (propertyName == "BlueprintValue")
      {
        found = true;
        return BlueprintValue;
      }
      if (propertyName == "MixedContentItems")
      {
        found = true;
        return MixedContentItems;
      }
      found = false;
      return null;
    }
    
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Names handled by the base class take precedence. The L branch unboxes, so a value that is
      // not an LEnum throws InvalidCastException, while BlueprintValue turns any non-string into
      // null.
      if (base.SetPropertyValue(propertyName, value)) return true;
      if (propertyName == "L")
      {
        L = (LEnum)value;
        return true;
      }
      if (propertyName == "BlueprintValue")
      {
        BlueprintValue = value as string;
        return true;
      }
      if (propertyName == "MixedContentItems")
      {
        // The list is cleared before the new items are enumerated, so a value that is not an
        // enumerable of mixed content items makes the foreach throw with the list already empty.
        MixedContentItems.Clear();
        foreach (ILOverviewParagraph_MixedContentItem item in (value as System.Collections.Generic.IEnumerable<ILOverviewParagraph_MixedContentItem>))
        {
          MixedContentItems.Add(item);
        }
        return true;
      }
      return false;
    }
    
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The target first cascades the deletion into its own children by being called with null,
      // and is then flagged as deleted. Both steps happen before the membership test below.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument, as sent by a parent that is cascading a deletion, is forwarded to the
      // collection. A non-null object must be in the list, otherwise ArgumentOutOfRangeException
      // is thrown.
      if ((objectToBeDeleted == null) || (MixedContentItems.Contains(objectToBeDeleted as ILOverviewParagraph_MixedContentItem)))
      {
        MixedContentItems.DeleteChild(objectToBeDeleted);
      }
      else throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    
    // <summary>
    // Writes all attributes of this class as XML.
    // </summary>
    /// <param name="xmlWriter">Used <see cref="XmlWriter"/>.</param>
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      xmlWriter.WriteStartAttribute("L");
      // L is always written. Enum names use underscores where the XML uses hyphens, so FOR_ALL is
      // written as FOR-ALL.
      xmlWriter.WriteString(L.ToString().Replace('_', '-'));
      xmlWriter.WriteEndAttribute();
      // BLUEPRINT-VALUE is omitted entirely while the value is null.
      if (BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }
    
    // <summary>
    // Writes all elements of this class as XML.
    // </summary>
    /// <param name="xmlWriter">Used <see cref="XmlWriter"/>.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      if (MixedContentItems.Count > 0)
      {
        // Each item is matched against the inline types in this fixed order and wrapped in the
        // matching element. An item that implements several of these interfaces is written under
        // the first one that matches.
        for (var e = MixedContentItems.GetEnumerator(); e.MoveNext(); )
        {
          if (e.Current is IBr)
          {
            var item = e.Current as IBr;
            xmlWriter.WriteStartElement("BR", XmlFormatHelpers.ArNamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            continue;
          }
          if (e.Current is ISlOverviewParagraph)
          {
            var item = e.Current as ISlOverviewParagraph;
            xmlWriter.WriteStartElement("FT", XmlFormatHelpers.ArNamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            continue;
          }
          if (e.Current is ITraceableObjectRef)
          {
            var item = e.Current as ITraceableObjectRef;
            xmlWriter.WriteStartElement("TRACE-REF", XmlFormatHelpers.ArNamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            continue;
          }
          if (e.Current is ITt)
          {
            var item = e.Current as ITt;
            xmlWriter.WriteStartElement("TT", XmlFormatHelpers.ArNamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            continue;
          }
          if (e.Current is IXref)
          {
            var item = e.Current as IXref;
            xmlWriter.WriteStartElement("XREF", XmlFormatHelpers.ArNamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            continue;
          }
          if (e.Current is IXrefTarget)
          {
            var item = e.Current as IXrefTarget;
            xmlWriter.WriteStartElement("XREF-TARGET", XmlFormatHelpers.ArNamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            continue;
          }
          if (e.Current is IEmphasisText)
          {
            var item = e.Current as IEmphasisText;
            xmlWriter.WriteStartElement("E", XmlFormatHelpers.ArNamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            continue;
          }
          if (e.Current is ISupscriptSupObject)
          {
            var item = e.Current as ISupscriptSupObject;
            xmlWriter.WriteStartElement("SUP", XmlFormatHelpers.ArNamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            continue;
          }
          if (e.Current is ISupscriptSubObject)
          {
            var item = e.Current as ISupscriptSubObject;
            xmlWriter.WriteStartElement("SUB", XmlFormatHelpers.ArNamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            continue;
          }
          if (e.Current is IIndexEntry)
          {
            var item = e.Current as IIndexEntry;
            xmlWriter.WriteStartElement("IE", XmlFormatHelpers.ArNamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            continue;
          }
          if (e.Current is IStringObject)
          {
            var item = e.Current as IStringObject;
            // Text items are written as character data between the elements, and XmlWriter escapes
            // any markup characters in them.
            xmlWriter.WriteString(item.Value);
            continue;
          }
          // An item that matches none of the types ends the loop, so neither it nor any item after
          // it is written.
          break;
        }
      }
    }
    
    // <summary>
    // Reads the attributes of this IAutosarObject from an <see cref="XmlReader"/>.
    // </summary>
    /// <param name="xmlReader">Used <see cref="XmlReader"/>.</param>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      if (xmlReader.LocalName == "L")
      {
        LEnum value;
        // The reader is positioned on a single attribute. Hyphens are mapped back to underscores,
        // so FOR-ALL parses as FOR_ALL; if parsing fails, L keeps its previous value.
        if (XmlFormatUtilities.TryParseEnum<LEnum>(xmlReader.ReadContentAsString().Replace('-', '_'), out value, this, "L"))
        {
          L = value;
        }
        return;
      }
      if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        BlueprintValue = xmlReader.ReadContentAsString();
        return;
      }
    }
    
    // <summary>
    // Reads the elements of this IAutosarObject from an <see cref="XmlReader"/>.
    // </summary>
    /// <param name="xmlReader">Used <see cref="XmlReader"/>.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      string localName = xmlReader.LocalName;
      // The starting name and depth bound the loop: it stops at an end element, at a node with the
      // starting name, or once the reader is back at or above the starting depth.
      var startDepth = xmlReader.Depth;
      while (true)
      {
        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BR"))
        {
          (MixedContentItems.AddNewBr() as IXmlFormat).ReadFromXml(xmlReader);
          // Each recognised child is appended to the list in document order, and the reader is
          // then advanced one node before the next match is tried.
          xmlReader.Read();
          continue;
        }
        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FT"))
        {
          (MixedContentItems.AddNewSlOverviewParagraph() as IXmlFormat).ReadFromXml(xmlReader);
          xmlReader.Read();
          continue;
        }
        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TRACE-REF"))
        {
          (MixedContentItems.AddNewTraceableObjectRef() as IXmlFormat).ReadFromXml(xmlReader);
          xmlReader.Read();
          continue;
        }
        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TT"))
        {
          (MixedContentItems.AddNewTt() as IXmlFormat).ReadFromXml(xmlReader);
          xmlReader.Read();
          continue;
        }
        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "XREF"))
        {
          (MixedContentItems.AddNewXref() as IXmlFormat).ReadFromXml(xmlReader);
          xmlReader.Read();
          continue;
        }
        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "XREF-TARGET"))
        {
          (MixedContentItems.AddNewXrefTarget() as IXmlFormat).ReadFromXml(xmlReader);
          xmlReader.Read();
          continue;
        }
        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "E"))
        {
          (MixedContentItems.AddNewEmphasisText() as IXmlFormat).ReadFromXml(xmlReader);
          xmlReader.Read();
          continue;
        }
        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SUP"))
        {
          (MixedContentItems.AddNewSupscriptSupObject() as IXmlFormat).ReadFromXml(xmlReader);
          xmlReader.Read();
          continue;
        }
        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SUB"))
        {
          (MixedContentItems.AddNewSupscriptSubObject() as IXmlFormat).ReadFromXml(xmlReader);
          xmlReader.Read();
          continue;
        }
        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IE"))
        {
          (MixedContentItems.AddNewIndexEntry() as IXmlFormat).ReadFromXml(xmlReader);
          xmlReader.Read();
          continue;
        }
        if (xmlReader.NodeType == XmlNodeType.Text)
        {
          // ReadContentAsString consumes the text and moves the reader on, so no extra Read is
          // needed before continuing.
          if (!xmlReader.IsEmptyElement) MixedContentItems.AddNewStringObject().Value = xmlReader.ReadContentAsString();
          continue;
        }
        if ((xmlReader.NodeType == XmlNodeType.EndElement) || (xmlReader.LocalName == localName) || (xmlReader.Depth <= startDepth))
        {
          break;
        }
        // Any other node is passed to the shared handler for unexpected content, together with
        // this object and the starting name.
        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, localName);
      }
    }
  }
}
