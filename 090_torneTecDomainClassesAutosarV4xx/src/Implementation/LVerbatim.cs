namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Linq.Expressions;
  using System.Xml;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>
  /// MixedContentForVerbatim in one particular language. The language is denoted in the attribute l.
  /// </summary>
  public class LVerbatim : AutosarObject, ILVerbatim
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="LVerbatim"/> class.
    /// </summary>
    public LVerbatim()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="LVerbatim"/> class.
    /// </summary>
    /// <param name="parent">Parent of the new instance.</param>
    public LVerbatim(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Created on first access of MixedContentItems, so an instance that never touches its mixed
    /// content allocates no collection.
    /// </summary>
    private ILVerbatim_MixedContentItemsCollection _mixedContentItems;

    /// <summary>
    /// FOR_ALL is kept when the L attribute is missing or fails to parse, because
    /// ReadAttributesFromXml only assigns on a successful parse.
    /// </summary>
    private LEnum _l = LEnum.FOR_ALL;

    /// <summary>
    /// Matches the DefaultValue attribute on space; the setter accepts only "default", "preserve"
    /// or null unless facet checking is disabled.
    /// </summary>
    private string _space = "preserve";

    /// <summary>
    /// See <see cref="ILanguageSpecific.L"/>.
    /// </summary>
    public new LEnum L { get { return _l; } set { _l = value; } }

    /// <summary>
    /// See <see cref="IWhitespaceControlled.space"/>.
    /// </summary>
    [DefaultValue("preserve")]
    public new string space { get { return _space; } set { if (!FoundationMain.DisableFacetChecking && value != null && !_spaceEnumValues.Contains(value)) { throw new AutosarArgumentOutOfRangeException("The value for property LVerbatim.space is invalid or out of range. Valid values are: {\"default\", \"preserve\"}."); } _space = value; } }

    /// <summary>
    /// See <see cref="ILVerbatim.MixedContentItems"/>.
    /// </summary>
    public new ILVerbatim_MixedContentItemsCollection MixedContentItems { get { if (_mixedContentItems == null) { _mixedContentItems = new LVerbatim_MixedContentItemsCollection(this); } return _mixedContentItems; } }

    /// <summary>
    /// Accepts the specified visitor thus realizing the <see href="http://en.wikipedia.org/wiki/Visitor_pattern">Visitor Pattern</see>.
    /// </summary>
    /// <param name="visitor">Visitor to accept.</param>
    /// <param name="role"><c>null</c> or the role the current object plays in the context of the parent object.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object and its whole subtree are skipped, so visitors never see removed content.
      if (IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);
      // The level is raised before the depth check and lowered again afterwards, so the check
      // applies to children and the visitor's level is unchanged when this method returns.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel && MixedContentItems.Count > 0)
      {
        MixedContentItems.AcceptVisitor(visitor, $"MixedContentItems");
      }

      visitor.CurrentLevel--;
    }

    /// <inheritdoc/>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built lazily once and cached in a static field; the check is not synchronized, so two
        // threads may each build a descriptor on first access.
        if (_typeDescriptor == null)
        {
      _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(LVerbatim));
          _typeDescriptor.XsdName = "L-VERBATIM";
          _typeDescriptor.QualifiedName = "LVerbatim";
          _typeDescriptor.Description = "MixedContentForVerbatim in one particular language. The language is denoted in the attribute l.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(ILVerbatimHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IWhitespaceControlledHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ILanguageSpecificHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          // Property descriptors are taken from the interface helpers by name, so those names must
          // match the properties handled in GetPropertyValue and SetPropertyValue.
          _typeDescriptor.PropertyDescriptors.Add(ILanguageSpecificHelper.TypeDescriptor.PropertyDescriptors["L"]);
          _typeDescriptor.PropertyDescriptors.Add(IWhitespaceControlledHelper.TypeDescriptor.PropertyDescriptors["space"]);
          _typeDescriptor.PropertyDescriptors.Add(ILVerbatimHelper.TypeDescriptor.PropertyDescriptors["MixedContentItems"]);
        }

        return _typeDescriptor;
      }
    }

    /// <summary>
    /// See <see cref="IXmlFormat.WriteAttributesAsXml(XmlWriter)"/>.
    /// </summary>
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);

      xmlWriter.WriteStartAttribute("L");
      // Enum member names use underscores where the XML value uses hyphens; ReadAttributesFromXml
      // reverses this, so both sides must change together.
      xmlWriter.WriteString(L.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      // Written in the reserved XML namespace so it appears as xml:space; since the field defaults
      // to "preserve", the attribute is always written.
      xmlWriter.WriteStartAttribute("xml", "space", "http://www.w3.org/XML/1998/namespace");
      xmlWriter.WriteString(space);
      xmlWriter.WriteEndAttribute();
    }

    /// <summary>
    /// See <see cref="IXmlFormat.WriteElementsAsXml(XmlWriter)"/>.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      // Items are written in collection order, so markup elements and plain text interleave
      // exactly as stored.
      if (MixedContentItems.Count > 0)
      {
        var iterator = MixedContentItems.GetEnumerator();
        bool next = iterator.MoveNext();
        while (next)
        {
          // Reset on each pass so that an item matching none of the types below ends the loop
          // instead of spinning on it; any items after it are not written.
          next = false;
          if (iterator.Current is ITt cAsTt)
          {
            xmlWriter.WriteStartElement("TT", XmlFormatHelpers.ArNamespaceUrl);
            cAsTt.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            next = iterator.MoveNext();
          }
          else if (iterator.Current is IEmphasisText cAsE)
          {
            xmlWriter.WriteStartElement("E", XmlFormatHelpers.ArNamespaceUrl);
            cAsE.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            next = iterator.MoveNext();
          }
          else if (iterator.Current is IXref cAsXref)
          {
            xmlWriter.WriteStartElement("XREF", XmlFormatHelpers.ArNamespaceUrl);
            cAsXref.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            next = iterator.MoveNext();
          }
          else if (iterator.Current is IBr cAsBr)
          {
            xmlWriter.WriteStartElement("BR", XmlFormatHelpers.ArNamespaceUrl);
            cAsBr.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            next = iterator.MoveNext();
          }
          else if (iterator.Current is IStringObject cAsStringObject)
          {
            // Plain text goes out as a text node, not an element, which is what makes the content
            // mixed.
            xmlWriter.WriteString(cAsStringObject.Value);
            next = iterator.MoveNext();
          }
        }
      }
    }

    /// <summary>
    /// See <see cref="IXmlFormat.ReadAttributesFromXml(XmlReader)"/>.
    /// </summary>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      // The L attribute name is compared without a namespace, while space arrives under the xml
      // prefix and is matched by local name only.
      if (xmlReader.LocalName == "L")
      {
        if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out LEnum lValue, this, "L"))
        {
          L = lValue;
        }
      }
      else if (xmlReader.LocalName == "space" && !xmlReader.IsDefault)
      {
        space = xmlReader.ReadContentAsString();
      }
    }

    /// <summary>
    /// See <see cref="IXmlFormat.ReadElementsFromXml(XmlReader)"/>.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // The name and depth of the enclosing element are captured before the loop, so the loop can
      // tell when it has left this element's content.
      string parentNodeLocalName = xmlReader.LocalName;
      int parentNodeDepth = xmlReader.Depth;
      while (true)
      {
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"TT")
        {
          MixedContentItems.AddNewTt().ReadFromXml(xmlReader);
          // Advances past the child element that the item has just read, so the next loop pass
          // sees the following sibling or text node.
          xmlReader.Read();
        }
        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"E")
        {
          MixedContentItems.AddNewEmphasisText().ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"XREF")
        {
          MixedContentItems.AddNewXref().ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"BR")
        {
          MixedContentItems.AddNewBr().ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        else if (xmlReader.NodeType == XmlNodeType.Text || xmlReader.NodeType == XmlNodeType.SignificantWhitespace)
        {
          // ReadContentAsString moves the reader past the text, so this branch needs no separate
          // Read call.
          if (!xmlReader.IsEmptyElement)
          {
            MixedContentItems.AddNewStringObject().Value = xmlReader.ReadContentAsString();
          }
        }
        else if (xmlReader.NodeType == XmlNodeType.EndElement || xmlReader.LocalName == parentNodeLocalName || xmlReader.Depth <= parentNodeDepth)
        {
          break;
        }
        else
        {
          // Any other node, such as a comment or an unknown element, is passed to the shared
          // handler, which must advance the reader or this loop does not progress.
          XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, parentNodeLocalName);
        }
      }
    }

    /// <summary>
    /// <para>The method GetTypeDescriptor is used to apply the virtual method pattern to get the type</para>
    /// <para>descriptor from a well-known instance. For details on type descriptors, please see <see cref="ITypeDescriptor"/>.</para>
    /// </summary>
    /// <returns>The type descriptor associated with the instance.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// <para>Retrieves the value of the specified property. Use this method with property names</para>
    /// <para>that cannot be used at compile time.</para>
    /// </summary>
    /// <param name="propertyName">Name of the property to retrieve.</param>
    /// <param name="found">Value indicating whether the property was found in this object.</param>
    /// <returns>Value of the property with the specified name or null if no such property exists.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class is asked first, so a base property with the same name takes precedence over
      // the ones below.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return result;
      }

      if (propertyName == "L")
      {
        found = true;
        return L;
      }
      else if (propertyName == "space")
      {
        found = true;
        return space;
      }
      else if (propertyName == "MixedContentItems")
      {
        found = true;
        return MixedContentItems;
      }

      found = false;
      return null;
    }

    /// <summary>
    /// Sets the specified property. Use this method with property names that are not available at compile time.
    /// </summary>
    /// <param name="propertyName">Name of the property to set.</param>
    /// <param name="value">Value to set.</param>
    /// <returns>Value indicating whether the property with the supplied name exists.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      if (propertyName == "L")
      {
        // The direct cast throws for a null or non-LEnum value instead of returning false.
        L = (LEnum)value;
        return true;
      }
      else if (propertyName == "space")
      {
        // A non-string value becomes null here, which the space setter accepts.
        space = value as string;
        return true;
      }
      else if (propertyName == "MixedContentItems")
      {
        // The existing items are removed before the new ones are added, so this replaces the
        // content rather than appending to it; each new item is re-parented to this collection by
        // Add.
        MixedContentItems.Clear();
        var enumerator = (value as IEnumerable<ILVerbatim_MixedContentItem>).GetEnumerator();
        while (enumerator.MoveNext())
        {
          var childToAdd = enumerator.Current;
          MixedContentItems.Add(childToAdd);
        }

        return true;
      }

      return false;
    }

    /// <summary>
    /// <para>Delete the specified child. Basically, this methods iterates all properties and invokes</para>
    /// <para>the delete operation for the property responsible for the child object specified.</para>
    /// </summary>
    /// <param name="objectToBeDeleted">Specifies the object to be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // Deletes the target's own children first, so the whole subtree is marked deleted, not
        // just its root.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument is forwarded to the collection as well, which is how a parent-level delete
      // cascades into this object's content.
      if (objectToBeDeleted == null || MixedContentItems.Contains(objectToBeDeleted as ILVerbatim_MixedContentItem))
      {
        MixedContentItems.DeleteChild(objectToBeDeleted);
        return;
      }

      // Reached for an object that is not one of this instance's mixed content items, after it has
      // already been marked deleted above.
      throw new ArgumentOutOfRangeException(@"The object to be deleted is not a child of the given parent.");
    }

    private static IList<string> _spaceEnumValues = new string[] { "default", "preserve" };

    private static ITypeDescriptor _typeDescriptor = null;
  }
}
