using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class PrimitiveAttributeCondition :
      AutosarObject, IPrimitiveAttributeCondition
  {

    string _lowerMultiplicity;
    string _upperMultiplicity;
    string _upperMultiplicityInfinite;
    ILimitValue _max;
    string _maxLength;
    ILimitValue _min;
    string _minLength;
    string _pattern;
    IPrimitiveAttributeTailoringObjectRef _attributeRef;

    /// <summary>Initializes a new <see cref="PrimitiveAttributeCondition" />.</summary>
    public PrimitiveAttributeCondition() {}

    /// <summary>Initializes a new <see cref="PrimitiveAttributeCondition" /> with the given parent.</summary>
    /// <param name="parent">The parent AUTOSAR object of the object, or <see langword="null" />.</param>
    public PrimitiveAttributeCondition(IAutosarObjectBase parent) : base(parent)
    { }

    /// <summary>
    /// The value of the lower multiplicity restriction.
    /// </summary>
    public string LowerMultiplicity
    {
      get
      {
        return _lowerMultiplicity;
      }

      set
      {
        // An invalid value is reported to the validator but still stored, so a bad value read from
        // a file is kept and written back out.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          // The message path comes from the nearest referrable ancestor; without one it is
          // just "/.../".
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "LowerMultiplicity", value, null));
        }
        _lowerMultiplicity = value;
      }
    }

    /// <summary>
    /// The value of the upper multiplicity restriction not considering
    /// infinity.        If the value is unspecified, the upper multiplicity of the property itself does not change.
    /// </summary>
    public string UpperMultiplicity
    {
      get
      {
        return _upperMultiplicity;
      }

      set
      {
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "UpperMultiplicity", value, null));
        }
        _upperMultiplicity = value;
      }
    }

    /// <summary>
    /// Determines whether the upper multiplicity of this restriction is infinite.
    /// If the value is true, the UpperMultiplicity attribute is ignored.
    /// </summary>
    public string UpperMultiplicityInfinite
    {
      get
      {
        return _upperMultiplicityInfinite;
      }

      set
      {
        // Only the boolean facet is checked here, and the value is kept as text; the setter does
        // not compare it with UpperMultiplicity.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "UpperMultiplicityInfinite", value, null));
        }
        _upperMultiplicityInfinite = value;
      }
    }

    /// <summary>
    /// The upper end of the value range that the concretion of a variability allows. If this attribute is set to an empty value, no maximum value limit is given within the value restriction.
    /// </summary>
    public ILimitValue Max
    {
      get
      {
        return _max;
      }
      // Setting a new limit reparents it to this object but does not detach the limit it replaces.
      set
      {
        _max = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// For numeric data elements this can be used to further restrict the
    /// maximum size of the string.      For fixed length strings this can
    /// be used to further restrict the values that are allowed.
    /// </summary>
    public string MaxLength
    {
      get
      {
        return _maxLength;
      }

      set
      {
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MaxLength", value, null));
        }
        _maxLength = value;
      }
    }

    /// <summary>
    /// The lower end of the value range that the concretion of a variability allows. If this attribute is set to an empty value, no minimum value limit is given within the value restriction.
    /// </summary>
    public ILimitValue Min
    {
      get
      {
        return _min;
      }
      set
      {
        _min = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// For numeric data elements this can be used to further restrict the
    /// minimum size of the string.      For fixed length strings this can
    /// be used to further restrict the values that are not allowed.
    /// </summary>
    public string MinLength
    {
      get
      {
        return _minLength;
      }

      set
      {
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MinLength", value, null));
        }
        _minLength = value;
      }
    }

    /// <summary>
    /// The textual format of the option setting
    /// expressed in one regular expression.
    /// </summary>
    public string Pattern
    {
      get
      {
        return _pattern;
      }

      set
      {
        // Pattern is stored without any facet check, unlike the other string restrictions.
        _pattern = value;
      }
    }

    /// <summary>
    /// This reference points at the attribute definition of the condition.
    /// </summary>
    public IPrimitiveAttributeTailoringObjectRef AttributeRef
    {
      get
      {
        // The reference is created lazily with this object as parent, so the getter never returns
        // null and the null checks on AttributeRef elsewhere are always true.
        return _attributeRef ?? (_attributeRef = new PrimitiveAttributeTailoringObjectRef(this));
      }
    }

    /// <summary>
    /// The upper end of the value range that the concretion of a variability allows. If this attribute is set to an empty value, no maximum value limit is given within the value restriction.
    /// </summary>
    public ILimitValue CreateMax()
    {
      // A fresh limit replaces any existing Max on every call, so calling CreateMax twice discards
      // the first limit.
      Max = V4xxMain.Factory.CreateLimitValue();
      return Max;
    }

    /// <summary>
    /// The lower end of the value range that the concretion of a variability allows. If this attribute is set to an empty value, no minimum value limit is given within the value restriction.
    /// </summary>
    public ILimitValue CreateMin()
    {
      Min = V4xxMain.Factory.CreateLimitValue();
      return Min;
    }

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
        return;

      // CurrentLevel is raised after visiting this node and lowered on exit; children are visited
      // only while the raised level is still within MaxLevel.
      visitor.Visit(this, role);
      visitor.CurrentLevel++;

      if (visitor.CurrentLevel <= visitor.MaxLevel && Max != null)
      {
        Max.AcceptVisitor(visitor, "Max");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && Min != null)
      {
        Min.AcceptVisitor(visitor, "Min");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && AttributeRef != null)
      {
        AttributeRef.AcceptVisitor(visitor, "AttributeRef");
      }

      visitor.CurrentLevel--;
    }

    static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Lazy initialization without locking, so concurrent first calls may each build a
        // descriptor; the last one assigned wins.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(PrimitiveAttributeCondition))
          {
            XsdName = "PRIMITIVE-ATTRIBUTE-CONDITION",
            QualifiedName = "PrimitiveAttributeCondition",
            Description = "The PrimitiveAttributeCondition evaluates to true, if the referenced primitive attribute is accepted by all rules of this condition.",
            BaseTypeDescriptor = AutosarObject.TypeDescriptor,
            LifeCycleStatus = "valid"
          };
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPrimitiveAttributeConditionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractValueRestrictionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAttributeConditionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractMultiplicityRestrictionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractConditionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // These property descriptors are listed in the same order as the XML elements are
          // written and read.
          _typeDescriptor.PropertyDescriptors.Add(IAbstractMultiplicityRestrictionHelper.TypeDescriptor.PropertyDescriptors["LowerMultiplicity"]);
          _typeDescriptor.PropertyDescriptors.Add(IAbstractMultiplicityRestrictionHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicity"]);
          _typeDescriptor.PropertyDescriptors.Add(IAbstractMultiplicityRestrictionHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicityInfinite"]);
          _typeDescriptor.PropertyDescriptors.Add(IAbstractValueRestrictionHelper.TypeDescriptor.PropertyDescriptors["Max"]);
          _typeDescriptor.PropertyDescriptors.Add(IAbstractValueRestrictionHelper.TypeDescriptor.PropertyDescriptors["MaxLength"]);
          _typeDescriptor.PropertyDescriptors.Add(IAbstractValueRestrictionHelper.TypeDescriptor.PropertyDescriptors["Min"]);
          _typeDescriptor.PropertyDescriptors.Add(IAbstractValueRestrictionHelper.TypeDescriptor.PropertyDescriptors["MinLength"]);
          _typeDescriptor.PropertyDescriptors.Add(IAbstractValueRestrictionHelper.TypeDescriptor.PropertyDescriptors["Pattern"]);
          _typeDescriptor.PropertyDescriptors.Add(IPrimitiveAttributeConditionHelper.TypeDescriptor.PropertyDescriptors["AttributeRef"]);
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

      // Base properties are resolved first, so a base property with one of these names would hide
      // the local one.
      object ret = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return ret;
      }
      switch (propertyName)
      {
        case "LowerMultiplicity":
          found = true;
          return LowerMultiplicity;
        case "UpperMultiplicity":
          found = true;
          return UpperMultiplicity;
        case "UpperMultiplicityInfinite":
          found = true;
          return UpperMultiplicityInfinite;
        case "Max":
          found = true;
          return Max;
        case "MaxLength":
          found = true;
          return MaxLength;
        case "Min":
          found = true;
          return Min;
        case "MinLength":
          found = true;
          return MinLength;
        case "Pattern":
          found = true;
          return Pattern;
        case "AttributeRef":
          found = true;
          return AttributeRef;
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
      switch (propertyName)
      {
        case "LowerMultiplicity":
          LowerMultiplicity = (value as string);
          return true;
        case "UpperMultiplicity":
          UpperMultiplicity = (value as string);
          return true;
        case "UpperMultiplicityInfinite":
          UpperMultiplicityInfinite = (value as string);
          return true;
        case "Max":
          Max = (value as ILimitValue);
          return true;
        case "MaxLength":
          MaxLength = (value as string);
          return true;
        case "Min":
          Min = (value as ILimitValue);
          return true;
        case "MinLength":
          MinLength = (value as string);
          return true;
        case "Pattern":
          Pattern = (value as string);
          return true;
        case "AttributeRef":
          // AttributeRef has no setter; it is changed through the reference object it returns.
          throw new AutosarArgumentOutOfRangeException("Object reference property 'PrimitiveAttributeCondition.AttributeRef' is readonly.");
      }
      return false;
    }

    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // DeleteChild(null) is called on the child first so that its own subtree is cleared before
        // it is flagged as deleted.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (null == objectToBeDeleted || Max == objectToBeDeleted)
      {
        Max = null;
        if (objectToBeDeleted != null) return;
      }
      if (null == objectToBeDeleted || Min == objectToBeDeleted)
      {
        Min = null;
        return;
      }
      // Only Max and Min are deletable children; AttributeRef and anything else end up here after
      // the child has already been flagged as deleted.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      // The backing fields are tested so that unset values produce no element. The write order
      // must match the order that ReadElementsFromXml expects.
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
      if (Max != null)
      {
        xmlWriter.WriteStartElement("MAX", XmlFormatHelpers.ArNamespaceUrl);
        Max.WriteAsXml(xmlWriter);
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
        Min.WriteAsXml(xmlWriter);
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
      // The reference is written only when it has a target path, because the getter never returns
      // null.
      if (AttributeRef != null && !string.IsNullOrEmpty(AttributeRef.TargetPath))
      {
        xmlWriter.WriteStartElement("ATTRIBUTE-REF", XmlFormatHelpers.ArNamespaceUrl);
        AttributeRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // Each element is optional but must appear in this fixed order. An element out of order is
      // not matched here and is left to the caller.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOWER-MULTIPLICITY")
      {
        // An empty element keeps the value unset, and the Read that follows skips over it.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "LOWER-MULTIPLICITY");
          LowerMultiplicity = xmlReader.ReadContentAsString();
        }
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
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX")
      {
        // CreateMax already assigns Max, so the assignment here stores the same instance again.
        Max = CreateMax();
        Max.ReadFromXml(xmlReader);
        // The extra Read steps past the closing MAX element, which is taken as the limit's reader
        // stopping on its own end tag.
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
        Min = CreateMin();
        Min.ReadFromXml(xmlReader);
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
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ATTRIBUTE-REF")
      {
        AttributeRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
  }
}
