using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Linq;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  ///  A class that represents a PortDefinedArgumentValue object.
  ///  A PortDefinedArgumentValue is passed to a RunnableEntity dealing with the ClientServerOperations provided by a given PortPrototype. Note that this is restricted to PPortPrototypes of a ClientServerInterface.
  /// </summary>
  public class PortDefinedArgumentValue : AutosarObject, IPortDefinedArgumentValue
  {
    #region Member Variables

    /// <summary>
    /// Holds at most one child at a time; every typed accessor and CreateValueAs method reads or
    /// replaces this single field, so setting one kind discards any other.
    /// </summary>
    IPortDefinedArgumentValue_Value _value;

    /// <summary>
    /// Created lazily by the ValueTypeTref getter, so after the first read it is never null even
    /// when no reference was given.
    /// </summary>
    IImplementationDataTypeObjectRef _valueTypeTref;

    #endregion Member Variables

    #region Constructors

    /// <summary>
    /// Constructor
    /// </summary>
    public PortDefinedArgumentValue()
    {
    }

    /// <summary>
    /// Constructor
    /// </summary>
    public PortDefinedArgumentValue(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion Constructors

    #region Properties

    /// <summary>
    /// Value: IPortDefinedArgumentValue_Value [0..1]
    /// The value to be passed
    /// </summary>
    public IPortDefinedArgumentValue_Value Value
    {
      get
      {
        return _value;
      }
      // Assigning null clears the field but leaves the old child's ParentElement pointing here;
      // only non-null values get re-parented.
      set
      {
        _value = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// ApplicationAssocMapValueSpecification: IApplicationAssocMapValueSpecification [0..1]
    /// The value of IPortDefinedArgumentValue_Value as IApplicationAssocMapValueSpecification. If the value is not of type IApplicationAssocMapValueSpecification then null will be returned.
    /// </summary>
    public IApplicationAssocMapValueSpecification ApplicationAssocMapValueSpecification
    {
      get
      {
        return Value as IApplicationAssocMapValueSpecification;
      }
      // Any typed setter replaces the whole Value, so assigning null through one of them clears
      // whatever kind was stored, not just that kind.
      set
      {
        Value = value;
      }
    }

    /// <summary>
    /// ApplicationRuleBasedValueSpecification: IApplicationRuleBasedValueSpecification [0..1]
    /// The value of IPortDefinedArgumentValue_Value as IApplicationRuleBasedValueSpecification. If the value is not of type IApplicationRuleBasedValueSpecification then null will be returned.
    /// </summary>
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

    /// <summary>
    /// ApplicationValueSpecification: IApplicationValueSpecification [0..1]
    /// The value of IPortDefinedArgumentValue_Value as IApplicationValueSpecification. If the value is not of type IApplicationValueSpecification then null will be returned.
    /// </summary>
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

    /// <summary>
    /// ArrayValueSpecification: IArrayValueSpecification [0..1]
    /// The value of IPortDefinedArgumentValue_Value as IArrayValueSpecification. If the value is not of type IArrayValueSpecification then null will be returned.
    /// </summary>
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

    /// <summary>
    /// CompositeRuleBasedValueSpecification: ICompositeRuleBasedValueSpecification [0..1]
    /// The value of IPortDefinedArgumentValue_Value as ICompositeRuleBasedValueSpecification. If the value is not of type ICompositeRuleBasedValueSpecification then null will be returned.
    /// </summary>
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

    /// <summary>
    /// ConstantReference: IConstantReference [0..1]
    /// The value of IPortDefinedArgumentValue_Value as IConstantReference. If the value is not of type IConstantReference then null will be returned.
    /// </summary>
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

    /// <summary>
    /// NotAvailableValueSpecification: INotAvailableValueSpecification [0..1]
    /// The value of IPortDefinedArgumentValue_Value as INotAvailableValueSpecification. If the value is not of type INotAvailableValueSpecification then null will be returned.
    /// </summary>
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

    /// <summary>
    /// NumericalRuleBasedValueSpecification: INumericalRuleBasedValueSpecification [0..1]
    /// The value of IPortDefinedArgumentValue_Value as INumericalRuleBasedValueSpecification. If the value is not of type INumericalRuleBasedValueSpecification then null will be returned.
    /// </summary>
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

    /// <summary>
    /// NumericalValueSpecification: INumericalValueSpecification [0..1]
    /// The value of IPortDefinedArgumentValue_Value as INumericalValueSpecification. If the value is not of type INumericalValueSpecification then null will be returned.
    /// </summary>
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

    /// <summary>
    /// RecordValueSpecification: IRecordValueSpecification [0..1]
    /// The value of IPortDefinedArgumentValue_Value as IRecordValueSpecification. If the value is not of type IRecordValueSpecification then null will be returned.
    /// </summary>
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

    /// <summary>
    /// ReferenceValueSpecification: IReferenceValueSpecification [0..1]
    /// The value of IPortDefinedArgumentValue_Value as IReferenceValueSpecification. If the value is not of type IReferenceValueSpecification then null will be returned.
    /// </summary>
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

    /// <summary>
    /// TextValueSpecification: ITextValueSpecification [0..1]
    /// The value of IPortDefinedArgumentValue_Value as ITextValueSpecification. If the value is not of type ITextValueSpecification then null will be returned.
    /// </summary>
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
    /// ValueTypeTref: IImplementationDataTypeObjectRef [0..1]
    /// This reference may be used only if the nature of the value is INTEGER and implies that the integer value shall be interpreted together with a type and the conversion method.
    /// </summary>
    public IImplementationDataTypeObjectRef ValueTypeTref
    {
      // Reading this property always creates the reference object if missing, so a null check on
      // it never fails; emptiness must be judged by TargetPath instead.
      get
      {
        if (_valueTypeTref == null)
        {
          _valueTypeTref = new ImplementationDataTypeObjectRef(this);
        }
        return _valueTypeTref;
      }
    }

    /// <summary>
    /// Indexer to get an IAutosarObject by its ShortName
    /// </summary>
    /// <value>
    /// </value>
    public override IAutosarReferrableObject this[string shortName]
    {
      // Lookup goes only through Value; the type reference is not searched, and an absent value
      // yields null rather than throwing.
      get
      {
        if (Value != null)
        {
          return Value[shortName];
        }
        return null;
      }
    }
    #endregion Properties

    #region Methods

    /// <summary>
    /// Creates an IApplicationAssocMapValueSpecification instance and sets the Value to this instance.
    /// </summary>
    /// <returns></returns>
    public IApplicationAssocMapValueSpecification CreateValueAsApplicationAssocMapValueSpecification()
    {
      // The new object is attached as Value before it is returned, so calling any CreateValueAs
      // method throws away the previous value.
      IApplicationAssocMapValueSpecification newObject = V4xxMain.Factory.CreateApplicationAssocMapValueSpecification();
      Value = newObject;
      return newObject;
    }
    /// <summary>
    /// Creates an IApplicationRuleBasedValueSpecification instance and sets the Value to this instance.
    /// </summary>
    /// <returns></returns>
    public IApplicationRuleBasedValueSpecification CreateValueAsApplicationRuleBasedValueSpecification()
    {
      IApplicationRuleBasedValueSpecification newObject = V4xxMain.Factory.CreateApplicationRuleBasedValueSpecification();
      Value = newObject;
      return newObject;
    }
    /// <summary>
    /// Creates an IApplicationValueSpecification instance and sets the Value to this instance.
    /// </summary>
    /// <returns></returns>
    public IApplicationValueSpecification CreateValueAsApplicationValueSpecification()
    {
      IApplicationValueSpecification newObject = V4xxMain.Factory.CreateApplicationValueSpecification();
      Value = newObject;
      return newObject;
    }
    /// <summary>
    /// Creates an IArrayValueSpecification instance and sets the Value to this instance.
    /// </summary>
    /// <returns></returns>
    public IArrayValueSpecification CreateValueAsArrayValueSpecification()
    {
      IArrayValueSpecification newObject = V4xxMain.Factory.CreateArrayValueSpecification();
      Value = newObject;
      return newObject;
    }
    /// <summary>
    /// Creates an ICompositeRuleBasedValueSpecification instance and sets the Value to this instance.
    /// </summary>
    /// <returns></returns>
    public ICompositeRuleBasedValueSpecification CreateValueAsCompositeRuleBasedValueSpecification()
    {
      ICompositeRuleBasedValueSpecification newObject = V4xxMain.Factory.CreateCompositeRuleBasedValueSpecification();
      Value = newObject;
      return newObject;
    }
    /// <summary>
    /// Creates an IConstantReference instance and sets the Value to this instance.
    /// </summary>
    /// <returns></returns>
    public IConstantReference CreateValueAsConstantReference()
    {
      IConstantReference newObject = V4xxMain.Factory.CreateConstantReference();
      Value = newObject;
      return newObject;
    }
    /// <summary>
    /// Creates an INotAvailableValueSpecification instance and sets the Value to this instance.
    /// </summary>
    /// <returns></returns>
    public INotAvailableValueSpecification CreateValueAsNotAvailableValueSpecification()
    {
      INotAvailableValueSpecification newObject = V4xxMain.Factory.CreateNotAvailableValueSpecification();
      Value = newObject;
      return newObject;
    }
    /// <summary>
    /// Creates an INumericalRuleBasedValueSpecification instance and sets the Value to this instance.
    /// </summary>
    /// <returns></returns>
    public INumericalRuleBasedValueSpecification CreateValueAsNumericalRuleBasedValueSpecification()
    {
      INumericalRuleBasedValueSpecification newObject = V4xxMain.Factory.CreateNumericalRuleBasedValueSpecification();
      Value = newObject;
      return newObject;
    }
    /// <summary>
    /// Creates an INumericalValueSpecification instance and sets the Value to this instance.
    /// </summary>
    /// <returns></returns>
    public INumericalValueSpecification CreateValueAsNumericalValueSpecification()
    {
      INumericalValueSpecification newObject = V4xxMain.Factory.CreateNumericalValueSpecification();
      Value = newObject;
      return newObject;
    }
    /// <summary>
    /// Creates an IRecordValueSpecification instance and sets the Value to this instance.
    /// </summary>
    /// <returns></returns>
    public IRecordValueSpecification CreateValueAsRecordValueSpecification()
    {
      IRecordValueSpecification newObject = V4xxMain.Factory.CreateRecordValueSpecification();
      Value = newObject;
      return newObject;
    }
    /// <summary>
    /// Creates an IReferenceValueSpecification instance and sets the Value to this instance.
    /// </summary>
    /// <returns></returns>
    public IReferenceValueSpecification CreateValueAsReferenceValueSpecification()
    {
      IReferenceValueSpecification newObject = V4xxMain.Factory.CreateReferenceValueSpecification();
      Value = newObject;
      return newObject;
    }
    /// <summary>
    /// Creates an ITextValueSpecification instance and sets the Value to this instance.
    /// </summary>
    /// <returns></returns>
    public ITextValueSpecification CreateValueAsTextValueSpecification()
    {
      ITextValueSpecification newObject = V4xxMain.Factory.CreateTextValueSpecification();
      Value = newObject;
      return newObject;
    }
    /// <summary>
    /// Accepts a visitor to visit the object tree starting from this object.
    /// </summary>
    /// <param name="visitor">The visitor for the object tree.</param>
    /// <param name="role">The role of this object in the parent object.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is skipped together with its whole subtree, and the visitor level is not
      // touched.
      if (IsDeleted)
        return;
      visitor.Visit(this, role);
      // The level is raised once for both children and lowered at the end, so both are visited one
      // level deeper and the visitor's level is back where it started afterwards.
      visitor.CurrentLevel++;
      if ( visitor.CurrentLevel <= visitor.MaxLevel && Value != null)
      {
        Value.AcceptVisitor(visitor, "Value");
      }
      // The null check never fails because the getter creates the reference, so the type reference
      // is visited, and created, on every walk that reaches this depth.
      if ( visitor.CurrentLevel <= visitor.MaxLevel && ValueTypeTref != null)
      {
        ValueTypeTref.AcceptVisitor(visitor, "ValueTypeTref");
      }
      visitor.CurrentLevel--;
    }

    #endregion Methods

    #region Type Descriptors

    static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// The <see cref="ITypeDescriptor"/> that describes this <see cref="IAutosarObject"/>.
    /// </summary>
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built once on first use and cached in a static field; the check is not locked, so two
        // threads arriving first may each build one.
        if (_typeDescriptor == null )
        {
          _typeDescriptor = new TypeDescriptor(typeof(PortDefinedArgumentValue));
          _typeDescriptor.XsdName = "PORT-DEFINED-ARGUMENT-VALUE";
          _typeDescriptor.QualifiedName = "PortDefinedArgumentValue";
          _typeDescriptor.Description = @"A PortDefinedArgumentValue is passed to a RunnableEntity dealing with the ClientServerOperations provided by a given PortPrototype. Note that this is restricted to PPortPrototypes of a ClientServerInterface.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortDefinedArgumentValueHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // Property descriptors are taken from the interface descriptor by name, so these names
          // must match the interface's entries exactly or the lookup fails.
          _typeDescriptor.PropertyDescriptors.Add(IPortDefinedArgumentValueHelper.TypeDescriptor.PropertyDescriptors["Value"]);
          _typeDescriptor.PropertyDescriptors.Add(IPortDefinedArgumentValueHelper.TypeDescriptor.PropertyDescriptors["ValueTypeTref"]);
        }
        return _typeDescriptor;
      }
    }
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion Type Descriptors

    #region Property Accessors

    /// <summary>
    /// Gets the value of the property specified by the given property name. If the property has been found, the <c>found</c> argument is set to <c>true</c>.
    /// </summary>
    /// <param name="propertyName">The name of the property to get the value for. This name must exist in the <see cref="ITypeDescriptor"/> of this <see cref="IAutosarObject"/>.</param>
    /// <param name="found">Indicates if the given property name was found in the <see cref="ITypeDescriptor"/>.</param>
    /// <returns></returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base properties are checked first, so a base property with the same name would shadow the
      // ones handled here.
      object returnObject = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return returnObject;
      }
      if (propertyName == "Value")
      {
        found = true;
        return Value;
      }
      if (propertyName == "ValueTypeTref")
      {
        found = true;
        return ValueTypeTref;
      }
      
      // An unknown name reports not found and returns null rather than throwing.
      found = false;
      return null;
    }
    /// <summary>
    /// Sets the value of the property specified by the given property name. If the property has been found, the method returns <c>true</c> otherwise <c>false</c>.
    /// </summary>
    /// <param name="propertyName">The name of the property to get the value for. This name must exist in the <see cref="ITypeDescriptor"/> of this <see cref="IAutosarObject"/>.</param>
    /// <param name="value">The value of the property to be set.</param>
    /// <returns></returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if (propertyName == "Value")
      {
        // A value of the wrong type is turned into null by the as cast, which clears Value and
        // still reports success.
        Value = value as IPortDefinedArgumentValue_Value;
        return true;
      }
      // The reference can only be changed through the object itself, so setting it by name always
      // throws.
      if ( propertyName == "ValueTypeTref" )
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'PortDefinedArgumentValue.ValueTypeTref' is readonly.");
      }
      return false;
    }
    /// <summary>
    /// Deletes one of its direct child objects. This is called when an object is deleted.
    /// </summary>
    /// <param name="objectToBeDeleted">The direct child of this object to be deleted. Note that the detection if the given object is really a direct child is in the resonsibility of the implementing class.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // With a real child, its own children are cleared first and it is marked deleted before
      // being detached from here.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument means clear everything: Value is set to null and the method returns
      // without error. The type reference is not removed by this.
      if (objectToBeDeleted == null || Value == objectToBeDeleted)
      {
        Value = null;
        return;
      }
      // The child is already marked deleted when this is thrown, so a wrong argument still leaves
      // that object flagged.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion Property Accessors

    #region XML read/write methods

    /// <summary>
    /// Writes the elements not represented as attributes of the object to the given <see cref="XmlWriter"/>
    /// </summary>
    /// <param name="xmlWriter">The <see cref="XmlWriter"/> which writes the XML data.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      if (Value != null)
      {
        // The wrapper element is written only when a value exists, and the chosen kind goes inside
        // it as a second element.
        xmlWriter.WriteStartElement("VALUE", XmlFormatHelpers.ArNamespaceUrl);
        // Checks use the concrete classes, so a value that only implements the interface writes an
        // empty VALUE wrapper with no kind element inside.
        if (Value is ApplicationAssocMapValueSpecification)
        {
          xmlWriter.WriteStartElement("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          Value.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (Value is ApplicationRuleBasedValueSpecification)
        {
          xmlWriter.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          Value.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (Value is ApplicationValueSpecification)
        {
          xmlWriter.WriteStartElement("APPLICATION-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          Value.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (Value is ArrayValueSpecification)
        {
          xmlWriter.WriteStartElement("ARRAY-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          Value.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (Value is CompositeRuleBasedValueSpecification)
        {
          xmlWriter.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          Value.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (Value is ConstantReference)
        {
          xmlWriter.WriteStartElement("CONSTANT-REFERENCE", XmlFormatHelpers.ArNamespaceUrl);
          Value.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (Value is NotAvailableValueSpecification)
        {
          xmlWriter.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          Value.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (Value is NumericalRuleBasedValueSpecification)
        {
          xmlWriter.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          Value.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (Value is NumericalValueSpecification)
        {
          xmlWriter.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          Value.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (Value is RecordValueSpecification)
        {
          xmlWriter.WriteStartElement("RECORD-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          Value.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (Value is ReferenceValueSpecification)
        {
          xmlWriter.WriteStartElement("REFERENCE-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          Value.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (Value is TextValueSpecification)
        {
          xmlWriter.WriteStartElement("TEXT-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          Value.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      // Because the getter always creates the reference, the test that counts is TargetPath; an
      // empty path means nothing is written.
      if (ValueTypeTref != null && !string.IsNullOrEmpty(ValueTypeTref.TargetPath))
      {
        xmlWriter.WriteStartElement("VALUE-TYPE-TREF", XmlFormatHelpers.ArNamespaceUrl);
        ValueTypeTref.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads the elements not represented as properties from the given <see cref="XmlReader"/>
    /// </summary>
    /// <param name="xmlReader">The <see cref="XmlReader"/> which reads the XML data.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // Elements must come in schema order: VALUE first, then VALUE-TYPE-TREF; the reader only
      // moves forward, so a swapped order is not read here.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VALUE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          // Moves from the VALUE start tag to its first child so the kind checks below can match
          // it.
          xmlReader.Read();
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION")
          {
            // The CreateValueAs call already sets Value; the assignment here repeats it and has no
            // further effect.
            Value = CreateValueAsApplicationAssocMapValueSpecification();
            Value.ReadFromXml(xmlReader);
            // Steps past the child's end tag so the reader rests on the next node, normally the
            // closing VALUE tag.
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-RULE-BASED-VALUE-SPECIFICATION")
          {
            Value = CreateValueAsApplicationRuleBasedValueSpecification();
            Value.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-VALUE-SPECIFICATION")
          {
            Value = CreateValueAsApplicationValueSpecification();
            Value.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARRAY-VALUE-SPECIFICATION")
          {
            Value = CreateValueAsArrayValueSpecification();
            Value.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION")
          {
            Value = CreateValueAsCompositeRuleBasedValueSpecification();
            Value.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSTANT-REFERENCE")
          {
            Value = CreateValueAsConstantReference();
            Value.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NOT-AVAILABLE-VALUE-SPECIFICATION")
          {
            Value = CreateValueAsNotAvailableValueSpecification();
            Value.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION")
          {
            Value = CreateValueAsNumericalRuleBasedValueSpecification();
            Value.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-VALUE-SPECIFICATION")
          {
            Value = CreateValueAsNumericalValueSpecification();
            Value.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECORD-VALUE-SPECIFICATION")
          {
            Value = CreateValueAsRecordValueSpecification();
            Value.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REFERENCE-VALUE-SPECIFICATION")
          {
            Value = CreateValueAsReferenceValueSpecification();
            Value.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TEXT-VALUE-SPECIFICATION")
          {
            Value = CreateValueAsTextValueSpecification();
            Value.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          // Anything other than the closing VALUE tag, such as an unknown kind or a second child,
          // is passed to the shared handler for unexpected nodes.
          if (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "VALUE"))
          {
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "VALUE");
          }
        }
        // Advances past either the closing VALUE tag or a self-closing VALUE element, which leaves
        // Value unchanged.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VALUE-TYPE-TREF")
      {
        // Uses the getter, so the reference object is created here if it did not exist yet.
        ValueTypeTref.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
    #endregion XML read/write methods
  }
}
