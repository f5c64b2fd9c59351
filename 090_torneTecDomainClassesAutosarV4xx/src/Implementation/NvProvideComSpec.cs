/*
 * Models one provided-side Nv communication spec as a node in an object tree. It owns two optional
 * initial-value children, one for a RAM block and one for a ROM block, and each slot holds at most
 * one object of twelve value-specification kinds. It also holds a reference to a variable data
 * prototype, which is created lazily. The typed views and Create methods all pass through the two
 * main setters, which attach the new child to this node as its parent. Those members feed the
 * overrides for name lookup, visitor traversal, reflective get and set by property name, deletion
 * and XML round-tripping. XML is handled after the base class's elements, in the fixed order
 * RAM-BLOCK-INIT-VALUE, ROM-BLOCK-INIT-VALUE, VARIABLE-REF, so the writer and the reader must
 * change together.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Ownership is tree-shaped: the RAM and ROM values get this object as their ParentElement, and
  /// VariableRef is constructed with this object as its argument.
  /// </summary>
  public class NvProvideComSpec : AutosarObject, INvProvideComSpec
  {
    #region CompareTo

    /// <summary>
    /// Orders first by VariableRef and falls back to the base comparison when the references tie or
    /// when obj is some other kind of object.
    /// </summary>
    public override int CompareTo(object obj)
    {
      INvProvideComSpec target = obj as INvProvideComSpec;
      if (target == null)
      {
        if (obj == null)
        {
          // A null obj sorts before this instance, so the result is 1 rather than an exception.
          return 1;
        }
        // A non-null object that is not an INvProvideComSpec has no VariableRef to compare, so
        // only the base ordering applies.
        return base.CompareTo(obj);
      }
      // The left operand is never null, because this class's VariableRef getter creates the
      // reference on demand; the meaning of the comparison comes from the reference type's own
      // CompareTo.
      int result = VariableRef.CompareTo(target.VariableRef);
      if (result != 0)
      {
        return result;
      }
      // Equal references fall through to the base ordering, so two specs that point at the same
      // variable can still be told apart by whatever the base compares.
      return base.CompareTo(obj);
    }

    #endregion

    #region Constructors

    public NvProvideComSpec()
      : base()
    {
    }

    /// <summary>
    /// The parent is handed to the base constructor; this class keeps no separate copy of it.
    /// </summary>
    public NvProvideComSpec(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion

    #region Implementation of INvProvideComSpec

    /// <summary>
    /// Backing store for the RAM-side initial value. Null means that no RAM-BLOCK-INIT-VALUE
    /// element is written, and that no RAM child is visited or searched by name.
    /// </summary>
    private INvProvideComSpec_RamBlockInitValue _ramBlockInitValue;
    public INvProvideComSpec_RamBlockInitValue RamBlockInitValue
    {
      get => _ramBlockInitValue;
      set
      {
        _ramBlockInitValue = value;
        // The parent link is set only for a non-null value, so assigning null simply empties the
        // slot.
        if (value != null)
        {
          // Setting ParentElement here is what makes every route that assigns the slot (views,
          // Create methods, SetPropertyValue, XML reading) produce a properly parented child.
          value.ParentElement = this;
        }
      }
    }
    
    /// <summary>
    /// Each As… view is a typed window onto the single RamBlockInitValue slot. The getter returns
    /// null unless the stored object implements that interface, and the setter replaces whatever
    /// was stored. For example, after setting the array view, reading the text view yields null
    /// unless that same object also implements the text interface. The setter compiles only because
    /// each of these interfaces converts to INvProvideComSpec_RamBlockInitValue.
    /// </summary>
    public IApplicationAssocMapValueSpecification RamBlockInitValueAsApplicationAssocMapValueSpecification
    {
      get => RamBlockInitValue as IApplicationAssocMapValueSpecification;
      set => RamBlockInitValue = value;
    }
    public IApplicationRuleBasedValueSpecification RamBlockInitValueAsApplicationRuleBasedValueSpecification
    {
      get => RamBlockInitValue as IApplicationRuleBasedValueSpecification;
      set => RamBlockInitValue = value;
    }
    public IApplicationValueSpecification RamBlockInitValueAsApplicationValueSpecification
    {
      get => RamBlockInitValue as IApplicationValueSpecification;
      set => RamBlockInitValue = value;
    }
    public IArrayValueSpecification RamBlockInitValueAsArrayValueSpecification
    {
      get => RamBlockInitValue as IArrayValueSpecification;
      set => RamBlockInitValue = value;
    }
    public ICompositeRuleBasedValueSpecification RamBlockInitValueAsCompositeRuleBasedValueSpecification
    {
      get => RamBlockInitValue as ICompositeRuleBasedValueSpecification;
      set => RamBlockInitValue = value;
    }
    public IConstantReference RamBlockInitValueAsConstantReference
    {
      get => RamBlockInitValue as IConstantReference;
      set => RamBlockInitValue = value;
    }
    public INotAvailableValueSpecification RamBlockInitValueAsNotAvailableValueSpecification
    {
      get => RamBlockInitValue as INotAvailableValueSpecification;
      set => RamBlockInitValue = value;
    }
    public INumericalRuleBasedValueSpecification RamBlockInitValueAsNumericalRuleBasedValueSpecification
    {
      get => RamBlockInitValue as INumericalRuleBasedValueSpecification;
      set => RamBlockInitValue = value;
    }
    public INumericalValueSpecification RamBlockInitValueAsNumericalValueSpecification
    {
      get => RamBlockInitValue as INumericalValueSpecification;
      set => RamBlockInitValue = value;
    }
    public IRecordValueSpecification RamBlockInitValueAsRecordValueSpecification
    {
      get => RamBlockInitValue as IRecordValueSpecification;
      set => RamBlockInitValue = value;
    }
    public IReferenceValueSpecification RamBlockInitValueAsReferenceValueSpecification
    {
      get => RamBlockInitValue as IReferenceValueSpecification;
      set => RamBlockInitValue = value;
    }
    public ITextValueSpecification RamBlockInitValueAsTextValueSpecification
    {
      get => RamBlockInitValue as ITextValueSpecification;
      set => RamBlockInitValue = value;
    }
    
    /// <summary>
    /// ROM counterpart of the RAM slot, with the same null and parent-link rules. It is written,
    /// read, visited and searched after the RAM value.
    /// </summary>
    private INvProvideComSpec_RomBlockInitValue _romBlockInitValue;
    public INvProvideComSpec_RomBlockInitValue RomBlockInitValue
    {
      get => _romBlockInitValue;
      set
      {
        _romBlockInitValue = value;
        if (value != null)
        {
          // As on the RAM side, the parent is assigned only when a value is present.
          value.ParentElement = this;
        }
      }
    }
    
    /// <summary>
    /// The ROM views mirror the RAM views. They share one slot, a getter returns null when the
    /// stored object is of another kind, and a setter replaces the value through RomBlockInitValue
    /// so that the parent link is set.
    /// </summary>
    public IApplicationAssocMapValueSpecification RomBlockInitValueAsApplicationAssocMapValueSpecification
    {
      get => RomBlockInitValue as IApplicationAssocMapValueSpecification;
      set => RomBlockInitValue = value;
    }
    public IApplicationRuleBasedValueSpecification RomBlockInitValueAsApplicationRuleBasedValueSpecification
    {
      get => RomBlockInitValue as IApplicationRuleBasedValueSpecification;
      set => RomBlockInitValue = value;
    }
    public IApplicationValueSpecification RomBlockInitValueAsApplicationValueSpecification
    {
      get => RomBlockInitValue as IApplicationValueSpecification;
      set => RomBlockInitValue = value;
    }
    public IArrayValueSpecification RomBlockInitValueAsArrayValueSpecification
    {
      get => RomBlockInitValue as IArrayValueSpecification;
      set => RomBlockInitValue = value;
    }
    public ICompositeRuleBasedValueSpecification RomBlockInitValueAsCompositeRuleBasedValueSpecification
    {
      get => RomBlockInitValue as ICompositeRuleBasedValueSpecification;
      set => RomBlockInitValue = value;
    }
    public IConstantReference RomBlockInitValueAsConstantReference
    {
      get => RomBlockInitValue as IConstantReference;
      set => RomBlockInitValue = value;
    }
    public INotAvailableValueSpecification RomBlockInitValueAsNotAvailableValueSpecification
    {
      get => RomBlockInitValue as INotAvailableValueSpecification;
      set => RomBlockInitValue = value;
    }
    public INumericalRuleBasedValueSpecification RomBlockInitValueAsNumericalRuleBasedValueSpecification
    {
      get => RomBlockInitValue as INumericalRuleBasedValueSpecification;
      set => RomBlockInitValue = value;
    }
    public INumericalValueSpecification RomBlockInitValueAsNumericalValueSpecification
    {
      get => RomBlockInitValue as INumericalValueSpecification;
      set => RomBlockInitValue = value;
    }
    public IRecordValueSpecification RomBlockInitValueAsRecordValueSpecification
    {
      get => RomBlockInitValue as IRecordValueSpecification;
      set => RomBlockInitValue = value;
    }
    public IReferenceValueSpecification RomBlockInitValueAsReferenceValueSpecification
    {
      get => RomBlockInitValue as IReferenceValueSpecification;
      set => RomBlockInitValue = value;
    }
    public ITextValueSpecification RomBlockInitValueAsTextValueSpecification
    {
      get => RomBlockInitValue as ITextValueSpecification;
      set => RomBlockInitValue = value;
    }

    /// <summary>
    /// Cached reference object. This class creates it on first access and never clears it, not even
    /// in DeleteChild.
    /// </summary>
    private IVariableDataPrototypeObjectRef _variableRef;
    public IVariableDataPrototypeObjectRef VariableRef
    {
      get
      {
        // Lazy creation means that any read of VariableRef creates the reference, including reads
        // from CompareTo, the visitor, GetPropertyValue and XML handling. The property has no
        // setter, so callers work on the returned object rather than replacing it.
        if (_variableRef == null)
        {
          _variableRef = new VariableDataPrototypeObjectRef(this);
        }
        return _variableRef;
      }
    }

    /// <summary>
    /// Looks up a child by short name in the RAM value first and then in the ROM value, and returns
    /// the first non-null hit or null. If both contain the same short name, the RAM match wins.
    /// Neither the base indexer nor VariableRef is consulted.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        if (RamBlockInitValue != null)
        {
          IAutosarReferrableObject autosarReferrable = RamBlockInitValue[shortName];
          if (autosarReferrable != null)
          {
            return autosarReferrable;
          }
        }
        if (RomBlockInitValue != null)
        {
          // The ROM value is searched only when the RAM value is absent or has no match.
          IAutosarReferrableObject autosarReferrable = RomBlockInitValue[shortName];
          if (autosarReferrable != null)
          {
            return autosarReferrable;
          }
        }
        return null;
      }
    }

    /// <summary>
    /// Each Create method asks the shared factory for a fresh value of one kind and installs it
    /// through the RamBlockInitValue setter. The new object is therefore already parented to this
    /// spec when it is returned, and any earlier RAM value is replaced, not merged.
    /// </summary>
    public IApplicationAssocMapValueSpecification CreateRamBlockInitValueAsApplicationAssocMapValueSpecification()
    {
      // Nothing in this class records the factory's return value other than the slot, so the
      // caller fills the returned object in place.
      IApplicationAssocMapValueSpecification value = V4xxMain.Factory.CreateApplicationAssocMapValueSpecification();
      RamBlockInitValue = value;
      return value;
    }
    public IApplicationRuleBasedValueSpecification CreateRamBlockInitValueAsApplicationRuleBasedValueSpecification()
    {
      IApplicationRuleBasedValueSpecification value = V4xxMain.Factory.CreateApplicationRuleBasedValueSpecification();
      RamBlockInitValue = value;
      return value;
    }
    public IApplicationValueSpecification CreateRamBlockInitValueAsApplicationValueSpecification()
    {
      IApplicationValueSpecification value = V4xxMain.Factory.CreateApplicationValueSpecification();
      RamBlockInitValue = value;
      return value;
    }
    public IArrayValueSpecification CreateRamBlockInitValueAsArrayValueSpecification()
    {
      IArrayValueSpecification value = V4xxMain.Factory.CreateArrayValueSpecification();
      RamBlockInitValue = value;
      return value;
    }
    public ICompositeRuleBasedValueSpecification CreateRamBlockInitValueAsCompositeRuleBasedValueSpecification()
    {
      ICompositeRuleBasedValueSpecification value = V4xxMain.Factory.CreateCompositeRuleBasedValueSpecification();
      RamBlockInitValue = value;
      return value;
    }
    public IConstantReference CreateRamBlockInitValueAsConstantReference()
    {
      IConstantReference value = V4xxMain.Factory.CreateConstantReference();
      RamBlockInitValue = value;
      return value;
    }
    public INotAvailableValueSpecification CreateRamBlockInitValueAsNotAvailableValueSpecification()
    {
      INotAvailableValueSpecification value = V4xxMain.Factory.CreateNotAvailableValueSpecification();
      RamBlockInitValue = value;
      return value;
    }
    public INumericalRuleBasedValueSpecification CreateRamBlockInitValueAsNumericalRuleBasedValueSpecification()
    {
      INumericalRuleBasedValueSpecification value = V4xxMain.Factory.CreateNumericalRuleBasedValueSpecification();
      RamBlockInitValue = value;
      return value;
    }
    public INumericalValueSpecification CreateRamBlockInitValueAsNumericalValueSpecification()
    {
      INumericalValueSpecification value = V4xxMain.Factory.CreateNumericalValueSpecification();
      RamBlockInitValue = value;
      return value;
    }
    public IRecordValueSpecification CreateRamBlockInitValueAsRecordValueSpecification()
    {
      IRecordValueSpecification value = V4xxMain.Factory.CreateRecordValueSpecification();
      RamBlockInitValue = value;
      return value;
    }
    public IReferenceValueSpecification CreateRamBlockInitValueAsReferenceValueSpecification()
    {
      IReferenceValueSpecification value = V4xxMain.Factory.CreateReferenceValueSpecification();
      RamBlockInitValue = value;
      return value;
    }
    public ITextValueSpecification CreateRamBlockInitValueAsTextValueSpecification()
    {
      ITextValueSpecification value = V4xxMain.Factory.CreateTextValueSpecification();
      RamBlockInitValue = value;
      return value;
    }
    
    /// <summary>
    /// The ROM Create methods follow the same pattern: a factory instance is assigned through
    /// RomBlockInitValue and returned to the caller to be filled. The XML reader uses these methods
    /// to build each child before parsing into it.
    /// </summary>
    public IApplicationAssocMapValueSpecification CreateRomBlockInitValueAsApplicationAssocMapValueSpecification()
    {
      IApplicationAssocMapValueSpecification value = V4xxMain.Factory.CreateApplicationAssocMapValueSpecification();
      RomBlockInitValue = value;
      return value;
    }
    public IApplicationRuleBasedValueSpecification CreateRomBlockInitValueAsApplicationRuleBasedValueSpecification()
    {
      IApplicationRuleBasedValueSpecification value = V4xxMain.Factory.CreateApplicationRuleBasedValueSpecification();
      RomBlockInitValue = value;
      return value;
    }
    public IApplicationValueSpecification CreateRomBlockInitValueAsApplicationValueSpecification()
    {
      IApplicationValueSpecification value = V4xxMain.Factory.CreateApplicationValueSpecification();
      RomBlockInitValue = value;
      return value;
    }
    public IArrayValueSpecification CreateRomBlockInitValueAsArrayValueSpecification()
    {
      IArrayValueSpecification value = V4xxMain.Factory.CreateArrayValueSpecification();
      RomBlockInitValue = value;
      return value;
    }
    public ICompositeRuleBasedValueSpecification CreateRomBlockInitValueAsCompositeRuleBasedValueSpecification()
    {
      ICompositeRuleBasedValueSpecification value = V4xxMain.Factory.CreateCompositeRuleBasedValueSpecification();
      RomBlockInitValue = value;
      return value;
    }
    public IConstantReference CreateRomBlockInitValueAsConstantReference()
    {
      IConstantReference value = V4xxMain.Factory.CreateConstantReference();
      RomBlockInitValue = value;
      return value;
    }
    public INotAvailableValueSpecification CreateRomBlockInitValueAsNotAvailableValueSpecification()
    {
      INotAvailableValueSpecification value = V4xxMain.Factory.CreateNotAvailableValueSpecification();
      RomBlockInitValue = value;
      return value;
    }
    public INumericalRuleBasedValueSpecification CreateRomBlockInitValueAsNumericalRuleBasedValueSpecification()
    {
      INumericalRuleBasedValueSpecification value = V4xxMain.Factory.CreateNumericalRuleBasedValueSpecification();
      RomBlockInitValue = value;
      return value;
    }
    public INumericalValueSpecification CreateRomBlockInitValueAsNumericalValueSpecification()
    {
      INumericalValueSpecification value = V4xxMain.Factory.CreateNumericalValueSpecification();
      RomBlockInitValue = value;
      return value;
    }
    public IRecordValueSpecification CreateRomBlockInitValueAsRecordValueSpecification()
    {
      IRecordValueSpecification value = V4xxMain.Factory.CreateRecordValueSpecification();
      RomBlockInitValue = value;
      return value;
    }
    public IReferenceValueSpecification CreateRomBlockInitValueAsReferenceValueSpecification()
    {
      IReferenceValueSpecification value = V4xxMain.Factory.CreateReferenceValueSpecification();
      RomBlockInitValue = value;
      return value;
    }
    public ITextValueSpecification CreateRomBlockInitValueAsTextValueSpecification()
    {
      ITextValueSpecification value = V4xxMain.Factory.CreateTextValueSpecification();
      RomBlockInitValue = value;
      return value;
    }
    #endregion
    #region AcceptVisitor

    /// <summary>
    /// Visits this node, then its children one level deeper, as long as the visitor's depth limit
    /// allows.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted node is skipped together with its whole subtree; the visitor never sees it and
      // CurrentLevel is left unchanged.
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
      // Children are checked against the level after it has been incremented. With MaxLevel 0 and
      // CurrentLevel 0 on entry, this node is visited, the level becomes 1, the test 1 <= 0 fails,
      // and no child is visited. With MaxLevel 1, all three children are visited at level 1.
      visitor.CurrentLevel += 1;
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // An unset RAM slot is skipped quietly, so the visitor only sees children that exist.
        if (RamBlockInitValue != null)
        {
          // The role string names the property, which lets the visitor tell the RAM and ROM values
          // apart even when both are the same kind.
          RamBlockInitValue.AcceptVisitor(visitor, "RamBlockInitValue");
        }
      }
      // The level is re-tested before each child; a child that balances its own increment and
      // decrement leaves it unchanged.
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (RomBlockInitValue != null)
        {
          RomBlockInitValue.AcceptVisitor(visitor, "RomBlockInitValue");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // The getter never returns null, so this check always passes and the reference is visited
        // whenever the depth allows, being created first if necessary.
        if (VariableRef != null)
        {
          VariableRef.AcceptVisitor(visitor, "VariableRef");
        }
      }
      // Restoring the level keeps the counter balanced for the caller's next sibling; without this
      // line, every later node in the walk would appear one level deeper.
      visitor.CurrentLevel -= 1;
    }

    #endregion
    #region TypeDescriptor

    /// <summary>
    /// Shared by all instances and built once, on the first access of TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The descriptor is keyed to this concrete class, so derived classes get this one unless
          // they supply their own.
          _typeDescriptor = new TypeDescriptor(typeof(NvProvideComSpec));
          _typeDescriptor.XsdName = "NV-PROVIDE-COM-SPEC";
          _typeDescriptor.QualifiedName = "NvProvideComSpec";
          _typeDescriptor.Description = "Communication attributes of PPortPrototypes with respect to Nv data communication on the provided side.";
          // Chaining to AutosarObject's descriptor mirrors the class's base type; the three
          // realized interfaces list the contracts this class fulfils.
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(INvProvideComSpecHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPPortComSpecHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // Property descriptors are borrowed by name from the interface helper's descriptor
          // rather than built here. These three keys must therefore stay in step with that helper
          // and with the strings matched in GetPropertyValue and SetPropertyValue.
          _typeDescriptor.PropertyDescriptors.Add(INvProvideComSpecHelper.TypeDescriptor.PropertyDescriptors["RamBlockInitValue"]);
          _typeDescriptor.PropertyDescriptors.Add(INvProvideComSpecHelper.TypeDescriptor.PropertyDescriptors["RomBlockInitValue"]);
          _typeDescriptor.PropertyDescriptors.Add(INvProvideComSpecHelper.TypeDescriptor.PropertyDescriptors["VariableRef"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      // Returns the shared static descriptor, so every instance yields the same object.
      return NvProvideComSpec.TypeDescriptor;
    }

    #endregion
    #region GetPropertyValue and SetPropertyValue

    /// <summary>
    /// Reflective read by property name. The base class gets the first chance, then the three local
    /// names are matched with ordinal, case-sensitive string equality. The found flag tells the
    /// caller whether the name was recognised, because a recognised property can still return null,
    /// for example RamBlockInitValue when it is unset.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // A base property with the same name as a local one would shadow the local one, because this
      // early return happens first.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }
      if (propertyName == "RamBlockInitValue")
      {
        found = true;
        return RamBlockInitValue;
      }
      if (propertyName == "RomBlockInitValue")
      {
        found = true;
        return RomBlockInitValue;
      }
      if (propertyName == "VariableRef")
      {
        found = true;
        // Reading VariableRef this way creates the reference if it does not exist yet.
        return VariableRef;
      }
      // An unknown name reports found = false together with null, which the caller must
      // distinguish from a known but empty property.
      found = false;
      return null;
    }

    /// <summary>
    /// Reflective write. The base class handles its own names first; true means the name was
    /// handled either there or here.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if (propertyName == "RamBlockInitValue")
      {
        // The as-cast turns a value of the wrong type into null, so such a call empties the slot
        // and still returns true; passing null empties it as well.
        RamBlockInitValue = value as INvProvideComSpec_RamBlockInitValue;
        return true;
      }
      if (propertyName == "RomBlockInitValue")
      {
        // The same cast rule applies to the ROM slot; a RAM-only value passed here becomes null.
        RomBlockInitValue = value as INvProvideComSpec_RomBlockInitValue;
        return true;
      }
      if (propertyName == "VariableRef")
      {
        // VariableRef has no setter, so writing it by name raises an exception instead of
        // returning false.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'NvProvideComSpec.VariableRef' is readonly.");
      }
      // false signals an unknown property name.
      return false;
    }

    #endregion
    #region DeleteChild

    /// <summary>
    /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // Before the target is unlinked, its own subtree is cleared by calling its DeleteChild with
      // null, and it is flagged as deleted, so the visitor skips it from then on.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // With a null argument, both slots are cleared and the method returns after the ROM branch.
      // In that case the RAM and ROM objects are neither recursed into nor flagged, and
      // VariableRef is kept.
      if (objectToBeDeleted == null || RamBlockInitValue == objectToBeDeleted)
      {
        RamBlockInitValue = null;
        // A matched RAM child ends the call here, so the ROM slot is not touched.
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || RomBlockInitValue == objectToBeDeleted)
      {
        RomBlockInitValue = null;
        return;
      }
      // Reached only for a non-null object that neither slot holds; by this point that object has
      // already been emptied and flagged as deleted by the first step.
      throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    #endregion
    #region XML reading and writing

    /// <summary>
    /// Writes this spec's child elements after the base class's, in the order RAM-BLOCK-INIT-VALUE,
    /// ROM-BLOCK-INIT-VALUE, VARIABLE-REF, which is the order ReadElementsFromXml expects.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      // Write node 'RamBlockInitValue' as element.
      if (RamBlockInitValue != null)
      {
        // The RAM value is wrapped twice: an outer RAM-BLOCK-INIT-VALUE element, then an inner
        // element that names the concrete class, inside which the value writes its own content.
        // For example, a NumericalValueSpecification produces RAM-BLOCK-INIT-VALUE, then
        // NUMERICAL-VALUE-SPECIFICATION, then its content.
        xmlWriter.WriteStartElement("RAM-BLOCK-INIT-VALUE", XmlFormatHelpers.ArNamespaceUrl);
        // These tests use the concrete classes, not the interfaces, so a value of any other class
        // that implements the RAM interface produces an empty wrapper.
        if (RamBlockInitValue is ApplicationAssocMapValueSpecification)
        {
          xmlWriter.WriteStartElement("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)RamBlockInitValue).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (RamBlockInitValue is ApplicationRuleBasedValueSpecification)
        {
          xmlWriter.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)RamBlockInitValue).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (RamBlockInitValue is ApplicationValueSpecification)
        {
          xmlWriter.WriteStartElement("APPLICATION-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)RamBlockInitValue).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (RamBlockInitValue is ArrayValueSpecification)
        {
          xmlWriter.WriteStartElement("ARRAY-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)RamBlockInitValue).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (RamBlockInitValue is CompositeRuleBasedValueSpecification)
        {
          xmlWriter.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)RamBlockInitValue).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (RamBlockInitValue is ConstantReference)
        {
          xmlWriter.WriteStartElement("CONSTANT-REFERENCE", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)RamBlockInitValue).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (RamBlockInitValue is NotAvailableValueSpecification)
        {
          xmlWriter.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)RamBlockInitValue).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (RamBlockInitValue is NumericalRuleBasedValueSpecification)
        {
          xmlWriter.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)RamBlockInitValue).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (RamBlockInitValue is NumericalValueSpecification)
        {
          xmlWriter.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)RamBlockInitValue).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (RamBlockInitValue is RecordValueSpecification)
        {
          xmlWriter.WriteStartElement("RECORD-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)RamBlockInitValue).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (RamBlockInitValue is ReferenceValueSpecification)
        {
          xmlWriter.WriteStartElement("REFERENCE-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)RamBlockInitValue).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (RamBlockInitValue is TextValueSpecification)
        {
          xmlWriter.WriteStartElement("TEXT-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)RamBlockInitValue).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        // Closes the outer wrapper that was opened before the type tests.
        xmlWriter.WriteEndElement();
      }
      // Write node 'RomBlockInitValue' as element.
      if (RomBlockInitValue != null)
      {
        // The ROM value gets the same double wrapping, with ROM-BLOCK-INIT-VALUE as the outer tag.
        xmlWriter.WriteStartElement("ROM-BLOCK-INIT-VALUE", XmlFormatHelpers.ArNamespaceUrl);
        // The inner tag names and their order match the RAM branch, so both slots serialise a
        // given kind identically.
        if (RomBlockInitValue is ApplicationAssocMapValueSpecification)
        {
          xmlWriter.WriteStartElement("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)RomBlockInitValue).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (RomBlockInitValue is ApplicationRuleBasedValueSpecification)
        {
          xmlWriter.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)RomBlockInitValue).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (RomBlockInitValue is ApplicationValueSpecification)
        {
          xmlWriter.WriteStartElement("APPLICATION-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)RomBlockInitValue).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (RomBlockInitValue is ArrayValueSpecification)
        {
          xmlWriter.WriteStartElement("ARRAY-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)RomBlockInitValue).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (RomBlockInitValue is CompositeRuleBasedValueSpecification)
        {
          xmlWriter.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)RomBlockInitValue).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (RomBlockInitValue is ConstantReference)
        {
          xmlWriter.WriteStartElement("CONSTANT-REFERENCE", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)RomBlockInitValue).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (RomBlockInitValue is NotAvailableValueSpecification)
        {
          xmlWriter.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)RomBlockInitValue).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (RomBlockInitValue is NumericalRuleBasedValueSpecification)
        {
          xmlWriter.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)RomBlockInitValue).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (RomBlockInitValue is NumericalValueSpecification)
        {
          xmlWriter.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)RomBlockInitValue).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (RomBlockInitValue is RecordValueSpecification)
        {
          xmlWriter.WriteStartElement("RECORD-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)RomBlockInitValue).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (RomBlockInitValue is ReferenceValueSpecification)
        {
          xmlWriter.WriteStartElement("REFERENCE-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)RomBlockInitValue).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (RomBlockInitValue is TextValueSpecification)
        {
          xmlWriter.WriteStartElement("TEXT-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)RomBlockInitValue).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        // Closes the ROM wrapper.
        xmlWriter.WriteEndElement();
      }
      // Write node VariableRef as element.
      if (VariableRef != null && !string.IsNullOrEmpty(VariableRef.TargetPath))
      {
        // A reference is written only when it has a non-empty TargetPath, so a reference that was
        // created lazily but never set leaves no element behind.
        xmlWriter.WriteStartElement("VARIABLE-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)VariableRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads this spec's child elements after the base class has consumed its own, with the reader
    /// expected on the next child element. Each block is optional and is matched by local name in
    /// the fixed order RAM, ROM, VARIABLE-REF. An element that arrives out of that order is not
    /// picked up by this method.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // Read node 'RamBlockInitValue' as element.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RAM-BLOCK-INIT-VALUE")
      {
        // An empty RAM-BLOCK-INIT-VALUE element sets nothing and is only stepped over by the final
        // Read.
        if (!xmlReader.IsEmptyElement)
        {
          // Steps from the wrapper's start tag to its first child so that the type tests can see
          // the inner element.
          xmlReader.Read();
          // Matching on LocalName ignores any namespace prefix on the inner tag.
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION")
          {
            // The Create call already installs and parents the new object, so this assignment
            // stores the same object again. ReadFromXml then fills it from the inner element, and
            // Read moves on so that the next test sees the following node.
            RamBlockInitValue = CreateRamBlockInitValueAsApplicationAssocMapValueSpecification();
            ((IXmlFormat)RamBlockInitValue).ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          // The type tests are independent ifs, each checking the reader's current node. After one
          // inner element has been consumed, the next test normally sees the closing wrapper tag,
          // so none of the remaining tests match.
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-RULE-BASED-VALUE-SPECIFICATION")
          {
            RamBlockInitValue = CreateRamBlockInitValueAsApplicationRuleBasedValueSpecification();
            ((IXmlFormat)RamBlockInitValue).ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-VALUE-SPECIFICATION")
          {
            RamBlockInitValue = CreateRamBlockInitValueAsApplicationValueSpecification();
            ((IXmlFormat)RamBlockInitValue).ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARRAY-VALUE-SPECIFICATION")
          {
            RamBlockInitValue = CreateRamBlockInitValueAsArrayValueSpecification();
            ((IXmlFormat)RamBlockInitValue).ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION")
          {
            RamBlockInitValue = CreateRamBlockInitValueAsCompositeRuleBasedValueSpecification();
            ((IXmlFormat)RamBlockInitValue).ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSTANT-REFERENCE")
          {
            RamBlockInitValue = CreateRamBlockInitValueAsConstantReference();
            ((IXmlFormat)RamBlockInitValue).ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NOT-AVAILABLE-VALUE-SPECIFICATION")
          {
            RamBlockInitValue = CreateRamBlockInitValueAsNotAvailableValueSpecification();
            ((IXmlFormat)RamBlockInitValue).ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION")
          {
            RamBlockInitValue = CreateRamBlockInitValueAsNumericalRuleBasedValueSpecification();
            ((IXmlFormat)RamBlockInitValue).ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-VALUE-SPECIFICATION")
          {
            RamBlockInitValue = CreateRamBlockInitValueAsNumericalValueSpecification();
            ((IXmlFormat)RamBlockInitValue).ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECORD-VALUE-SPECIFICATION")
          {
            RamBlockInitValue = CreateRamBlockInitValueAsRecordValueSpecification();
            ((IXmlFormat)RamBlockInitValue).ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REFERENCE-VALUE-SPECIFICATION")
          {
            RamBlockInitValue = CreateRamBlockInitValueAsReferenceValueSpecification();
            ((IXmlFormat)RamBlockInitValue).ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TEXT-VALUE-SPECIFICATION")
          {
            RamBlockInitValue = CreateRamBlockInitValueAsTextValueSpecification();
            ((IXmlFormat)RamBlockInitValue).ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          // Anything other than the closing RAM-BLOCK-INIT-VALUE tag at this point, such as an
          // unrecognised inner element, is passed to the shared unexpected-node handler.
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "RAM-BLOCK-INIT-VALUE")
          {
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RAM-BLOCK-INIT-VALUE");
          }
        }
        // Moves past the closing tag, or past the empty element, so that the ROM test sees the
        // next sibling.
        xmlReader.Read();
      }
      // Read node 'RomBlockInitValue' as element.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ROM-BLOCK-INIT-VALUE")
      {
        // ROM parsing repeats the RAM steps with the ROM wrapper tag and the ROM Create methods.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // As on the RAM side, the Create method both builds the child and stores it in the slot
          // before the child parses itself.
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION")
          {
            RomBlockInitValue = CreateRomBlockInitValueAsApplicationAssocMapValueSpecification();
            ((IXmlFormat)RomBlockInitValue).ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-RULE-BASED-VALUE-SPECIFICATION")
          {
            RomBlockInitValue = CreateRomBlockInitValueAsApplicationRuleBasedValueSpecification();
            ((IXmlFormat)RomBlockInitValue).ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-VALUE-SPECIFICATION")
          {
            RomBlockInitValue = CreateRomBlockInitValueAsApplicationValueSpecification();
            ((IXmlFormat)RomBlockInitValue).ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARRAY-VALUE-SPECIFICATION")
          {
            RomBlockInitValue = CreateRomBlockInitValueAsArrayValueSpecification();
            ((IXmlFormat)RomBlockInitValue).ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION")
          {
            RomBlockInitValue = CreateRomBlockInitValueAsCompositeRuleBasedValueSpecification();
            ((IXmlFormat)RomBlockInitValue).ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSTANT-REFERENCE")
          {
            RomBlockInitValue = CreateRomBlockInitValueAsConstantReference();
            ((IXmlFormat)RomBlockInitValue).ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NOT-AVAILABLE-VALUE-SPECIFICATION")
          {
            RomBlockInitValue = CreateRomBlockInitValueAsNotAvailableValueSpecification();
            ((IXmlFormat)RomBlockInitValue).ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION")
          {
            RomBlockInitValue = CreateRomBlockInitValueAsNumericalRuleBasedValueSpecification();
            ((IXmlFormat)RomBlockInitValue).ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-VALUE-SPECIFICATION")
          {
            RomBlockInitValue = CreateRomBlockInitValueAsNumericalValueSpecification();
            ((IXmlFormat)RomBlockInitValue).ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECORD-VALUE-SPECIFICATION")
          {
            RomBlockInitValue = CreateRomBlockInitValueAsRecordValueSpecification();
            ((IXmlFormat)RomBlockInitValue).ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REFERENCE-VALUE-SPECIFICATION")
          {
            RomBlockInitValue = CreateRomBlockInitValueAsReferenceValueSpecification();
            ((IXmlFormat)RomBlockInitValue).ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TEXT-VALUE-SPECIFICATION")
          {
            RomBlockInitValue = CreateRomBlockInitValueAsTextValueSpecification();
            ((IXmlFormat)RomBlockInitValue).ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ROM-BLOCK-INIT-VALUE")
          {
            // Content that does not end at the ROM wrapper's closing tag is handed to the same
            // unexpected-node handler.
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ROM-BLOCK-INIT-VALUE");
          }
        }
        // Steps past the ROM wrapper so that the VARIABLE-REF test sees the next sibling.
        xmlReader.Read();
      }
      // Read node VariableRef as element.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIABLE-REF")
      {
        ((IXmlFormat)VariableRef).ReadFromXml(xmlReader);
        // The VariableRef getter in the line above created the reference on demand before it
        // parsed itself; this Read steps past the element so that the caller continues with the
        // next sibling.
        xmlReader.Read();
      }
    }

    #endregion
  }
}
