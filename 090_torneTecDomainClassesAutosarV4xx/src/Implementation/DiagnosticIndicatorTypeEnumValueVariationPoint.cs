using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Represents an atp.Variation point that can be replaced by an item of type <see cref="IDiagnosticIndicatorTypeEnumValue"/> under certain conditions.
  /// </summary>
  public class DiagnosticIndicatorTypeEnumValueVariationPoint : AutosarObject, IAttributeValueVariationPoint, IFormulaExpression, IAbstractEnumerationValueVariationPoint, IDiagnosticIndicatorTypeEnumValueVariationPoint, IVariationPointProxy_ValueAccess
  {
    /// <summary>
    /// Parameterless constructor.
    /// </summary>
    public DiagnosticIndicatorTypeEnumValueVariationPoint()
      : base()
    {
    }

    /// <summary>
    /// Constructor with parent element.
    /// </summary>
    /// <param name="parent">The parent element to set</param>
    public DiagnosticIndicatorTypeEnumValueVariationPoint(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// BindingTime is optional; _hasBindingTime, not the enum value, decides whether it is set,
    /// because the enum's default is itself a legal value.
    /// </summary>
    private BindingTimeEnum _bindingTime;
    private bool _hasBindingTime;
    private string _blueprintValue;
    private string _sd;
    private string _shortLabel;
    private string _base;
    private string _enumTable;
    private IDiagnosticIndicatorTypeEnumValueVariationPoint_MixedContentItemsCollection _mixedContentItems;

    /// <summary>
    /// The BindingTime.
    /// </summary>
    public BindingTimeEnum BindingTime
    {
      get
      {
        // Reading an unset optional BindingTime throws instead of returning the enum default;
        // callers should test HasBindingTime first.
        if (!HasBindingTime)
        throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticIndicatorTypeEnumValueVariationPoint.BindingTime' failed. " + "A value must be assigned first.");
        return _bindingTime;
      }
      set
      {
        _bindingTime = value;
        // Any assignment, the default enum value included, marks the property as set.
        HasBindingTime = true;
      }
    }

    /// <summary>
    /// Flag whether the optional property BindingTime is set or not.
    /// </summary>
    public bool HasBindingTime
    {
      get
      {
        return _hasBindingTime;
      }
      set
      {
        // Setting this to false leaves _bindingTime as it was, so the stale value comes back if
        // the flag is later set to true again.
        _hasBindingTime = value;
      }
    }

    /// <summary>
    /// The BlueprintValue.
    /// </summary>
    public string BlueprintValue
    {
      get
      {
        return _blueprintValue;
      }
      set
      {
        _blueprintValue = value;
      }
    }
    /// <summary>
    /// The Sd.
    /// </summary>
    public string Sd
    {
      get
      {
        return _sd;
      }
      set
      {
        _sd = value;
      }
    }
    /// <summary>
    /// The ShortLabel.
    /// </summary>
    public string ShortLabel
    {
      get
      {
        return _shortLabel;
      }
      set
      {
        // A failed check only submits a validator message; the value is stored anyway, so invalid
        // identifiers can still be held and written out.
        if (!DomainClassHelpers.CheckPrimitiveIdentifierFacets(value))
        FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "ShortLabel", value));
        _shortLabel = value;
      }
    }

    /// <summary>
    /// The Base.
    /// </summary>
    public string Base
    {
      get
      {
        return _base;
      }
      set
      {
        // As with ShortLabel, a failed check is reported, not rejected, and the value is kept.
        if (!DomainClassHelpers.CheckIdentifierSimpleFacets(value))
        FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Base", value));
        _base = value;
      }
    }

    /// <summary>
    /// The EnumTable.
    /// </summary>
    public string EnumTable
    {
      get
      {
        return _enumTable;
      }
      set
      {
        // EnumTable is checked against the reference facets rather than the identifier facets, yet
        // it is likewise stored even when the check fails.
        if (!DomainClassHelpers.CheckRefFacets(value))
        FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "EnumTable", value));
        _enumTable = value;
      }
    }
    /// <summary>
    /// Representation for the MixedContent property
    /// </summary>
    public IDiagnosticIndicatorTypeEnumValueVariationPoint_MixedContentItemsCollection MixedContentItems
    {
      get
      {
        // The collection is created on first access, so reading MixedContentItems, even just for
        // Count, always creates it with this object as parent.
        if (_mixedContentItems == null)
        {
          _mixedContentItems = new DiagnosticIndicatorTypeEnumValueVariationPoint_MixedContentItemsCollection(this);
        }
        return _mixedContentItems;
      }
    }

    /// <summary>
    /// Visitor implementation
    /// </summary>
    /// <param name="visitor">The visitor visiting DiagnosticIndicatorTypeEnumValueVariationPoint.</param>
    /// <param name="role">Optional role hint which may be provided by the parent collection.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted objects and their children are skipped entirely by visitors.
      if (IsDeleted) return;
      visitor.Visit(this, role);
      // The level goes up before children are visited and down afterwards, so MaxLevel limits
      // depth. For example, with MaxLevel 0 only this object is visited, because the level is then
      // 1.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (MixedContentItems.Count > 0)
          MixedContentItems.AcceptVisitor(visitor, "MixedContentItems");
      }
      visitor.CurrentLevel--;
    }
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// TypeDescriptor holding the type information of this class containing properties, attributes and other information.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built lazily on first use. The null check has no locking, so two threads starting at
        // once may each build a descriptor, and the last one stored wins.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(DiagnosticIndicatorTypeEnumValueVariationPoint));
          _typeDescriptor.XsdName = "DIAGNOSTIC-INDICATOR-TYPE-ENUM-VALUE-VARIATION-POINT";
          _typeDescriptor.QualifiedName = "DiagnosticIndicatorTypeEnumValueVariationPoint";
          _typeDescriptor.Description = @"This element was generated/modified due to an atpVariation stereotype.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = @"valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticIndicatorTypeEnumValueVariationPointHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractEnumerationValueVariationPointHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IFormulaExpressionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // Property descriptors are shared with the interface helpers, not copied, so they must
          // already exist under exactly these names.
          _typeDescriptor.PropertyDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["BindingTime"]);
          _typeDescriptor.PropertyDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
          _typeDescriptor.PropertyDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["Sd"]);
          _typeDescriptor.PropertyDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["ShortLabel"]);
          _typeDescriptor.PropertyDescriptors.Add(IAbstractEnumerationValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["Base"]);
          _typeDescriptor.PropertyDescriptors.Add(IAbstractEnumerationValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["EnumTable"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticIndicatorTypeEnumValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["MixedContentItems"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Returns the <see cref="ITypeDescriptor"/> for this type.
    /// </summary>
    /// <returns></returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// See <see cref="IAutosarObject.GetPropertyValue"/> for general information about this method.
    /// </summary>
    /// <param name="propertyName">The name of a property whose value to be retrieved.</param>
    /// <param name="found">Returns true if a property of the given name is found, otherwise false.</param>
    /// <returns>
    /// Returns the value of the specified property. 
    /// If no property is found, null will be returned.
    /// </returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base class properties take precedence, so a base property with the same name hides the
      // cases below.
      object _value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      return _value;
      switch (propertyName)
      {
        case "BindingTime":
          found = true;
          // An unset BindingTime is returned as a null nullable enum rather than throwing like the
          // getter.
          return HasBindingTime ? BindingTime : (BindingTimeEnum?)null;
        case "BlueprintValue":
          found = true;
          return BlueprintValue;
        case "Sd":
          found = true;
          return Sd;
        case "ShortLabel":
          found = true;
          return ShortLabel;
        case "Base":
          found = true;
          return Base;
        case "EnumTable":
          found = true;
          return EnumTable;
        case "MixedContentItems":
          found = true;
          return MixedContentItems;
        default:
          found = false;
          return null;
      }
    }


    /// <summary>
    /// See <see cref="IAutosarObject.SetPropertyValue"/> for general information about this method.
    /// </summary>
    /// <param name="propertyName">The name of a property whose value to be set.</param>
    /// <param name="value">The value to be set.</param>
    /// <returns>
    /// true if the property was found, otherwise false.
    /// </returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      return true;
      switch (propertyName)
      {
        case "BindingTime":
          // Passing null clears the optional BindingTime. Any other value must be a
          // BindingTimeEnum, or the cast throws.
          if (value == null)
            HasBindingTime = false;
          else
            BindingTime = (BindingTimeEnum)value;
          return true;
        case "BlueprintValue":
          // The "as" casts turn a non-string value into null without an error.
          BlueprintValue = value as string;
          return true;
        case "Sd":
          Sd = value as string;
          return true;
        case "ShortLabel":
          ShortLabel = value as string;
          return true;
        case "Base":
          Base = value as string;
          return true;
        case "EnumTable":
          EnumTable = value as string;
          return true;
        case "MixedContentItems":
          // The collection is cleared before the loop, so if value is null or not a matching
          // sequence the foreach throws after the old items are already gone.
          MixedContentItems.Clear();
          foreach (IDiagnosticIndicatorTypeEnumValueVariationPoint_MixedContentItem _item in value as IEnumerable<IDiagnosticIndicatorTypeEnumValueVariationPoint_MixedContentItem>)
            MixedContentItems.Add(_item);
          return true;
      }
      return false;
    }

    /// <summary>
    /// Method to delete a child of this class.
    /// </summary>
    /// <param name="objectToBeDeleted">Child to be deleted or <c>null</c> to cut links.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // delete all subelement links to the object to be deleted
      // this function will be called before the object is cleared
      if (objectToBeDeleted != null)
      {
        // The child's own links are cut and it is marked deleted before it is removed here.
        objectToBeDeleted.DeleteChild(null); // clears the links of its child
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument is passed on to the collection to cut all links. A non-null object that is
      // not in MixedContentItems throws, but only after it has already been marked deleted.
      if (objectToBeDeleted == null || MixedContentItems.Contains(objectToBeDeleted as IDiagnosticIndicatorTypeEnumValueVariationPoint_MixedContentItem))
      {
        MixedContentItems.DeleteChild(objectToBeDeleted);
        return;
      }
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    /// <summary>
    /// Writing attributes of element as XML
    /// </summary>
    /// <param name="xmlWriter">XmlWriter to be used.</param>
    public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      // BindingTime
      if (HasBindingTime)
      {
        xmlWriter.WriteStartAttribute(@"BINDING-TIME");
        // Enum member names use underscores where XML values use hyphens; ReadAttributesFromXml
        // reverses this.
        xmlWriter.WriteString(BindingTime.ToString().Replace("_", "-"));
        xmlWriter.WriteEndAttribute();
      }
      // BlueprintValue
      if (BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute(@"BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
      // Sd
      if (Sd != null)
      {
        xmlWriter.WriteStartAttribute(@"SD");
        xmlWriter.WriteString(Sd);
        xmlWriter.WriteEndAttribute();
      }
      // ShortLabel
      if (ShortLabel != null)
      {
        xmlWriter.WriteStartAttribute(@"SHORT-LABEL");
        xmlWriter.WriteString(ShortLabel);
        xmlWriter.WriteEndAttribute();
      }
      // Base
      if (Base != null)
      {
        xmlWriter.WriteStartAttribute(@"BASE");
        xmlWriter.WriteString(Base);
        xmlWriter.WriteEndAttribute();
      }
      // EnumTable
      if (EnumTable != null)
      {
        xmlWriter.WriteStartAttribute(@"ENUM-TABLE");
        xmlWriter.WriteString(EnumTable);
        xmlWriter.WriteEndAttribute();
      }
    }

    /// <summary>
    /// Writing elements of element as XML
    /// </summary>
    /// <param name="xmlWriter">XmlWriter to be used.</param>
    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      if (MixedContentItems.Count > 0)
      {
        // MixedContentItems
        foreach (IDiagnosticIndicatorTypeEnumValueVariationPoint_MixedContentItem _item in MixedContentItems)
        {
          // Item order is kept so that text and references interleave as mixed content.
          switch (_item)
          {
            // The string-ref case must stay ahead of the general SYSC-REF case in case one type
            // derives from the other, since the first matching case wins.
            case ISwSystemconstSyscStringObjectRef _referenceValue:
            xmlWriter.WriteStartElement(@"SYSC-STRING-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)_referenceValue).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            break;
            case ISwSystemconstSyscObjectRef _referenceValue:
            xmlWriter.WriteStartElement(@"SYSC-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)_referenceValue).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            break;
            // Plain text is written as an element text node, not wrapped in an element. Items
            // matching none of the cases are silently dropped.
            case IStringObject _stringValue:
            xmlWriter.WriteString(_stringValue.Value);
            break;
          }
        }
      }
    }

    /// <summary>
    /// Reading attributes of element from XML.
    /// </summary>
    /// <param name="xmlReader">XmlReader to be used.</param>
    public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      // BindingTime
      if (xmlReader.LocalName == @"BINDING-TIME")
      {
        BindingTimeEnum _value;
        // An unparsable value leaves BindingTime unset. Reporting is left to TryParseEnum, which
        // gets this object and the property name.
        if (XmlFormatUtilities.TryParseEnum<BindingTimeEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out _value, this, "BindingTime"))
        {
          BindingTime = _value;
        }
        // Each call handles the single attribute the reader is on, then returns.
        return;
      }
      // BlueprintValue
      if (xmlReader.LocalName == @"BLUEPRINT-VALUE")
      {
        BlueprintValue = xmlReader.ReadContentAsString();
        return;
      }
      // Sd
      if (xmlReader.LocalName == @"SD")
      {
        Sd = xmlReader.ReadContentAsString();
        return;
      }
      // ShortLabel
      if (xmlReader.LocalName == @"SHORT-LABEL")
      {
        ShortLabel = xmlReader.ReadContentAsString();
        return;
      }
      // Base
      if (xmlReader.LocalName == @"BASE")
      {
        Base = xmlReader.ReadContentAsString();
        return;
      }
      // EnumTable
      if (xmlReader.LocalName == @"ENUM-TABLE")
      {
        EnumTable = xmlReader.ReadContentAsString();
        return;
      }
    }

    /// <summary>
    /// Reading elements of element from XML.
    /// </summary>
    /// <param name="xmlReader">XmlReader to be used.</param>
    public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // The name and depth of the enclosing element are captured before the loop so that it can
      // tell when this element has ended.
      string _acutalElementName = xmlReader.LocalName;
      int _elementDepth = xmlReader.Depth;
      while (true)
      {
        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"SYSC-STRING-REF")
        {
          ((IXmlFormat)MixedContentItems.AddNewSwSystemconstSyscStringObjectRef()).ReadFromXml(xmlReader);
          // Steps past the end of the reference element so that the next sibling or text node is
          // examined.
          xmlReader.Read();
        }
        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == @"SYSC-REF")
        {
          ((IXmlFormat)MixedContentItems.AddNewSwSystemconstSyscObjectRef()).ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Text)
        {
          // assuming that any XmlNodeType.Text is not white space
          if (!xmlReader.IsEmptyElement)
            MixedContentItems.AddNewStringObject().Value = xmlReader.ReadContentAsString();
        }
        else
        {
          // The loop stops at an end element, at a node with this element's name, or at any node
          // no deeper than this element. Anything else is passed to the unexpected-node handler,
          // which must advance the reader, or the loop never ends.
          if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement || xmlReader.LocalName == _acutalElementName || xmlReader.Depth <= _elementDepth)
            break;
          else
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, _acutalElementName);
        }
      }
    }
  }
}
