/*
 * Holds an attribute with a Gid, multiplicity and value restrictions, a variation string and a
 * list of valid binding times, on top of an identifiable base object. Plain values are kept as
 * strings, while Max and Min are child ILimitValue objects that this object parents when they are
 * assigned. A lazily built static type descriptor lists the property descriptors. AcceptVisitor
 * walks the present children within the visitor's depth limit, and Set/GetPropertyValue map names
 * onto members after the base class has had first chance. WriteElementsAsXml and
 * ReadElementsFromXml share one fixed element order, so a change to either must be mirrored in the
 * other.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <inheritdoc cref="ISdgPrimitiveAttributeWithVariation"/>
  public class SdgPrimitiveAttributeWithVariation : AutosarIdentifiableObject, ISdgPrimitiveAttributeWithVariation
  {
    private string _gid;
    /// <summary>
    /// Multiplicity, length, pattern and variation values are kept as strings just as they appear
    /// in XML; null means the element is absent, and such an element is skipped on write.
    /// </summary>
    private string _lowerMultiplicity;
    private string _upperMultiplicity;
    private string _upperMultiplicityInfinite;
    /// <summary>
    /// Max and Min are owned child objects; their setters make this object their parent.
    /// </summary>
    private ILimitValue _max;
    private string _maxLength;
    private ILimitValue _min;
    private string _minLength;
    private string _pattern;
    private string _variation;
    /// <summary>
    /// Stays null until ValidBindingTimes is first read, which creates it.
    /// </summary>
    private System.Collections.Generic.IList<FullBindingTimeEnum> _validBindingTimes;
    private static ITypeDescriptor _typeDescriptor;

    public SdgPrimitiveAttributeWithVariation()
    {
    }

    public SdgPrimitiveAttributeWithVariation(IAutosarObjectBase parent) : base(parent)
    {
    }

    public SdgPrimitiveAttributeWithVariation(string shortName) : base(shortName)
    {
    }

    public string Gid
    {
      get { return _gid; }
      set { _gid = value; }
    }

    public string LowerMultiplicity
    {
      get { return _lowerMultiplicity; }
      set { _lowerMultiplicity = value; }
    }

    public string UpperMultiplicity
    {
      get { return _upperMultiplicity; }
      set { _upperMultiplicity = value; }
    }

    public string UpperMultiplicityInfinite
    {
      get { return _upperMultiplicityInfinite; }
      set { _upperMultiplicityInfinite = value; }
    }

    public ILimitValue Max
    {
      get { return _max; }
      set
      {
        // Assigning null clears the field and leaves the old value's ParentElement as it was.
        _max = value;
        if (value != null)
        {
          // A non-null value is reparented to this object, so an ILimitValue taken from elsewhere
          // now points here.
          value.ParentElement = this;
        }
      }
    }

    public string MaxLength
    {
      get { return _maxLength; }
      set { _maxLength = value; }
    }

    public ILimitValue Min
    {
      get { return _min; }
      set
      {
        // Same rule as Max: null just clears, any other value is reparented to this object.
        _min = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    public string MinLength
    {
      get { return _minLength; }
      set { _minLength = value; }
    }

    public string Pattern
    {
      get { return _pattern; }
      set { _pattern = value; }
    }

    public string Variation
    {
      get { return _variation; }
      set { _variation = value; }
    }

    /// <summary>
    /// No setter: callers change the list itself, and SetPropertyValue refills it in place.
    /// </summary>
    public System.Collections.Generic.IList<FullBindingTimeEnum> ValidBindingTimes
    {
      get
      {
        if (_validBindingTimes == null)
        {
          // Created on first read, so the property never returns null; even WriteElementsAsXml's
          // Count check creates it.
          _validBindingTimes = new System.Collections.Generic.List<FullBindingTimeEnum>();
        }
        return _validBindingTimes;
      }
    }

    public ILimitValue CreateMax()
    {
      // A fresh factory object replaces any existing Max; going through the setter gives it this
      // object as parent, and the new instance is returned.
      this.Max = V4xxMain.Factory.CreateLimitValue();
      return this.Max;
    }

    public ILimitValue CreateMin()
    {
      // Same as CreateMax, for Min.
      this.Min = V4xxMain.Factory.CreateLimitValue();
      return this.Min;
    }

    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built on the first read and shared by all instances; the eleven property descriptors are
        // copied by name from the interface helpers' descriptors, not defined here.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(SdgPrimitiveAttributeWithVariation));
          _typeDescriptor.XsdName = "SDG-PRIMITIVE-ATTRIBUTE-WITH-VARIATION";
          _typeDescriptor.QualifiedName = "SdgPrimitiveAttributeWithVariation";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISdgPrimitiveAttributeWithVariationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISdgAbstractPrimitiveAttributeHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISdgElementWithGidHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISdgAttributeHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractMultiplicityRestrictionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractValueRestrictionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractVariationRestrictionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IAbstractMultiplicityRestrictionHelper.TypeDescriptor.PropertyDescriptors["LowerMultiplicity"]);
          _typeDescriptor.PropertyDescriptors.Add(IAbstractMultiplicityRestrictionHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicity"]);
          _typeDescriptor.PropertyDescriptors.Add(IAbstractMultiplicityRestrictionHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicityInfinite"]);
          _typeDescriptor.PropertyDescriptors.Add(ISdgElementWithGidHelper.TypeDescriptor.PropertyDescriptors["Gid"]);
          _typeDescriptor.PropertyDescriptors.Add(IAbstractValueRestrictionHelper.TypeDescriptor.PropertyDescriptors["Max"]);
          _typeDescriptor.PropertyDescriptors.Add(IAbstractValueRestrictionHelper.TypeDescriptor.PropertyDescriptors["MaxLength"]);
          _typeDescriptor.PropertyDescriptors.Add(IAbstractValueRestrictionHelper.TypeDescriptor.PropertyDescriptors["Min"]);
          _typeDescriptor.PropertyDescriptors.Add(IAbstractValueRestrictionHelper.TypeDescriptor.PropertyDescriptors["MinLength"]);
          _typeDescriptor.PropertyDescriptors.Add(IAbstractValueRestrictionHelper.TypeDescriptor.PropertyDescriptors["Pattern"]);
          _typeDescriptor.PropertyDescriptors.Add(IAbstractVariationRestrictionHelper.TypeDescriptor.PropertyDescriptors["Variation"]);
          _typeDescriptor.PropertyDescriptors.Add(IAbstractVariationRestrictionHelper.TypeDescriptor.PropertyDescriptors["ValidBindingTimes"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object and everything below it are left out of the walk.
      if (IsDeleted)
        return;
      // The base visits this object; its children follow one level deeper.
      base.AcceptVisitor(visitor, role);
      // Children sit one level below this object; each line below visits a child only if it exists
      // and the raised level is still within MaxLevel, passing its property name as the role.
      visitor.CurrentLevel++;
      // Example: MaxLevel 2 and CurrentLevel 1 on entry give level 2, so present children are
      // visited; with MaxLevel 1 the level becomes 2 > 1 and all children are skipped.
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) LongName.AcceptVisitor(visitor, "LongName");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) Desc.AcceptVisitor(visitor, "Desc");
      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) AdminData.AcceptVisitor(visitor, "AdminData");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) Introduction.AcceptVisitor(visitor, "Introduction");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) Annotations.AcceptVisitor(visitor, "Annotations");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Max != null) Max.AcceptVisitor(visitor, "Max");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Min != null) Min.AcceptVisitor(visitor, "Min");
      // Restores the level so that the caller's later siblings are checked at the right depth.
      visitor.CurrentLevel--;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      // An inherited property name is settled by the base and never reaches the checks below.
      if (base.SetPropertyValue(propertyName, value))
        return true;

      if (propertyName == "LowerMultiplicity")
      {
        // The "as string" cast turns a non-string value into null, which clears the value instead
        // of raising an error.
        LowerMultiplicity = value as string;
        return true;
      }
      if (propertyName == "UpperMultiplicity")
      {
        UpperMultiplicity = value as string;
        return true;
      }
      if (propertyName == "UpperMultiplicityInfinite")
      {
        UpperMultiplicityInfinite = value as string;
        return true;
      }
      if (propertyName == "Gid")
      {
        Gid = value as string;
        return true;
      }
      if (propertyName == "Max")
      {
        // A value that is not an ILimitValue clears Max; any other value is reparented through the
        // setter.
        Max = value as ILimitValue;
        return true;
      }
      if (propertyName == "MaxLength")
      {
        MaxLength = value as string;
        return true;
      }
      if (propertyName == "Min")
      {
        Min = value as ILimitValue;
        return true;
      }
      if (propertyName == "MinLength")
      {
        MinLength = value as string;
        return true;
      }
      if (propertyName == "Pattern")
      {
        Pattern = value as string;
        return true;
      }
      if (propertyName == "Variation")
      {
        Variation = value as string;
        return true;
      }
      if (propertyName == "ValidBindingTimes")
      {
        // The list is emptied and refilled in place, so references to it that were handed out
        // earlier see the new contents.
        ValidBindingTimes.Clear();
        foreach (var item in value as System.Collections.Generic.IEnumerable<FullBindingTimeEnum>)
          ValidBindingTimes.Add(item);
        return true;
      }
      // False tells the caller that no property of that name exists on this type or its bases.
      return false;
    }

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class handles the inherited properties first.
      object value = base.GetPropertyValue(propertyName, ref found);
      // When the base already knows the name, its value is returned unchanged.
      if (found)
        return value;

      if (propertyName == "LowerMultiplicity")
      {
        found = true;
        return this.LowerMultiplicity;
      }
      if (propertyName == "UpperMultiplicity")
      {
        found = true;
        return this.UpperMultiplicity;
      }
      if (propertyName == "UpperMultiplicityInfinite")
      {
        found = true;
        return this.UpperMultiplicityInfinite;
      }
      if (propertyName == "Gid")
      {
        found = true;
        return this.Gid;
      }
      if (propertyName == "Max")
      {
        found = true;
        return this.Max;
      }
      if (propertyName == "MaxLength")
      {
        found = true;
        return this.MaxLength;
      }
      if (propertyName == "Min")
      {
        found = true;
        return this.Min;
      }
      if (propertyName == "MinLength")
      {
        found = true;
        return this.MinLength;
      }
      if (propertyName == "Pattern")
      {
        found = true;
        return this.Pattern;
      }
      if (propertyName == "Variation")
      {
        found = true;
        return this.Variation;
      }
      if (propertyName == "ValidBindingTimes")
      {
        found = true;
        // Returns the live list, so changes made to it by the caller change this object.
        return this.ValidBindingTimes;
      }
      // Unknown names report found = false and return null, which lets a caller tell them apart
      // from a property whose value is null.
      found = false;
      return null;
    }

    #region ReadWrite

    /// <summary>
    /// Serializes the child elements of the current object to Xml, in the order ReadElementsFromXml expects.
    /// </summary>
    /// <param name="xmlWriter">Specifies a writer which is positioned inside the already started XML Element 'SDG-PRIMITIVE-ATTRIBUTE-WITH-VARIATION'.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base writes the inherited elements first; the elements below then follow in the exact
      // order ReadElementsFromXml checks for them.
      base.WriteElementsAsXml(xmlWriter);
      // The test is on the field and only for null, so an empty string is still written as an
      // element.
      if (_lowerMultiplicity != null)
      {
        xmlWriter.WriteStartElement("LOWER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(LowerMultiplicity);
        xmlWriter.WriteEndElement();
      }
      if (_upperMultiplicity != null)
      {
        xmlWriter.WriteStartElement("UPPER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(UpperMultiplicity);
        xmlWriter.WriteEndElement();
      }
      if (_upperMultiplicityInfinite != null)
      {
        xmlWriter.WriteStartElement("UPPER-MULTIPLICITY-INFINITE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(UpperMultiplicityInfinite);
        xmlWriter.WriteEndElement();
      }
      if (_gid != null)
      {
        xmlWriter.WriteStartElement("GID", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(Gid);
        xmlWriter.WriteEndElement();
      }
      // MAX is a wrapper whose content comes from the child's own WriteAsXml.
      if (Max != null)
      {
        xmlWriter.WriteStartElement("MAX", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)Max).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (_maxLength != null)
      {
        xmlWriter.WriteStartElement("MAX-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(MaxLength);
        xmlWriter.WriteEndElement();
      }
      if (Min != null)
      {
        xmlWriter.WriteStartElement("MIN", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)Min).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (_minLength != null)
      {
        xmlWriter.WriteStartElement("MIN-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(MinLength);
        xmlWriter.WriteEndElement();
      }
      if (_pattern != null)
      {
        xmlWriter.WriteStartElement("PATTERN", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(Pattern);
        xmlWriter.WriteEndElement();
      }
      if (_variation != null)
      {
        xmlWriter.WriteStartElement("VARIATION", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(Variation);
        xmlWriter.WriteEndElement();
      }
      // The wrapper is written only when the list holds at least one value, so an empty list
      // leaves no trace in the output.
      if (ValidBindingTimes.Count > 0)
      {
        xmlWriter.WriteStartElement("VALID-BINDING-TIMES", XmlFormatHelpers.ArNamespaceUrl);
        foreach (FullBindingTimeEnum value in ValidBindingTimes)
        {
          xmlWriter.WriteStartElement("VALID-BINDING-TIME", XmlFormatHelpers.ArNamespaceUrl);
          // Enum names use underscores where the XML text uses hyphens, so a member named X_Y is
          // written as "X-Y".
          xmlWriter.WriteString(value.ToString().Replace("_", "-"));
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Fills the current object with child elements read from Xml; each element is read only in the written order.
    /// </summary>
    /// <param name="xmlReader">Specifies a reader which is positioned right after the start tag of the current object.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Each block below acts only if the reader sits on that element right now; an absent element
      // leaves its property as it was, and one that appears out of order is not picked up here and
      // is left for the caller.
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOWER-MULTIPLICITY")
      {
        // A self-closing element such as <LOWER-MULTIPLICITY/> has no text, so the value is left
        // unchanged.
        if (!xmlReader.IsEmptyElement)
        {
          // Steps from the start tag onto its content; CheckTextNode is given the reader, this
          // object and the element name before the text is read.
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "LOWER-MULTIPLICITY");
          // ReadContentAsString gathers the text and stops on the end tag.
          LowerMultiplicity = xmlReader.ReadContentAsString();
        }
        // Steps past the end tag, or past the self-closing element in the empty case, onto the
        // next sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPPER-MULTIPLICITY");
          UpperMultiplicity = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY-INFINITE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPPER-MULTIPLICITY-INFINITE");
          UpperMultiplicityInfinite = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "GID")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "GID");
          Gid = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX")
      {
        // A fresh limit value replaces any existing Max and then reads its own content from the
        // MAX element.
        Max = CreateMax();
        ((IXmlFormat)Max).ReadFromXml(xmlReader);
        // Steps past the node the child's reader stopped on so that the next check sees MIN or a
        // later element.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-LENGTH")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-LENGTH");
          MaxLength = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MIN")
      {
        // Same as MAX: a fresh child replaces the old Min before reading its content.
        Min = CreateMin();
        ((IXmlFormat)Min).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MIN-LENGTH")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "MIN-LENGTH");
          MinLength = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PATTERN")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "PATTERN");
          Pattern = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "VARIATION");
          Variation = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      // Values read here are appended to whatever ValidBindingTimes already holds; the list is not
      // cleared first.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VALID-BINDING-TIMES")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // The loop ends only on the closing VALID-BINDING-TIMES tag; any node other than a
          // VALID-BINDING-TIME element or that closing tag goes to HandleUnexpectedXmlNode.
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VALID-BINDING-TIME")
            {
              // An empty <VALID-BINDING-TIME/> adds nothing and is only stepped over.
              if (!xmlReader.IsEmptyElement)
              {
                xmlReader.Read();
                FullBindingTimeEnum value;
                // Hyphens are turned back into underscores to match the enum names, so "X-Y"
                // parses as X_Y; only text that parses adds a value.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "ValidBindingTimes"))
                  ValidBindingTimes.Add(value);
              }
              // Steps past the end tag of this entry, or past a self-closing one, onto the next
              // entry or the closing wrapper.
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "VALID-BINDING-TIMES")
              break;
            else
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "VALID-BINDING-TIMES");
          }
        }
        // Steps past the closing wrapper tag, or past a self-closing wrapper, onto whatever
        // follows.
        xmlReader.Read();
      }
    }
    #endregion
  }
}
