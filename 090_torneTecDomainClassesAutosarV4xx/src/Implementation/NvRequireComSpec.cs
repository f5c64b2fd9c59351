/*
 * Holds the required-side Nv communication settings of a port: one optional initial value, chosen
 * from twelve value-specification kinds, and a reference to the variable it applies to. All twelve
 * kinds share the single _initValue slot. The typed properties and the CreateInitValueAs methods
 * are views and shortcuts over that slot, and every write goes through the InitValue setter, which
 * makes this object the new value's parent. The variable reference is created on demand and cannot
 * be replaced. Name-based property access and XML read/write let the AutosarObject base go first,
 * and the XML order is always INIT-VALUE before VARIABLE-REF.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Communication attributes of RPortPrototypes with respect to Nv data communication on the required side.
  /// </summary>
  public class NvRequireComSpec : AutosarObject, IAutosarObject, INvRequireComSpec, IRPortComSpec, IAbstractRequiredPortPrototype_RequiredComSpec, IPortPrototypeBlueprint_RequiredComSpec
  {
    /// <summary>
    /// Null sorts before this object, and objects that are not NvRequireComSpecs go to the base.
    /// Between two comspecs the variable references decide, and only equal references fall through
    /// to the base comparison. This side's VariableRef is never null because its getter creates it.
    /// </summary>
    public override int CompareTo(object obj)
    {
      INvRequireComSpec nvRequireComSpec = obj as INvRequireComSpec;
      if (nvRequireComSpec == null)
      {
        if (obj == null)
        {
          return 1;
        }
        return base.CompareTo(obj);
      }
      int result = this.VariableRef.CompareTo(nvRequireComSpec.VariableRef);
      if (result != 0)
      {
        return result;
      }
      return base.CompareTo(obj);
    }

    public NvRequireComSpec()
    {
    }

    public NvRequireComSpec(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// The one slot behind all twelve typed views. Setting a non-null value makes this object its
    /// ParentElement; setting null just empties the slot.
    /// </summary>
    public INvRequireComSpec_InitValue InitValue
    {
      get
      {
        return this._initValue;
      }
      set
      {
        this._initValue = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Each typed view reads InitValue through an 'as' cast, so it returns null whenever the slot
    /// holds a different kind. Its setter overwrites the slot whatever kind is in it: assigning
    /// null through any view, for example ConstantReference = null, also clears an array value.
    /// </summary>
    public IApplicationAssocMapValueSpecification ApplicationAssocMapValueSpecification
    {
      get
      {
        return this.InitValue as IApplicationAssocMapValueSpecification;
      }
      set
      {
        this.InitValue = value;
      }
    }

    public IApplicationRuleBasedValueSpecification ApplicationRuleBasedValueSpecification
    {
      get
      {
        return this.InitValue as IApplicationRuleBasedValueSpecification;
      }
      set
      {
        this.InitValue = value;
      }
    }

    public IApplicationValueSpecification ApplicationValueSpecification
    {
      get
      {
        return this.InitValue as IApplicationValueSpecification;
      }
      set
      {
        this.InitValue = value;
      }
    }

    public IArrayValueSpecification ArrayValueSpecification
    {
      get
      {
        return this.InitValue as IArrayValueSpecification;
      }
      set
      {
        this.InitValue = value;
      }
    }

    public ICompositeRuleBasedValueSpecification CompositeRuleBasedValueSpecification
    {
      get
      {
        return this.InitValue as ICompositeRuleBasedValueSpecification;
      }
      set
      {
        this.InitValue = value;
      }
    }

    public IConstantReference ConstantReference
    {
      get
      {
        return this.InitValue as IConstantReference;
      }
      set
      {
        this.InitValue = value;
      }
    }

    public INotAvailableValueSpecification NotAvailableValueSpecification
    {
      get
      {
        return this.InitValue as INotAvailableValueSpecification;
      }
      set
      {
        this.InitValue = value;
      }
    }

    public INumericalRuleBasedValueSpecification NumericalRuleBasedValueSpecification
    {
      get
      {
        return this.InitValue as INumericalRuleBasedValueSpecification;
      }
      set
      {
        this.InitValue = value;
      }
    }

    public INumericalValueSpecification NumericalValueSpecification
    {
      get
      {
        return this.InitValue as INumericalValueSpecification;
      }
      set
      {
        this.InitValue = value;
      }
    }

    public IRecordValueSpecification RecordValueSpecification
    {
      get
      {
        return this.InitValue as IRecordValueSpecification;
      }
      set
      {
        this.InitValue = value;
      }
    }

    public IReferenceValueSpecification ReferenceValueSpecification
    {
      get
      {
        return this.InitValue as IReferenceValueSpecification;
      }
      set
      {
        this.InitValue = value;
      }
    }

    public ITextValueSpecification TextValueSpecification
    {
      get
      {
        return this.InitValue as ITextValueSpecification;
      }
      set
      {
        this.InitValue = value;
      }
    }

    /// <summary>
    /// Created lazily with this object as parent and never null after that. There is no setter,
    /// which is why SetPropertyValue refuses VariableRef.
    /// </summary>
    public IVariableDataPrototypeObjectRef VariableRef
    {
      get
      {
        if (this._variableRef == null)
        {
          this._variableRef = new VariableDataPrototypeObjectRef(this);
        }
        return this._variableRef;
      }
    }

    /// <summary>
    /// Only InitValue is searched for the short name, not VariableRef; without an init value the
    /// result is null.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        if (this.InitValue != null)
        {
          return this.InitValue[shortName];
        }
        return null;
      }
    }

    /// <summary>
    /// Each CreateInitValueAs method builds an empty value through the V4xx factory and installs it
    /// through the InitValue setter. That sets the parent and replaces any previous init value. The
    /// method then returns the value for the caller to fill.
    /// </summary>
    public IApplicationAssocMapValueSpecification CreateInitValueAsApplicationAssocMapValueSpecification()
    {
      IApplicationAssocMapValueSpecification applicationAssocMapValueSpecification = V4xxMain.Factory.CreateApplicationAssocMapValueSpecification();
      this.InitValue = applicationAssocMapValueSpecification;
      return applicationAssocMapValueSpecification;
    }

    public IApplicationRuleBasedValueSpecification CreateInitValueAsApplicationRuleBasedValueSpecification()
    {
      IApplicationRuleBasedValueSpecification applicationRuleBasedValueSpecification = V4xxMain.Factory.CreateApplicationRuleBasedValueSpecification();
      this.InitValue = applicationRuleBasedValueSpecification;
      return applicationRuleBasedValueSpecification;
    }

    public IApplicationValueSpecification CreateInitValueAsApplicationValueSpecification()
    {
      IApplicationValueSpecification applicationValueSpecification = V4xxMain.Factory.CreateApplicationValueSpecification();
      this.InitValue = applicationValueSpecification;
      return applicationValueSpecification;
    }

    public IArrayValueSpecification CreateInitValueAsArrayValueSpecification()
    {
      IArrayValueSpecification arrayValueSpecification = V4xxMain.Factory.CreateArrayValueSpecification();
      this.InitValue = arrayValueSpecification;
      return arrayValueSpecification;
    }

    public ICompositeRuleBasedValueSpecification CreateInitValueAsCompositeRuleBasedValueSpecification()
    {
      ICompositeRuleBasedValueSpecification compositeRuleBasedValueSpecification = V4xxMain.Factory.CreateCompositeRuleBasedValueSpecification();
      this.InitValue = compositeRuleBasedValueSpecification;
      return compositeRuleBasedValueSpecification;
    }

    public IConstantReference CreateInitValueAsConstantReference()
    {
      IConstantReference constantReference = V4xxMain.Factory.CreateConstantReference();
      this.InitValue = constantReference;
      return constantReference;
    }

    public INotAvailableValueSpecification CreateInitValueAsNotAvailableValueSpecification()
    {
      INotAvailableValueSpecification notAvailableValueSpecification = V4xxMain.Factory.CreateNotAvailableValueSpecification();
      this.InitValue = notAvailableValueSpecification;
      return notAvailableValueSpecification;
    }

    public INumericalRuleBasedValueSpecification CreateInitValueAsNumericalRuleBasedValueSpecification()
    {
      INumericalRuleBasedValueSpecification numericalRuleBasedValueSpecification = V4xxMain.Factory.CreateNumericalRuleBasedValueSpecification();
      this.InitValue = numericalRuleBasedValueSpecification;
      return numericalRuleBasedValueSpecification;
    }

    public INumericalValueSpecification CreateInitValueAsNumericalValueSpecification()
    {
      INumericalValueSpecification numericalValueSpecification = V4xxMain.Factory.CreateNumericalValueSpecification();
      this.InitValue = numericalValueSpecification;
      return numericalValueSpecification;
    }

    public IRecordValueSpecification CreateInitValueAsRecordValueSpecification()
    {
      IRecordValueSpecification recordValueSpecification = V4xxMain.Factory.CreateRecordValueSpecification();
      this.InitValue = recordValueSpecification;
      return recordValueSpecification;
    }

    public IReferenceValueSpecification CreateInitValueAsReferenceValueSpecification()
    {
      IReferenceValueSpecification referenceValueSpecification = V4xxMain.Factory.CreateReferenceValueSpecification();
      this.InitValue = referenceValueSpecification;
      return referenceValueSpecification;
    }

    public ITextValueSpecification CreateInitValueAsTextValueSpecification()
    {
      ITextValueSpecification textValueSpecification = V4xxMain.Factory.CreateTextValueSpecification();
      this.InitValue = textValueSpecification;
      return textValueSpecification;
    }

    /// <summary>
    /// Visits itself before its children, then raises CurrentLevel for the children and lowers it
    /// again afterwards, so siblings see the level unchanged. Children are visited only while the
    /// raised level is within MaxLevel. With CurrentLevel 0 and MaxLevel 0 the level becomes 1 and
    /// neither child is visited; with MaxLevel 1 both are.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (base.IsDeleted)
      {
        return;
      }
      visitor.Visit<NvRequireComSpec>(this, role);
      int currentLevel = visitor.CurrentLevel;
      visitor.CurrentLevel = currentLevel + 1;
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.InitValue != null)
      {
        this.InitValue.AcceptVisitor(visitor, "InitValue");
      }
      // The null test always passes because the VariableRef getter creates the reference, so the
      // reference is visited whenever the level allows.
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariableRef != null)
      {
        this.VariableRef.AcceptVisitor(visitor, "VariableRef");
      }
      // The level is restored here whether or not any child was visited.
      currentLevel = visitor.CurrentLevel;
      visitor.CurrentLevel = currentLevel - 1;
    }

    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built on first access and cached. Both property descriptors, InitValue and VariableRef,
        // are reused from the interface helper's descriptor.
        if (NvRequireComSpec._typeDescriptor == null)
        {
          NvRequireComSpec._typeDescriptor = new TypeDescriptor(typeof(NvRequireComSpec));
          NvRequireComSpec._typeDescriptor.XsdName = "NV-REQUIRE-COM-SPEC";
          NvRequireComSpec._typeDescriptor.QualifiedName = "NvRequireComSpec";
          NvRequireComSpec._typeDescriptor.Description = "Communication attributes of RPortPrototypes with respect to Nv data communication on the required side.";
          NvRequireComSpec._typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          NvRequireComSpec._typeDescriptor.LifeCycleStatus = "valid";
          NvRequireComSpec._typeDescriptor.RealizedInterfaceDescriptors.Add(INvRequireComSpecHelper.TypeDescriptor);
          NvRequireComSpec._typeDescriptor.RealizedInterfaceDescriptors.Add(IRPortComSpecHelper.TypeDescriptor);
          NvRequireComSpec._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          NvRequireComSpec._typeDescriptor.PropertyDescriptors.Add(INvRequireComSpecHelper.TypeDescriptor.PropertyDescriptors["InitValue"]);
          NvRequireComSpec._typeDescriptor.PropertyDescriptors.Add(INvRequireComSpecHelper.TypeDescriptor.PropertyDescriptors["VariableRef"]);
        }
        return NvRequireComSpec._typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return NvRequireComSpec.TypeDescriptor;
    }

    /// <summary>
    /// Base properties take precedence. Reading VariableRef by name creates the reference if it
    /// does not exist yet.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object propertyValue = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return propertyValue;
      }
      if (propertyName == "InitValue")
      {
        found = true;
        return this.InitValue;
      }
      if (propertyName == "VariableRef")
      {
        found = true;
        return this.VariableRef;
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
      // An object that does not implement the init-value interface is stored as null, which clears
      // the slot, and success is still returned.
      if (propertyName == "InitValue")
      {
        this.InitValue = (value as INvRequireComSpec_InitValue);
        return true;
      }
      // VariableRef has no setter, so setting it by name throws instead of returning false.
      if (propertyName == "VariableRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'NvRequireComSpec.VariableRef' is readonly.");
      }
      return false;
    }

    /// <summary>
    /// A null argument empties InitValue. A real child is first passed DeleteChild(null), the same
    /// call this class treats as clearing all its children. It is then flagged deleted, and finally
    /// detached if it is the current InitValue. Any other object raises
    /// ArgumentOutOfRangeException. VariableRef is never detached here.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      if (objectToBeDeleted == null || this.InitValue == objectToBeDeleted)
      {
        this.InitValue = null;
        return;
      }
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    /// <summary>
    /// Writes the init value inside an INIT-VALUE wrapper whose inner element name is chosen by the
    /// value's concrete class. These are the same tags ReadElementsFromXml accepts.
    /// </summary>
    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      if (this.InitValue != null)
      {
        xmlWriter.WriteStartElement("INIT-VALUE", XmlFormatHelpers.ArNamespaceUrl);
        // These checks test concrete classes, not interfaces. An init value of any other class
        // implementing the interface therefore gets an INIT-VALUE element with no inner element.
        if (this.InitValue is ApplicationAssocMapValueSpecification)
        {
          xmlWriter.WriteStartElement("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          this.InitValue.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (this.InitValue is ApplicationRuleBasedValueSpecification)
        {
          xmlWriter.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          this.InitValue.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (this.InitValue is ApplicationValueSpecification)
        {
          xmlWriter.WriteStartElement("APPLICATION-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          this.InitValue.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (this.InitValue is ArrayValueSpecification)
        {
          xmlWriter.WriteStartElement("ARRAY-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          this.InitValue.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (this.InitValue is CompositeRuleBasedValueSpecification)
        {
          xmlWriter.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          this.InitValue.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (this.InitValue is ConstantReference)
        {
          xmlWriter.WriteStartElement("CONSTANT-REFERENCE", XmlFormatHelpers.ArNamespaceUrl);
          this.InitValue.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (this.InitValue is NotAvailableValueSpecification)
        {
          xmlWriter.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          this.InitValue.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (this.InitValue is NumericalRuleBasedValueSpecification)
        {
          xmlWriter.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          this.InitValue.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (this.InitValue is NumericalValueSpecification)
        {
          xmlWriter.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          this.InitValue.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (this.InitValue is RecordValueSpecification)
        {
          xmlWriter.WriteStartElement("RECORD-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          this.InitValue.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (this.InitValue is ReferenceValueSpecification)
        {
          xmlWriter.WriteStartElement("REFERENCE-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          this.InitValue.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (this.InitValue is TextValueSpecification)
        {
          xmlWriter.WriteStartElement("TEXT-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          this.InitValue.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      // The getter always supplies a reference, so the TargetPath test is what decides: a
      // reference with no target path is left out of the output.
      if (this.VariableRef != null && !string.IsNullOrEmpty(this.VariableRef.TargetPath))
      {
        xmlWriter.WriteStartElement("VARIABLE-REF", XmlFormatHelpers.ArNamespaceUrl);
        this.VariableRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Expects the reader on the element after whatever the base consumed. It then reads INIT-VALUE
    /// and VARIABLE-REF in that fixed order, the same order the writer uses.
    /// </summary>
    public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "INIT-VALUE")
      {
        // An empty INIT-VALUE element leaves InitValue as it was and is only skipped by the Read
        // below.
        if (!xmlReader.IsEmptyElement)
        {
          // Steps from the wrapper onto its first child, which should be one of the twelve kind
          // elements.
          xmlReader.Read();
          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION")
          {
            // The Create call already installs the new value. ReadFromXml then fills it from the
            // child element, and the following Read moves past that element so the later checks
            // see the next node.
            this.InitValue = this.CreateInitValueAsApplicationAssocMapValueSpecification();
            this.InitValue.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          // The checks are separate ifs in the writer's order, and each one re-tests the current
          // node. After one kind has been read, only the closing INIT-VALUE tag should remain.
          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-RULE-BASED-VALUE-SPECIFICATION")
          {
            this.InitValue = this.CreateInitValueAsApplicationRuleBasedValueSpecification();
            this.InitValue.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-VALUE-SPECIFICATION")
          {
            this.InitValue = this.CreateInitValueAsApplicationValueSpecification();
            this.InitValue.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ARRAY-VALUE-SPECIFICATION")
          {
            this.InitValue = this.CreateInitValueAsArrayValueSpecification();
            this.InitValue.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION")
          {
            this.InitValue = this.CreateInitValueAsCompositeRuleBasedValueSpecification();
            this.InitValue.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CONSTANT-REFERENCE")
          {
            this.InitValue = this.CreateInitValueAsConstantReference();
            this.InitValue.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "NOT-AVAILABLE-VALUE-SPECIFICATION")
          {
            this.InitValue = this.CreateInitValueAsNotAvailableValueSpecification();
            this.InitValue.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION")
          {
            this.InitValue = this.CreateInitValueAsNumericalRuleBasedValueSpecification();
            this.InitValue.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-VALUE-SPECIFICATION")
          {
            this.InitValue = this.CreateInitValueAsNumericalValueSpecification();
            this.InitValue.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "RECORD-VALUE-SPECIFICATION")
          {
            this.InitValue = this.CreateInitValueAsRecordValueSpecification();
            this.InitValue.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "REFERENCE-VALUE-SPECIFICATION")
          {
            this.InitValue = this.CreateInitValueAsReferenceValueSpecification();
            this.InitValue.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TEXT-VALUE-SPECIFICATION")
          {
            this.InitValue = this.CreateInitValueAsTextValueSpecification();
            this.InitValue.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          // Anything other than the closing INIT-VALUE tag at this point, such as an unknown kind
          // element, goes to the shared unexpected-node handler.
          if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement || xmlReader.LocalName != "INIT-VALUE")
          {
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "INIT-VALUE");
          }
        }
        // Moves past the INIT-VALUE end tag, or past the empty element, so the VARIABLE-REF check
        // sees the following node.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIABLE-REF")
      {
        // Reads into the lazily created reference, so an existing reference object is filled
        // rather than replaced.
        this.VariableRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }

    /// <summary>
    /// Backing store for every typed init-value view; null means no initial value.
    /// </summary>
    private INvRequireComSpec_InitValue _initValue;

    /// <summary>
    /// Null until VariableRef is first read.
    /// </summary>
    private IVariableDataPrototypeObjectRef _variableRef;

    /// <summary>
    /// Cache filled by the TypeDescriptor getter on first use.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
  }
}
