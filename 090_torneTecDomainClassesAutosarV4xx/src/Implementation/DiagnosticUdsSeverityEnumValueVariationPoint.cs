/*
 * Models a variation point whose value is mixed content: free text interleaved with two kinds of
 * system-constant reference elements, all kept in order in one child collection, plus optional
 * attributes. The string setters check each value against a pattern and report a failure to the
 * validator, but they store the value either way. Name-based access through GetPropertyValue and
 * SetPropertyValue tries the base class first and handles only the names it does not know. XML
 * writing puts out the attributes, then the mixed content in collection order. Reading takes
 * attributes one at a time, then walks the element's child nodes until its end.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Code is generated.")]
  public class DiagnosticUdsSeverityEnumValueVariationPoint : AutosarObject, IDiagnosticUdsSeverityEnumValueVariationPoint
  {
    public DiagnosticUdsSeverityEnumValueVariationPoint()
      : base()
    {      
    }

    /// <summary>
    /// The parent is passed to the base so this object knows its owner.
    /// </summary>
    public DiagnosticUdsSeverityEnumValueVariationPoint(IAutosarObjectBase parent)
      : base(parent)
    {      
    }

    /// <summary>
    /// The enum is a value type, so it cannot hold null; HasBindingTime records whether a value has
    /// been assigned.
    /// </summary>
    public BindingTimeEnum BindingTime 
    {
      get 
      {
        if (!HasBindingTime)
        {
          // Callers must check HasBindingTime first; GetPropertyValue and WriteAttributesAsXml
          // both do.
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticUdsSeverityEnumValueVariationPoint.BindingTime' failed. A value must be assigned first.");
        }

        return _bindingTime;
      }
      set 
      {
        _bindingTime = value;
        // The value can only be marked unset by setting HasBindingTime to false, which is what
        // SetPropertyValue does for null; the old value stays in the field but is hidden.
        HasBindingTime = true;
      }
    }
    private BindingTimeEnum _bindingTime;
    /// <summary>
    /// Setting this to true directly makes the BindingTime getter return whatever the field holds,
    /// the enum's default if nothing was assigned.
    /// </summary>
    public bool HasBindingTime 
    {
      get 
      {
        return _hasBindingTime;
      }
      set 
      {
        _hasBindingTime = value;
      }
    }
    private bool _hasBindingTime;
    /// <summary>
    /// BlueprintValue and Sd are not validated; null means absent, and the attribute is then left
    /// out of the XML.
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
    private string _blueprintValue;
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
    private string _sd;
    public string ShortLabel 
    {
      get 
      {
        return _shortLabel;
      }
      set 
      {
        // A value that fails the check is reported and then stored anyway. The reported path is
        // the nearest referrable ancestor's ElementPath plus "/.../"; with no such ancestor the ?.
        // yields null and the path is just "/.../".
        if(!DomainClassHelpers.CheckPrimitiveIdentifierFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "ShortLabel", value));
        }
        _shortLabel = value;
      }
    }
    private string _shortLabel;
    public string Base 
    {
      get 
      {
        return _base;
      }
      set 
      {
        // Base is checked with the simple-identifier facets, a different rule from the one
        // ShortLabel uses.
        if(!DomainClassHelpers.CheckIdentifierSimpleFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Base", value));
        }
        _base = value;
      }
    }
    private string _base;
    public string EnumTable 
    {
      get 
      {
        return _enumTable;
      }
      set 
      {
        // EnumTable is checked as a reference value, again reported but still stored.
        if(!DomainClassHelpers.CheckRefFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "EnumTable", value));
        }
        _enumTable = value;
      }
    }
    private string _enumTable;
    public IDiagnosticUdsSeverityEnumValueVariationPoint_MixedContentItemsCollection MixedContentItems 
    {
      get 
      {
        // The collection is created on first access with this object as its parent, so the getter
        // never returns null.
        if (_mixedContentItems == null) 
        {
          _mixedContentItems = new DiagnosticUdsSeverityEnumValueVariationPoint_MixedContentItemsCollection(this);
        }

        return _mixedContentItems;
      }
    }
    private IDiagnosticUdsSeverityEnumValueVariationPoint_MixedContentItemsCollection _mixedContentItems;

    /// <summary>
    /// Visitor pattern implementation.
    /// </summary>
    /// <param name="visitor">The visitor.</param>
    /// <param name="role">The role.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is not visited, and neither are its children.
      if (IsDeleted)
      {
        return;
      }

      // The object is visited before its children (pre-order).
      visitor.Visit(this, role);

      // The level is raised only while children are handled. For example, with CurrentLevel 2 on
      // entry and MaxLevel 2, it becomes 3 and the mixed content is skipped.
      visitor.CurrentLevel++;

      if ((visitor.CurrentLevel <= visitor.MaxLevel)
        && ((MixedContentItems as ICollection<IDiagnosticUdsSeverityEnumValueVariationPoint_MixedContentItem>).Count > 0))
      {
        (MixedContentItems as IAutosarObjectBaseCollection).AcceptVisitor(visitor, "MixedContentItems");
      }

      // Restoring the level lets siblings visited next see the same depth as this object.
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Shared by all instances and built on the first read of TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the corresponding type descriptor.
    /// </summary>
    /// <value>The type descriptor.</value>
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // XsdName is the XML element name; the base descriptor links this type into the
          // AutosarObject descriptor chain.
          _typeDescriptor = new TypeDescriptor(typeof(DiagnosticUdsSeverityEnumValueVariationPoint));
          _typeDescriptor.XsdName = "DIAGNOSTIC-UDS-SEVERITY-ENUM-VALUE-VARIATION-POINT";
          _typeDescriptor.QualifiedName = "DiagnosticUdsSeverityEnumValueVariationPoint";
          _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = new string[] { "valid" }[0];
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticUdsSeverityEnumValueVariationPointHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractEnumerationValueVariationPointHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IFormulaExpressionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // Property descriptors are looked up by name in the interface descriptors that declare
          // them, so each name must exist there or the indexer fails.
          _typeDescriptor.PropertyDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["BindingTime"]);
          _typeDescriptor.PropertyDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
          _typeDescriptor.PropertyDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["Sd"]);
          _typeDescriptor.PropertyDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["ShortLabel"]);
          _typeDescriptor.PropertyDescriptors.Add(IAbstractEnumerationValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["Base"]);
          _typeDescriptor.PropertyDescriptors.Add(IAbstractEnumerationValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["EnumTable"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticUdsSeverityEnumValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["MixedContentItems"]);
        }

        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the corresponding type descriptor.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      // Every instance returns the one static descriptor.
      return TypeDescriptor;
    }


    /// <summary>
    /// The base class gets the first chance; a name it knows never reaches the checks below.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object retVal = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return retVal;
      }

      if (propertyName == "BindingTime")
      {
        found = true;
        // An unset BindingTime is returned as null instead of calling the getter, which would
        // throw.
        return HasBindingTime ? (object) BindingTime : (object) null;
      }
      if (propertyName == "BlueprintValue")
      {
        found = true;
        return BlueprintValue;
      }
      if (propertyName == "Sd")
      {
        found = true;
        return Sd;
      }
      if (propertyName == "ShortLabel")
      {
        found = true;
        return ShortLabel;
      }
      if (propertyName == "Base")
      {
        found = true;
        return Base;
      }
      if (propertyName == "EnumTable")
      {
        found = true;
        return EnumTable;
      }
      if (propertyName == "MixedContentItems")
      {
        found = true;
        return MixedContentItems;
      }

      // found = false tells the caller that no class in the chain knows this name.
      found = false;
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      if (propertyName == "BindingTime")
      {
        // Null clears BindingTime through HasBindingTime, since the enum cannot hold null.
        if (value == null)
        {
          HasBindingTime = false;
          return true;
        }
        // Unboxing throws InvalidCastException when value is not a boxed BindingTimeEnum.
        BindingTime = (BindingTimeEnum) value;
        return true;
      }
      if (propertyName == "BlueprintValue")
      {
        // Because of 'as string', a value that is not a string becomes null and so clears the
        // property without an error.
        BlueprintValue = value as string;
        return true;
      }
      if (propertyName == "Sd")
      {
        Sd = value as string;
        return true;
      }
      if (propertyName == "ShortLabel")
      {
        ShortLabel = value as string;
        return true;
      }
      if (propertyName == "Base")
      {
        Base = value as string;
        return true;
      }
      if (propertyName == "EnumTable")
      {
        EnumTable = value as string;
        return true;
      }
      // The whole collection is replaced: it is cleared, then refilled from value. value must be
      // enumerable, or the foreach throws.
      if (propertyName == "MixedContentItems")
      {
        MixedContentItems.Clear();
        foreach (var item in value as IEnumerable<IDiagnosticUdsSeverityEnumValueVariationPoint_MixedContentItem>)
        {
          MixedContentItems.Add(item);
        }
        return true;
      }

      // False means the name was not handled here or in the base.
      return false;
    }

    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The target first deletes its own children by receiving a null argument, then is flagged
      // deleted.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // Null is passed on to the collection unchanged; it is the same argument this method gets
      // when its own parent deletes it.
      if (objectToBeDeleted == null || MixedContentItems.Contains(objectToBeDeleted as IDiagnosticUdsSeverityEnumValueVariationPoint_MixedContentItem))
      {
        (MixedContentItems as IAutosarObjectBaseCollection).DeleteChild(objectToBeDeleted);

        return;
      }

      // An object not in MixedContentItems is not a child of this one.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      // Base attributes come first, then this class's attributes in a fixed order.
      base.WriteAttributesAsXml(xmlWriter);

      if (HasBindingTime)
      {
        xmlWriter.WriteStartAttribute("BINDING-TIME");
        // Enum member names use underscores where the XML value uses hyphens, so a member A_B is
        // written as "A-B"; reading reverses this.
        xmlWriter.WriteString(BindingTime.ToString().Replace("_", "-"));
        xmlWriter.WriteEndAttribute();
      }
      // Null strings are left out rather than written as empty attributes.
      if (BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
      if (Sd != null)
      {
        xmlWriter.WriteStartAttribute("SD");
        xmlWriter.WriteString(Sd);
        xmlWriter.WriteEndAttribute();
      }
      if (ShortLabel != null)
      {
        xmlWriter.WriteStartAttribute("SHORT-LABEL");
        xmlWriter.WriteString(ShortLabel);
        xmlWriter.WriteEndAttribute();
      }
      if (Base != null)
      {
        xmlWriter.WriteStartAttribute("BASE");
        xmlWriter.WriteString(Base);
        xmlWriter.WriteEndAttribute();
      }
      if (EnumTable != null)
      {
        xmlWriter.WriteStartAttribute("ENUM-TABLE");
        xmlWriter.WriteString(EnumTable);
        xmlWriter.WriteEndAttribute();
      }
    }

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      // Nothing is written when the collection is empty; otherwise the items are written in
      // collection order so that text and elements stay interleaved.
      if ((MixedContentItems as ICollection<IDiagnosticUdsSeverityEnumValueVariationPoint_MixedContentItem>).Count > 0)
      {
        IEnumerator<IDiagnosticUdsSeverityEnumValueVariationPoint_MixedContentItem> enumerator = (MixedContentItems as IEnumerable<IDiagnosticUdsSeverityEnumValueVariationPoint_MixedContentItem>).GetEnumerator();
        // Each inner loop writes a run of consecutive items of one kind and advances. For items
        // [text, SYSC-REF, text], the first pass writes the text and the reference, the second
        // writes the last text, and the outer loop ends once the enumerator is exhausted.
        bool hasNext = enumerator.MoveNext();
        while (hasNext)
        {
          hasNext = false;
          while (enumerator.Current is ISwSystemconstSyscStringObjectRef)
          {
            ISwSystemconstSyscStringObjectRef current = (ISwSystemconstSyscStringObjectRef) enumerator.Current;
            // Reference items become elements in the AR namespace; each item writes its own
            // content inside them.
            xmlWriter.WriteStartElement("SYSC-STRING-REF", XmlFormatHelpers.ArNamespaceUrl);
            (current as IXmlFormat).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            hasNext = enumerator.MoveNext();
          }
          while (enumerator.Current is ISwSystemconstSyscObjectRef)
          {
            ISwSystemconstSyscObjectRef current2 = (ISwSystemconstSyscObjectRef) enumerator.Current;
            xmlWriter.WriteStartElement("SYSC-REF", XmlFormatHelpers.ArNamespaceUrl);
            (current2 as IXmlFormat).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            hasNext = enumerator.MoveNext();
          }
          while (enumerator.Current is IStringObject)
          {
            IStringObject current3 = (IStringObject) enumerator.Current;
            // Text items are written as element text; the XmlWriter escapes any markup characters.
            xmlWriter.WriteString(current3.Value);
            hasNext = enumerator.MoveNext();
          }
        }
      }
    }

    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      // Each call handles the single attribute the reader is positioned on, after the base class
      // has seen it.
      base.ReadAttributesFromXml(xmlReader);

      if (xmlReader.LocalName == "BINDING-TIME")
      {
        BindingTimeEnum value;
        // On a parse failure, TryParseEnum is given this object and the property name to report
        // against, and BindingTime keeps its earlier state.
        if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "BindingTime"))
        {
          BindingTime = value;
        }

        // Each branch returns at once; an attribute name not matched here is ignored.
        return;
      }
      if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        BlueprintValue = xmlReader.ReadContentAsString();
        return;
      }
      if (xmlReader.LocalName == "SD")
      {
        Sd = xmlReader.ReadContentAsString();
        return;
      }
      if (xmlReader.LocalName == "SHORT-LABEL")
      {
        ShortLabel = xmlReader.ReadContentAsString();
        return;
      }
      if (xmlReader.LocalName == "BASE")
      {
        Base = xmlReader.ReadContentAsString();
        return;
      }
      if (xmlReader.LocalName == "ENUM-TABLE")
      {
        EnumTable = xmlReader.ReadContentAsString();
        return;
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // The element's name and depth mark where its content ends.
      string localName = xmlReader.LocalName;
      int localDepth = xmlReader.Depth;
      while (true)
      {
        // A new reference item is appended, then reads its own content; the extra Read moves past
        // its end.
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYSC-STRING-REF")
        {
          (MixedContentItems.AddNewSwSystemconstSyscStringObjectRef() as IXmlFormat).ReadFromXml(xmlReader);
          xmlReader.Read();
          continue;
        }
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYSC-REF")
        {
          (MixedContentItems.AddNewSwSystemconstSyscObjectRef() as IXmlFormat).ReadFromXml(xmlReader);
          xmlReader.Read();
          continue;
        }
        // ReadContentAsString consumes the text and advances the reader, so no extra Read is
        // needed before continuing.
        if (xmlReader.NodeType == XmlNodeType.Text)
        {
          if (!xmlReader.IsEmptyElement)
          {
            MixedContentItems.AddNewStringObject().Value = xmlReader.ReadContentAsString();
          }
          continue;
        }
        // The end tag of this element stops reading.
        if (xmlReader.NodeType == XmlNodeType.EndElement)
        {
          break;
        }
        if (xmlReader.LocalName == localName)
        {
          break;
        }
        // A node at or above the starting depth means the reader has left this element's content.
        if (xmlReader.Depth <= localDepth)
        {
          break;
        }
        // Any other node goes to HandleUnexpectedXmlNode. It must move the reader on, or the loop
        // would meet the same node again.
        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, localName);
      }
    }
  }
}
