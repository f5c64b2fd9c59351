/*
 * Holds a reference to an ECUC definition element, together with a Dest kind tag and an optional
 * BlueprintValue string. Setting Target stores the object in the inherited TargetAsReferrable and
 * derives Dest from its runtime interface. Reading Target returns that object only when Dest is
 * one of the listed kinds, and the typed TargetAs properties narrow it further by casting. Dest
 * and BlueprintValue are exposed by name through GetPropertyValue, SetPropertyValue and the
 * TypeDescriptor. They travel to and from XML as the DEST and BLUEPRINT-VALUE attributes, with
 * underscores in enum names written as hyphens.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class EcucDefinitionElementObjectRef : AutosarObjectRef, IRef, IBlueprintFormula_MixedContentItem, IEcucDefinitionElementObjectRef
  {
    /// <summary>
    /// Kind tag of the target. The Target setter keeps it in step with the stored object, but it
    /// can also be changed on its own through Dest, SetPropertyValue or XML reading, without
    /// touching the stored target.
    /// </summary>
    private EcucDefinitionElementSubtypesEnum _dest;
    private string _blueprintValue;
    private static ITypeDescriptor _typeDescriptor;

    #region Constructors/Destructor/Factory

    public EcucDefinitionElementObjectRef()
    {
    }

    public EcucDefinitionElementObjectRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion // Constructors/Destructor/Factory

    public EcucDefinitionElementSubtypesEnum Dest
    {
      get { return _dest; }
      set { _dest = value; }
    }

    public string BlueprintValue
    {
      get { return _blueprintValue; }
      set { _blueprintValue = value; }
    }

    /// <summary>
    /// The getter gates on Dest rather than on the stored object. For any Dest value in the list,
    /// the stored referrable is cast with as to IEcucDefinitionElement, giving null if it does not
    /// implement that interface. Any other Dest value yields null even when an object is stored.
    /// </summary>
    public IEcucDefinitionElement Target
    {
      get
      {
        switch (Dest)
        {
          case EcucDefinitionElementSubtypesEnum.ECUC_ADD_INFO_PARAM_DEF:
          case EcucDefinitionElementSubtypesEnum.ECUC_BOOLEAN_PARAM_DEF:
          case EcucDefinitionElementSubtypesEnum.ECUC_CHOICE_CONTAINER_DEF:
          case EcucDefinitionElementSubtypesEnum.ECUC_CHOICE_REFERENCE_DEF:
          case EcucDefinitionElementSubtypesEnum.ECUC_ENUMERATION_PARAM_DEF:
          case EcucDefinitionElementSubtypesEnum.ECUC_FLOAT_PARAM_DEF:
          case EcucDefinitionElementSubtypesEnum.ECUC_FOREIGN_REFERENCE_DEF:
          case EcucDefinitionElementSubtypesEnum.ECUC_FUNCTION_NAME_DEF:
          case EcucDefinitionElementSubtypesEnum.ECUC_INSTANCE_REFERENCE_DEF:
          case EcucDefinitionElementSubtypesEnum.ECUC_INTEGER_PARAM_DEF:
          case EcucDefinitionElementSubtypesEnum.ECUC_LINKER_SYMBOL_DEF:
          case EcucDefinitionElementSubtypesEnum.ECUC_MODULE_DEF:
          case EcucDefinitionElementSubtypesEnum.ECUC_MULTILINE_STRING_PARAM_DEF:
          case EcucDefinitionElementSubtypesEnum.ECUC_PARAM_CONF_CONTAINER_DEF:
          case EcucDefinitionElementSubtypesEnum.ECUC_REFERENCE_DEF:
          case EcucDefinitionElementSubtypesEnum.ECUC_STRING_PARAM_DEF:
          case EcucDefinitionElementSubtypesEnum.ECUC_SYMBOLIC_NAME_REFERENCE_DEF:
          case EcucDefinitionElementSubtypesEnum.ECUC_URI_REFERENCE_DEF:
          case EcucDefinitionElementSubtypesEnum.ECUC_ABSTRACT_EXTERNAL_REFERENCE_DEF:
          case EcucDefinitionElementSubtypesEnum.ECUC_ABSTRACT_INTERNAL_REFERENCE_DEF:
          case EcucDefinitionElementSubtypesEnum.ECUC_ABSTRACT_REFERENCE_DEF:
          case EcucDefinitionElementSubtypesEnum.ECUC_ABSTRACT_STRING_PARAM_DEF:
          case EcucDefinitionElementSubtypesEnum.ECUC_CONTAINER_DEF:
          case EcucDefinitionElementSubtypesEnum.ECUC_PARAMETER_DEF:
          case EcucDefinitionElementSubtypesEnum.ECUC_COMMON_ATTRIBUTES:
          case EcucDefinitionElementSubtypesEnum.ECUC_DEFINITION_ELEMENT:
            return TargetAsReferrable as IEcucDefinitionElement;
          default:
            return null;
        }
      }
      // Stores the value first, then takes Dest from the first interface test that matches, so the
      // order of tests matters. For example, a value implementing both IEcucChoiceContainerDef and
      // IEcucContainerDef is tagged ECUC_CHOICE_CONTAINER_DEF. A non-null value matching none of
      // the listed interfaces gets ECUC_DEFINITION_ELEMENT. A null value clears the stored target
      // and leaves Dest as it was.
      set
      {
        // For a non-null value that is not an IAutosarReferrableObject, this cast throws
        // InvalidCastException before Dest is changed.
        TargetAsReferrable = (IAutosarReferrableObject)value;
        if (value is IEcucAddInfoParamDef)
          Dest = EcucDefinitionElementSubtypesEnum.ECUC_ADD_INFO_PARAM_DEF;
        else if (value is IEcucBooleanParamDef)
          Dest = EcucDefinitionElementSubtypesEnum.ECUC_BOOLEAN_PARAM_DEF;
        else if (value is IEcucChoiceContainerDef)
          Dest = EcucDefinitionElementSubtypesEnum.ECUC_CHOICE_CONTAINER_DEF;
        else if (value is IEcucChoiceReferenceDef)
          Dest = EcucDefinitionElementSubtypesEnum.ECUC_CHOICE_REFERENCE_DEF;
        else if (value is IEcucEnumerationParamDef)
          Dest = EcucDefinitionElementSubtypesEnum.ECUC_ENUMERATION_PARAM_DEF;
        else if (value is IEcucFloatParamDef)
          Dest = EcucDefinitionElementSubtypesEnum.ECUC_FLOAT_PARAM_DEF;
        else if (value is IEcucForeignReferenceDef)
          Dest = EcucDefinitionElementSubtypesEnum.ECUC_FOREIGN_REFERENCE_DEF;
        else if (value is IEcucFunctionNameDef)
          Dest = EcucDefinitionElementSubtypesEnum.ECUC_FUNCTION_NAME_DEF;
        else if (value is IEcucInstanceReferenceDef)
          Dest = EcucDefinitionElementSubtypesEnum.ECUC_INSTANCE_REFERENCE_DEF;
        else if (value is IEcucIntegerParamDef)
          Dest = EcucDefinitionElementSubtypesEnum.ECUC_INTEGER_PARAM_DEF;
        else if (value is IEcucLinkerSymbolDef)
          Dest = EcucDefinitionElementSubtypesEnum.ECUC_LINKER_SYMBOL_DEF;
        else if (value is IEcucModuleDef)
          Dest = EcucDefinitionElementSubtypesEnum.ECUC_MODULE_DEF;
        else if (value is IEcucMultilineStringParamDef)
          Dest = EcucDefinitionElementSubtypesEnum.ECUC_MULTILINE_STRING_PARAM_DEF;
        else if (value is IEcucParamConfContainerDef)
          Dest = EcucDefinitionElementSubtypesEnum.ECUC_PARAM_CONF_CONTAINER_DEF;
        else if (value is IEcucReferenceDef)
          Dest = EcucDefinitionElementSubtypesEnum.ECUC_REFERENCE_DEF;
        else if (value is IEcucStringParamDef)
          Dest = EcucDefinitionElementSubtypesEnum.ECUC_STRING_PARAM_DEF;
        else if (value is IEcucSymbolicNameReferenceDef)
          Dest = EcucDefinitionElementSubtypesEnum.ECUC_SYMBOLIC_NAME_REFERENCE_DEF;
        else if (value is IEcucUriReferenceDef)
          Dest = EcucDefinitionElementSubtypesEnum.ECUC_URI_REFERENCE_DEF;
        else if (value is IEcucAbstractExternalReferenceDef)
          Dest = EcucDefinitionElementSubtypesEnum.ECUC_ABSTRACT_EXTERNAL_REFERENCE_DEF;
        else if (value is IEcucAbstractInternalReferenceDef)
          Dest = EcucDefinitionElementSubtypesEnum.ECUC_ABSTRACT_INTERNAL_REFERENCE_DEF;
        else if (value is IEcucAbstractReferenceDef)
          Dest = EcucDefinitionElementSubtypesEnum.ECUC_ABSTRACT_REFERENCE_DEF;
        else if (value is IEcucAbstractStringParamDef)
          Dest = EcucDefinitionElementSubtypesEnum.ECUC_ABSTRACT_STRING_PARAM_DEF;
        else if (value is IEcucContainerDef)
          Dest = EcucDefinitionElementSubtypesEnum.ECUC_CONTAINER_DEF;
        else if (value is IEcucParameterDef)
          Dest = EcucDefinitionElementSubtypesEnum.ECUC_PARAMETER_DEF;
        else if (value is IEcucCommonAttributes)
          Dest = EcucDefinitionElementSubtypesEnum.ECUC_COMMON_ATTRIBUTES;
        else if (value != null)
          Dest = EcucDefinitionElementSubtypesEnum.ECUC_DEFINITION_ELEMENT;
        else
          if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
      }
    }

    /// <summary>
    /// Each typed accessor reads through Target. It therefore returns null when Dest is outside the
    /// Target list or the stored object is of another kind. Setting goes through the Target setter,
    /// so it updates Dest as well.
    /// </summary>
    public IEcucAddInfoParamDef TargetAsEcucAddInfoParamDef
    {
      get { return Target as IEcucAddInfoParamDef; }
      set { Target = value; }
    }

    public IEcucBooleanParamDef TargetAsEcucBooleanParamDef
    {
      get { return Target as IEcucBooleanParamDef; }
      set { Target = value; }
    }

    public IEcucChoiceContainerDef TargetAsEcucChoiceContainerDef
    {
      get { return Target as IEcucChoiceContainerDef; }
      set { Target = value; }
    }

    public IEcucChoiceReferenceDef TargetAsEcucChoiceReferenceDef
    {
      get { return Target as IEcucChoiceReferenceDef; }
      set { Target = value; }
    }

    public IEcucEnumerationParamDef TargetAsEcucEnumerationParamDef
    {
      get { return Target as IEcucEnumerationParamDef; }
      set { Target = value; }
    }

    public IEcucFloatParamDef TargetAsEcucFloatParamDef
    {
      get { return Target as IEcucFloatParamDef; }
      set { Target = value; }
    }

    public IEcucForeignReferenceDef TargetAsEcucForeignReferenceDef
    {
      get { return Target as IEcucForeignReferenceDef; }
      set { Target = value; }
    }

    public IEcucFunctionNameDef TargetAsEcucFunctionNameDef
    {
      get { return Target as IEcucFunctionNameDef; }
      set { Target = value; }
    }

    public IEcucInstanceReferenceDef TargetAsEcucInstanceReferenceDef
    {
      get { return Target as IEcucInstanceReferenceDef; }
      set { Target = value; }
    }

    public IEcucIntegerParamDef TargetAsEcucIntegerParamDef
    {
      get { return Target as IEcucIntegerParamDef; }
      set { Target = value; }
    }

    public IEcucLinkerSymbolDef TargetAsEcucLinkerSymbolDef
    {
      get { return Target as IEcucLinkerSymbolDef; }
      set { Target = value; }
    }

    public IEcucModuleDef TargetAsEcucModuleDef
    {
      get { return Target as IEcucModuleDef; }
      set { Target = value; }
    }

    public IEcucMultilineStringParamDef TargetAsEcucMultilineStringParamDef
    {
      get { return Target as IEcucMultilineStringParamDef; }
      set { Target = value; }
    }

    public IEcucParamConfContainerDef TargetAsEcucParamConfContainerDef
    {
      get { return Target as IEcucParamConfContainerDef; }
      set { Target = value; }
    }

    public IEcucReferenceDef TargetAsEcucReferenceDef
    {
      get { return Target as IEcucReferenceDef; }
      set { Target = value; }
    }

    public IEcucStringParamDef TargetAsEcucStringParamDef
    {
      get { return Target as IEcucStringParamDef; }
      set { Target = value; }
    }

    public IEcucSymbolicNameReferenceDef TargetAsEcucSymbolicNameReferenceDef
    {
      get { return Target as IEcucSymbolicNameReferenceDef; }
      set { Target = value; }
    }

    public IEcucUriReferenceDef TargetAsEcucUriReferenceDef
    {
      get { return Target as IEcucUriReferenceDef; }
      set { Target = value; }
    }

    /// <summary>
    /// Deleted objects are skipped. Otherwise the visitor is dispatched on this concrete type, not
    /// on AutosarObjectRef.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit<EcucDefinitionElementObjectRef>(this, role);
    }

    /// <summary>
    /// Built once on first read and then reused. The two property descriptors are taken by name
    /// from the interface helper descriptors, which lets generic property code find Dest and
    /// BlueprintValue on this type and on subclasses that chain to it.
    /// </summary>
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(EcucDefinitionElementObjectRef));
          _typeDescriptor.XsdName = "EcucDefinitionElementObjectRef";
          _typeDescriptor.QualifiedName = "EcucDefinitionElementObjectRef";
          _typeDescriptor.Description = "Object reference class. Valid target types are:     EcucAddInfoParamDef     EcucBooleanParamDef     EcucChoiceContainerDef     EcucChoiceReferenceDef     EcucEnumerationParamDef     EcucFloatParamDef     EcucForeignReferenceDef     EcucFunctionNameDef     EcucInstanceReferenceDef     EcucIntegerParamDef     EcucLinkerSymbolDef     EcucModuleDef     EcucMultilineStringParamDef     EcucParamConfContainerDef     EcucReferenceDef     EcucStringParamDef     EcucSymbolicNameReferenceDef     EcucUriReferenceDef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucDefinitionElementObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionElementObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// The base class is asked first, so a base property with the same name would win. Only names
    /// the base does not know fall through to Dest and BlueprintValue. Any other name comes back as
    /// null with found set to false.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }
      if (propertyName == "Dest")
      {
        found = true;
        return Dest;
      }
      if (propertyName == "BlueprintValue")
      {
        found = true;
        return BlueprintValue;
      }
      found = false;
      return null;
    }

    /// <summary>
    /// Same order as GetPropertyValue: the base gets the first chance. False is returned only for
    /// names that neither the base nor this class handles.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if (propertyName == "Dest")
      {
        // Unboxing requires value to be a boxed EcucDefinitionElementSubtypesEnum. A value of
        // another type throws InvalidCastException, and null throws NullReferenceException.
        // Setting Dest here does not change the stored target.
        Dest = (EcucDefinitionElementSubtypesEnum)value;
        return true;
      }
      if (propertyName == "BlueprintValue")
      {
        // A value that is not a string sets BlueprintValue to null rather than failing.
        BlueprintValue = value as string;
        return true;
      }
      return false;
    }

    #region XML format support

    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      xmlWriter.WriteStartAttribute("DEST");
      // DEST is written even when no target is set. The enum name has its underscores turned into
      // hyphens, so ECUC_MODULE_DEF is written as ECUC-MODULE-DEF.
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      // BLUEPRINT-VALUE is omitted when null, so null and a missing attribute read back the same;
      // an empty string is still written.
      if (BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    /// <summary>
    /// Handles one attribute per call, chosen by the reader's current LocalName. The base class is
    /// given each attribute first. Names other than DEST and BLUEPRINT-VALUE are left unchanged
    /// here.
    /// </summary>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      if (xmlReader.LocalName == "DEST")
      {
        EcucDefinitionElementSubtypesEnum dest;
        // Reverses the write mapping, so ECUC-MODULE-DEF becomes ECUC_MODULE_DEF before parsing.
        // If TryParseEnum reports failure, Dest keeps its current value.
        if (XmlFormatUtilities.TryParseEnum<EcucDefinitionElementSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out dest, this, "Dest"))
        {
          Dest = dest;
        }
        return;
      }
      if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        BlueprintValue = xmlReader.ReadContentAsString();
      }
    }

    #endregion // XML format support
  }
}
