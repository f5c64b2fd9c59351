/*
 * Holds the data of one SW-ADDR-METHOD element and moves it between three forms: typed properties,
 * name-based access through SetPropertyValue and GetPropertyValue, and the child elements of its
 * XML. Each enum property pairs a value with a Has flag, so "not set" stays distinct from the
 * enum's default. That flag decides what the by-name getter returns and whether the element is
 * written. Collection properties are created on first read with this object as parent, so their
 * getters never return null. WriteElementsAsXml and ReadElementsFromXml must keep one element
 * order, and AcceptVisitor walks the object children to a depth the visitor limits.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <inheritdoc cref="ISwAddrMethod"/>
  public class SwAddrMethod : AutosarIdentifiableObject, ISwAddrMethod
  {
    /// <summary>
    /// Counts as set only while _hasMemoryAllocationKeywordPolicy is true, because an unset field
    /// still holds the enum's default.
    /// </summary>
    private MemoryAllocationKeywordPolicyType _memoryAllocationKeywordPolicy;
    private bool _hasMemoryAllocationKeywordPolicy;
    /// <summary>
    /// Stays null until the Options getter first runs and creates it.
    /// </summary>
    private IIdentifierCollection _options;
    private string _sectionInitializationPolicy;
    private MemorySectionType _sectionType;
    private bool _hasSectionType;
    private IVariationPoint _variationPoint;
    private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
    private string _shortNamePattern;
    /// <summary>
    /// Built on the first read of TypeDescriptor and shared by every instance of this class.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    public SwAddrMethod()
    {
    }

    public SwAddrMethod(IAutosarObjectBase parent) : base(parent)
    {
    }

    public SwAddrMethod(string shortName) : base(shortName)
    {
    }

    public MemoryAllocationKeywordPolicyType MemoryAllocationKeywordPolicy
    {
      get { return _memoryAllocationKeywordPolicy; }
      // Assigning any value, the default member included, marks the policy as set.
      set { _memoryAllocationKeywordPolicy = value; _hasMemoryAllocationKeywordPolicy = true; }
    }

    public bool HasMemoryAllocationKeywordPolicy
    {
      get { return _hasMemoryAllocationKeywordPolicy; }
      // Setting false keeps the stored value but hides it: GetPropertyValue then returns null and
      // WriteElementsAsXml leaves the element out.
      set { _hasMemoryAllocationKeywordPolicy = value; }
    }

    public IIdentifierCollection Options
    {
      get
      {
        // The first read creates the collection and parents it to this object. WriteElementsAsXml
        // and the by-name accessors read this getter, so they trigger the creation even when
        // nothing is ever added.
        if (_options == null)
        {
          var item = new IdentifierCollection();
          item.ParentElement = this;
          _options = item;
        }
        return _options;
      }
    }

    public string SectionInitializationPolicy
    {
      get { return _sectionInitializationPolicy; }
      set { _sectionInitializationPolicy = value; }
    }

    public MemorySectionType SectionType
    {
      get { return _sectionType; }
      // Like MemoryAllocationKeywordPolicy, any assignment marks the section type as set.
      set { _sectionType = value; _hasSectionType = true; }
    }

    public bool HasSectionType
    {
      get { return _hasSectionType; }
      set { _hasSectionType = value; }
    }

    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      set
      {
        _variationPoint = value;
        // A non-null value is re-parented to this object. Null only drops the reference and leaves
        // the old point's parent as it was.
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
    {
      get
      {
        if (_blueprintPolicys == null)
        {
          var item = new AtpBlueprint_BlueprintPolicysCollection();
          item.ParentElement = this;
          _blueprintPolicys = item;
        }
        return _blueprintPolicys;
      }
    }

    public string ShortNamePattern
    {
      get { return _shortNamePattern; }
      set { _shortNamePattern = value; }
    }

    public IVariationPoint CreateVariationPoint()
    {
      // Replaces any existing point with the one the factory returns. The setter parents it, and
      // the same instance is read back and returned.
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }

    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Filled in once, after which later reads return the cached instance. Its property list
        // reuses descriptors held by the interface helpers, looked up by property name rather than
        // defined here.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(SwAddrMethod));
          _typeDescriptor.XsdName = "SW-ADDR-METHOD";
          _typeDescriptor.QualifiedName = "SwAddrMethod";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwAddrMethodHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
          _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(ISwAddrMethodHelper.TypeDescriptor.PropertyDescriptors["MemoryAllocationKeywordPolicy"]);
          _typeDescriptor.PropertyDescriptors.Add(ISwAddrMethodHelper.TypeDescriptor.PropertyDescriptors["Options"]);
          _typeDescriptor.PropertyDescriptors.Add(ISwAddrMethodHelper.TypeDescriptor.PropertyDescriptors["SectionInitializationPolicy"]);
          _typeDescriptor.PropertyDescriptors.Add(ISwAddrMethodHelper.TypeDescriptor.PropertyDescriptors["SectionType"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Returns the static descriptor, so a caller holding a base-typed reference still gets this
    /// class's metadata.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object reports neither itself nor its children.
      if (IsDeleted)
        return;
      // The base visits this object; its children follow one level deeper.
      base.AcceptVisitor(visitor, role);
      // Each child is visited only while the raised level stays within MaxLevel. For example, with
      // CurrentLevel 2 and MaxLevel 2, the raise to 3 skips every child, and the decrement
      // afterwards restores 2 for the caller. Only object children are visited; strings and enum
      // values are not, and null references and empty collections are skipped.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) LongName.AcceptVisitor(visitor, "LongName");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) Desc.AcceptVisitor(visitor, "Desc");
      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) AdminData.AcceptVisitor(visitor, "AdminData");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) Introduction.AcceptVisitor(visitor, "Introduction");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) Annotations.AcceptVisitor(visitor, "Annotations");
      if (visitor.CurrentLevel <= visitor.MaxLevel && BlueprintPolicys.Count > 0) BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Options.Count > 0) Options.AcceptVisitor(visitor, "Options");
      visitor.CurrentLevel--;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Inherited properties are tried first, and a true from the base ends the call.
      if (base.SetPropertyValue(propertyName, value))
        return true;

      // The collection is cleared and then refilled, so the given enumerable of policies replaces
      // the old items instead of adding to them.
      if (propertyName == "BlueprintPolicys")
      {
        BlueprintPolicys.Clear();
        foreach (var item in value as System.Collections.Generic.IEnumerable<IAtpBlueprint_BlueprintPolicy>)
          BlueprintPolicys.Add(item);
        return true;
      }
      if (propertyName == "ShortNamePattern")
      {
        // A value that is not a string becomes null through the as cast, which later keeps
        // SHORT-NAME-PATTERN out of the XML.
        ShortNamePattern = value as string;
        return true;
      }
      if (propertyName == "VariationPoint")
      {
        VariationPoint = value as IVariationPoint;
        return true;
      }
      if (propertyName == "MemoryAllocationKeywordPolicy")
      {
        // Null is how the policy is unset: it only clears the flag. Any other value is unboxed, so
        // it must be a boxed MemoryAllocationKeywordPolicyType, or the cast throws
        // InvalidCastException.
        if (value == null)
          HasMemoryAllocationKeywordPolicy = false;
        else
        {
          MemoryAllocationKeywordPolicy = (MemoryAllocationKeywordPolicyType)value;
        }
        return true;
      }
      if (propertyName == "Options")
      {
        Options.Clear();
        foreach (var item in value as System.Collections.Generic.IEnumerable<IIdentifier>)
          Options.Add(item);
        return true;
      }
      if (propertyName == "SectionInitializationPolicy")
      {
        SectionInitializationPolicy = value as string;
        return true;
      }
      // Follows the same rule as MemoryAllocationKeywordPolicy: null unsets, and anything else
      // must be a boxed MemorySectionType.
      if (propertyName == "SectionType")
      {
        if (value == null)
          HasSectionType = false;
        else
        {
          SectionType = (MemorySectionType)value;
        }
        return true;
      }
      // An unknown name returns false, so the caller can tell the property was not handled here.
      return false;
    }

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class handles the inherited properties first.
      object value = base.GetPropertyValue(propertyName, ref found);
      // If the base sets found, the name was an inherited property, and its value, possibly null,
      // is passed on as is.
      if (found)
        return value;

      if (propertyName == "BlueprintPolicys")
      {
        found = true;
        // Returns the live collection, so edits made through it change this object.
        return this.BlueprintPolicys;
      }
      if (propertyName == "ShortNamePattern")
      {
        found = true;
        return this.ShortNamePattern;
      }
      if (propertyName == "VariationPoint")
      {
        found = true;
        return this.VariationPoint;
      }
      if (propertyName == "MemoryAllocationKeywordPolicy")
      {
        found = true;
        // An unset policy reads as null, the same value SetPropertyValue takes to unset it, so get
        // and set round-trip.
        if (this.HasMemoryAllocationKeywordPolicy)
          return this.MemoryAllocationKeywordPolicy;
        return null;
      }
      if (propertyName == "Options")
      {
        found = true;
        return this.Options;
      }
      if (propertyName == "SectionInitializationPolicy")
      {
        found = true;
        return this.SectionInitializationPolicy;
      }
      if (propertyName == "SectionType")
      {
        found = true;
        if (this.HasSectionType)
          return this.SectionType;
        return null;
      }
      // found false with null tells the caller that neither this class nor its base has the name.
      found = false;
      return null;
    }

    #region ReadWrite

    /// <summary>
    /// Serializes the child elements of the current object to Xml, in the order ReadElementsFromXml expects.
    /// </summary>
    /// <param name="xmlWriter">Specifies a writer which is positioned inside the already started XML Element 'SW-ADDR-METHOD'.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Base elements come first, then this class's elements in a fixed sequence. Reordering a
      // block here without doing the same in ReadElementsFromXml means that element would no
      // longer be matched when read back.
      base.WriteElementsAsXml(xmlWriter);
      if (BlueprintPolicys.Count > 0)
      {
        xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
        // An item implementing neither IBlueprintPolicyList nor IBlueprintPolicyNotModifiable
        // falls through to BLUEPRINT-POLICY-SINGLE.
        foreach (IAtpBlueprint_BlueprintPolicy item in BlueprintPolicys)
        {
          // Each policy is written under the element of its kind, in collection order.
          string name = item is IBlueprintPolicyList ? "BLUEPRINT-POLICY-LIST"
            : item is IBlueprintPolicyNotModifiable ? "BLUEPRINT-POLICY-NOT-MODIFIABLE" : "BLUEPRINT-POLICY-SINGLE";
          xmlWriter.WriteStartElement(name, XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)item).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      // The raw field is tested, so only null omits the element; an empty string still writes an
      // empty SHORT-NAME-PATTERN.
      if (_shortNamePattern != null)
      {
        xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(ShortNamePattern);
        xmlWriter.WriteEndElement();
      }
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (HasMemoryAllocationKeywordPolicy)
      {
        xmlWriter.WriteStartElement("MEMORY-ALLOCATION-KEYWORD-POLICY", XmlFormatHelpers.ArNamespaceUrl);
        // Enum names become XML text by replacing underscores with hyphens, so a member named X_Y
        // is written as "X-Y". ReadElementsFromXml reverses this.
        xmlWriter.WriteString(MemoryAllocationKeywordPolicy.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
      // An empty collection writes no OPTIONS wrapper at all, and reading it back leaves the
      // collection empty either way.
      if (Options.Count > 0)
      {
        xmlWriter.WriteStartElement("OPTIONS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (IXmlFormat item in Options)
        {
          xmlWriter.WriteStartElement("OPTION", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (_sectionInitializationPolicy != null)
      {
        xmlWriter.WriteStartElement("SECTION-INITIALIZATION-POLICY", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(SectionInitializationPolicy);
        xmlWriter.WriteEndElement();
      }
      // Only a set flag writes the element, so an unset section type is omitted rather than
      // written as the enum default.
      if (HasSectionType)
      {
        xmlWriter.WriteStartElement("SECTION-TYPE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(SectionType.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Fills the current object with child elements read from Xml; each element is read only in the written order.
    /// </summary>
    /// <param name="xmlReader">Specifies a reader which is positioned right after the start tag of the current object.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // Each block matches only when the reader sits on its element. An absent element skips the
      // block and leaves the reader in place for the next check.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
      {
        // A self-closing BLUEPRINT-POLICYS has no children and no end tag, so only the closing
        // Read below runs.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            // The element name picks which policy kind is added. The new item fills itself through
            // its own ReadFromXml, and the Read after it steps past it.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
            {
              BlueprintPolicys.AddNewBlueprintPolicyList().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
            {
              BlueprintPolicys.AddNewBlueprintPolicyNotModifiable().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
            {
              BlueprintPolicys.AddNewBlueprintPolicySingle().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-POLICYS")
              break;
            else
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
          }
        }
        // Moves past the end tag, or past the self-closing element, to the next sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
          // ReadContentAsString consumes the text and stops on the end tag, which the Read after
          // this block then skips.
          ShortNamePattern = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // A new point, parented to this object, replaces any existing one before it reads its own
        // content.
        VariationPoint = CreateVariationPoint();
        ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MEMORY-ALLOCATION-KEYWORD-POLICY")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "MEMORY-ALLOCATION-KEYWORD-POLICY");
          MemoryAllocationKeywordPolicyType enumValueFromString;
          // Hyphens turn back into underscores to match the member names. If parsing fails, both
          // the property and its Has flag stay unchanged.
          if (XmlFormatUtilities.TryParseEnum<MemoryAllocationKeywordPolicyType>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValueFromString, this, "MemoryAllocationKeywordPolicy"))
          {
            MemoryAllocationKeywordPolicy = enumValueFromString;
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OPTIONS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            // Each OPTION becomes a new identifier appended in document order.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OPTION")
            {
              ((IXmlFormat)Options.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "OPTIONS")
              break;
            else
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "OPTIONS");
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECTION-INITIALIZATION-POLICY")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SECTION-INITIALIZATION-POLICY");
          SectionInitializationPolicy = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECTION-TYPE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SECTION-TYPE");
          MemorySectionType enumValueFromString;
          // Parsed the same way as the keyword policy; only a successful parse sets SectionType
          // and its flag.
          if (XmlFormatUtilities.TryParseEnum<MemorySectionType>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValueFromString, this, "SectionType"))
          {
            SectionType = enumValueFromString;
          }
        }
        xmlReader.Read();
      }
    }
    #endregion
  }
}
