/*
 * Holds one init value for a port prototype blueprint. It pairs a lazily created data prototype
 * reference with one polymorphic Value slot, and twelve typed properties and twelve CreateValueAs
 * methods read or replace that slot. Every write to the slot goes through the Value setter, which
 * makes this object the parent of the new value, so the model tree stays linked whichever kind is
 * used. Visiting, the generic property accessors, deletion and XML reading and writing all work on
 * the same two members. In XML the DATA-PROTOTYPE-REF element comes first, then VALUE, which wraps
 * one element whose name tells which value kind it holds.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// The typed view properties are thin casts over the single Value slot, so at most one value kind
  /// is present at any time.
  /// </summary>
  public class PortPrototypeBlueprintInitValue : AutosarObject, IPortPrototypeBlueprintInitValue, IXmlFormat
  {
    /// <summary>
    /// Shared by all instances and filled on the first read of TypeDescriptor, then returned
    /// unchanged.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    #region IPortPrototypeBlueprintInitValue

    public PortPrototypeBlueprintInitValue()
    {
    }

    public PortPrototypeBlueprintInitValue(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    private IAutosarDataPrototypeObjectRef _dataPrototypeRef;
    /// <summary>
    /// The getter never returns null: the first read creates the reference with this object as its
    /// parent. The visitor, XML writer and GetPropertyValue therefore all create it as a side
    /// effect.
    /// </summary>
    public IAutosarDataPrototypeObjectRef DataPrototypeRef
    {
      get
      {
        if (_dataPrototypeRef == null)
        {
          _dataPrototypeRef = new AutosarDataPrototypeObjectRef(this);
        }
        return _dataPrototypeRef;
      }
    }

    private IPortPrototypeBlueprintInitValue_Value _value;
    /// <summary>
    /// Null clears the slot. A non-null value must also implement IAutosarObjectBase, or the cast
    /// throws InvalidCastException. The earlier value is only dropped from the slot; its
    /// ParentElement is not changed here.
    /// </summary>
    public IPortPrototypeBlueprintInitValue_Value Value
    {
      get
      {
        return _value;
      }
      set
      {
        _value = value;
        if (value != null)
        {
          ((IAutosarObjectBase)value).ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Each typed property below follows this pattern. The getter returns null when Value holds a
    /// different kind. The setter replaces Value whatever it held, so setting
    /// TextValueSpecification to null while an array value is stored clears that array value.
    /// </summary>
    public IApplicationAssocMapValueSpecification ApplicationAssocMapValueSpecification
    {
      get
      {
        return Value as IApplicationAssocMapValueSpecification;
      }
      set
      {
        Value = value;
      }
    }

    public IApplicationRuleBasedValueSpecification ApplicationRuleBasedValueSpecification
    {
      get
      {
        return Value as IApplicationRuleBasedValueSpecification;
      }
      set
      {
        Value = value;
      }
    }

    public IApplicationValueSpecification ApplicationValueSpecification
    {
      get
      {
        return Value as IApplicationValueSpecification;
      }
      set
      {
        Value = value;
      }
    }

    public IArrayValueSpecification ArrayValueSpecification
    {
      get
      {
        return Value as IArrayValueSpecification;
      }
      set
      {
        Value = value;
      }
    }

    public ICompositeRuleBasedValueSpecification CompositeRuleBasedValueSpecification
    {
      get
      {
        return Value as ICompositeRuleBasedValueSpecification;
      }
      set
      {
        Value = value;
      }
    }

    public IConstantReference ConstantReference
    {
      get
      {
        return Value as IConstantReference;
      }
      set
      {
        Value = value;
      }
    }

    public INotAvailableValueSpecification NotAvailableValueSpecification
    {
      get
      {
        return Value as INotAvailableValueSpecification;
      }
      set
      {
        Value = value;
      }
    }

    public INumericalRuleBasedValueSpecification NumericalRuleBasedValueSpecification
    {
      get
      {
        return Value as INumericalRuleBasedValueSpecification;
      }
      set
      {
        Value = value;
      }
    }

    public INumericalValueSpecification NumericalValueSpecification
    {
      get
      {
        return Value as INumericalValueSpecification;
      }
      set
      {
        Value = value;
      }
    }

    public IRecordValueSpecification RecordValueSpecification
    {
      get
      {
        return Value as IRecordValueSpecification;
      }
      set
      {
        Value = value;
      }
    }

    public IReferenceValueSpecification ReferenceValueSpecification
    {
      get
      {
        return Value as IReferenceValueSpecification;
      }
      set
      {
        Value = value;
      }
    }

    public ITextValueSpecification TextValueSpecification
    {
      get
      {
        return Value as ITextValueSpecification;
      }
      set
      {
        Value = value;
      }
    }

    /// <summary>
    /// Short names are resolved only through the current Value. With no value there is nothing to
    /// search, so the result is null.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        if (Value != null)
        {
          return ((IAutosarObject)Value)[shortName];
        }
        return null;
      }
    }

    /// <summary>
    /// Each CreateValueAs method below builds a fresh object through the shared V4xxMain factory
    /// and stores it through the Value setter. That replaces any earlier value and parents the new
    /// one before it is returned.
    /// </summary>
    public IApplicationAssocMapValueSpecification CreateValueAsApplicationAssocMapValueSpecification()
    {
      IApplicationAssocMapValueSpecification obj = V4xxMain.Factory.CreateApplicationAssocMapValueSpecification();
      Value = obj;
      return obj;
    }

    public IApplicationRuleBasedValueSpecification CreateValueAsApplicationRuleBasedValueSpecification()
    {
      IApplicationRuleBasedValueSpecification obj = V4xxMain.Factory.CreateApplicationRuleBasedValueSpecification();
      Value = obj;
      return obj;
    }

    public IApplicationValueSpecification CreateValueAsApplicationValueSpecification()
    {
      IApplicationValueSpecification obj = V4xxMain.Factory.CreateApplicationValueSpecification();
      Value = obj;
      return obj;
    }

    public IArrayValueSpecification CreateValueAsArrayValueSpecification()
    {
      IArrayValueSpecification obj = V4xxMain.Factory.CreateArrayValueSpecification();
      Value = obj;
      return obj;
    }

    public ICompositeRuleBasedValueSpecification CreateValueAsCompositeRuleBasedValueSpecification()
    {
      ICompositeRuleBasedValueSpecification obj = V4xxMain.Factory.CreateCompositeRuleBasedValueSpecification();
      Value = obj;
      return obj;
    }

    public IConstantReference CreateValueAsConstantReference()
    {
      IConstantReference obj = V4xxMain.Factory.CreateConstantReference();
      Value = obj;
      return obj;
    }

    public INotAvailableValueSpecification CreateValueAsNotAvailableValueSpecification()
    {
      INotAvailableValueSpecification obj = V4xxMain.Factory.CreateNotAvailableValueSpecification();
      Value = obj;
      return obj;
    }

    public INumericalRuleBasedValueSpecification CreateValueAsNumericalRuleBasedValueSpecification()
    {
      INumericalRuleBasedValueSpecification obj = V4xxMain.Factory.CreateNumericalRuleBasedValueSpecification();
      Value = obj;
      return obj;
    }

    public INumericalValueSpecification CreateValueAsNumericalValueSpecification()
    {
      INumericalValueSpecification obj = V4xxMain.Factory.CreateNumericalValueSpecification();
      Value = obj;
      return obj;
    }

    public IRecordValueSpecification CreateValueAsRecordValueSpecification()
    {
      IRecordValueSpecification obj = V4xxMain.Factory.CreateRecordValueSpecification();
      Value = obj;
      return obj;
    }

    public IReferenceValueSpecification CreateValueAsReferenceValueSpecification()
    {
      IReferenceValueSpecification obj = V4xxMain.Factory.CreateReferenceValueSpecification();
      Value = obj;
      return obj;
    }

    public ITextValueSpecification CreateValueAsTextValueSpecification()
    {
      ITextValueSpecification obj = V4xxMain.Factory.CreateTextValueSpecification();
      Value = obj;
      return obj;
    }


    #endregion

    /// <summary>
    /// Deleted objects are skipped together with their children.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
      // Children are visited one level deeper than this object. With MaxLevel equal to the current
      // level before the increment, only this object is visited.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel && DataPrototypeRef != null)
      {
        ((IAutosarObjectBase)DataPrototypeRef).AcceptVisitor(visitor, "DataPrototypeRef");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Value != null)
      {
        ((IAutosarObjectBase)Value).AcceptVisitor(visitor, "Value");
      }
      // Restores the level so that siblings visited after this object see the same depth.
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// The two property descriptors are looked up by name in the interface helper's descriptor, so
    /// those keys must exist there, or the first access fails.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(PortPrototypeBlueprintInitValue));
          _typeDescriptor.XsdName = "PORT-PROTOTYPE-BLUEPRINT-INIT-VALUE";
          _typeDescriptor.QualifiedName = "PortPrototypeBlueprintInitValue";
          _typeDescriptor.Description = "This meta-class represents the ability to express init values in PortPrototypeBlueprints. These init values act as a kind of blueprint from which for example proper ComSpecs can be derived.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Realized Interfaces
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortPrototypeBlueprintInitValueHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IPortPrototypeBlueprintInitValueHelper.TypeDescriptor.PropertyDescriptors["DataPrototypeRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IPortPrototypeBlueprintInitValueHelper.TypeDescriptor.PropertyDescriptors["Value"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// The base class is asked first, so an inherited property with the same name takes precedence
    /// over the two declared here.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }

      if (propertyName == "DataPrototypeRef")
      {
        found = true;
        return DataPrototypeRef;
      }
      if (propertyName == "Value")
      {
        found = true;
        return Value;
      }

      found = false;
      return null;
    }

    /// <summary>
    /// As with reads, the base class gets the first chance to handle the name.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      // The reference object itself cannot be swapped; callers change its target through the
      // object returned by DataPrototypeRef.
      if (propertyName == "DataPrototypeRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'PortPrototypeBlueprintInitValue.DataPrototypeRef' is readonly.");
      }
      if (propertyName == "Value")
      {
        // The as-cast turns an object of any other type into null, so such a call clears Value and
        // still reports success.
        Value = value as IPortPrototypeBlueprintInitValue_Value;
        return true;
      }

      return false;
    }

    /// <summary>
    /// A null argument clears Value without marking the old value deleted. A non-null argument is
    /// first emptied through its own DeleteChild(null) and flagged deleted, and only then compared
    /// with Value. An object that is not the current value is therefore already flagged when the
    /// exception is thrown.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      if (objectToBeDeleted == null || Value == objectToBeDeleted)
      {
        Value = null;
        return;
      }
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    /// <summary>
    /// Base elements are written first, matching the order in which ReadElementsFromXml consumes
    /// them.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      // The reference is written only when it has a non-empty target path, so a reference that the
      // getter just created is left out.
      if (DataPrototypeRef != null && !String.IsNullOrEmpty(((IAutosarObjectRef)DataPrototypeRef).TargetPath))
      {
        xmlWriter.WriteStartElement("DATA-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)DataPrototypeRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // The inner element name is picked by testing the concrete class. A Value whose class is
      // none of the twelve listed here produces an empty VALUE element.
      if (Value != null)
      {
        xmlWriter.WriteStartElement("VALUE", XmlFormatHelpers.ArNamespaceUrl);
        if (Value is ApplicationAssocMapValueSpecification)
        {
          xmlWriter.WriteStartElement("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)Value).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (Value is ApplicationRuleBasedValueSpecification)
        {
          xmlWriter.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)Value).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (Value is ApplicationValueSpecification)
        {
          xmlWriter.WriteStartElement("APPLICATION-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)Value).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (Value is ArrayValueSpecification)
        {
          xmlWriter.WriteStartElement("ARRAY-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)Value).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (Value is CompositeRuleBasedValueSpecification)
        {
          xmlWriter.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)Value).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (Value is ConstantReference)
        {
          xmlWriter.WriteStartElement("CONSTANT-REFERENCE", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)Value).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (Value is NotAvailableValueSpecification)
        {
          xmlWriter.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)Value).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (Value is NumericalRuleBasedValueSpecification)
        {
          xmlWriter.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)Value).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (Value is NumericalValueSpecification)
        {
          xmlWriter.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)Value).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (Value is RecordValueSpecification)
        {
          xmlWriter.WriteStartElement("RECORD-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)Value).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (Value is ReferenceValueSpecification)
        {
          xmlWriter.WriteStartElement("REFERENCE-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)Value).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (Value is TextValueSpecification)
        {
          xmlWriter.WriteStartElement("TEXT-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)Value).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// The reader is expected to sit on the first child element after the base content. Elements
    /// are checked in written order, and each branch advances the reader past what it consumed so
    /// the next check sees the following sibling.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-PROTOTYPE-REF")
      {
        ((IXmlFormat)DataPrototypeRef).ReadFromXml(xmlReader);
        // Steps past the reference element so the VALUE check looks at the next node.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VALUE")
      {
        // An empty <VALUE/> leaves Value unchanged, and only the final Read below runs.
        if (!xmlReader.IsEmptyElement)
        {
          // Moves from <VALUE> onto its first child. For
          // <VALUE><TEXT-VALUE-SPECIFICATION>…</TEXT-VALUE-SPECIFICATION></VALUE>, the eleven
          // earlier checks fail and the text branch creates and reads the value. The following
          // Read then lands on </VALUE>, the end check passes, and the final Read leaves VALUE.
          xmlReader.Read();
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION")
          {
            // The create call already stores the new object in Value, so the assignment stores the
            // same object again before its content is read.
            Value = CreateValueAsApplicationAssocMapValueSpecification();
            ((IXmlFormat)Value).ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-RULE-BASED-VALUE-SPECIFICATION")
          {
            Value = CreateValueAsApplicationRuleBasedValueSpecification();
            ((IXmlFormat)Value).ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-VALUE-SPECIFICATION")
          {
            Value = CreateValueAsApplicationValueSpecification();
            ((IXmlFormat)Value).ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARRAY-VALUE-SPECIFICATION")
          {
            Value = CreateValueAsArrayValueSpecification();
            ((IXmlFormat)Value).ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION")
          {
            Value = CreateValueAsCompositeRuleBasedValueSpecification();
            ((IXmlFormat)Value).ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSTANT-REFERENCE")
          {
            Value = CreateValueAsConstantReference();
            ((IXmlFormat)Value).ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NOT-AVAILABLE-VALUE-SPECIFICATION")
          {
            Value = CreateValueAsNotAvailableValueSpecification();
            ((IXmlFormat)Value).ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION")
          {
            Value = CreateValueAsNumericalRuleBasedValueSpecification();
            ((IXmlFormat)Value).ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-VALUE-SPECIFICATION")
          {
            Value = CreateValueAsNumericalValueSpecification();
            ((IXmlFormat)Value).ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECORD-VALUE-SPECIFICATION")
          {
            Value = CreateValueAsRecordValueSpecification();
            ((IXmlFormat)Value).ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REFERENCE-VALUE-SPECIFICATION")
          {
            Value = CreateValueAsReferenceValueSpecification();
            ((IXmlFormat)Value).ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TEXT-VALUE-SPECIFICATION")
          {
            Value = CreateValueAsTextValueSpecification();
            ((IXmlFormat)Value).ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          // Anything other than the closing VALUE tag at this point, such as an unknown child
          // element, is handed to the shared handler together with this object and the expected
          // element name.
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "VALUE")
          {
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "VALUE");
          }
        }
        // Moves past </VALUE>, or past the empty <VALUE/> element, onto the next sibling.
        xmlReader.Read();
      }
    }
  }
}
