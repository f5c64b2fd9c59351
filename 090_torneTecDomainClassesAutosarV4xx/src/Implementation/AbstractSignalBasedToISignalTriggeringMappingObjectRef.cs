/*
 * Holds a typed reference to one of the signal-based-to-ISignalTriggering mapping elements and
 * keeps the Dest enum in step with the object it points at. Setting Target, or any TargetAs
 * property, stores the object through the base TargetAsReferrable and then derives Dest from the
 * interfaces the object implements. The getters read TargetAsReferrable back and cast it. Dest and
 * BlueprintValue are the state shared by name-based property access, the XML attribute writer and
 * reader, and the static type descriptor. The XML code turns Dest into the DEST attribute text and
 * back by swapping underscores and hyphens.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Xml;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>
  /// Object reference class. Valid target types are: 
  /// 
  /// SignalBasedEventElementToISignalTriggeringMapping 
  /// SignalBasedFieldToISignalTriggeringMapping 
  /// SignalBasedFireAndForgetMethodToISignalTriggeringMapping 
  /// SignalBasedMethodToISignalTriggeringMapping 
  /// SignalBasedTriggerToISignalTriggeringMapping
  /// </summary>
  public class AbstractSignalBasedToISignalTriggeringMappingObjectRef : AutosarObjectRef, IAbstractSignalBasedToISignalTriggeringMappingObjectRef
  {
    /// <summary>
    /// Records which mapping subtype the reference points at; the Target setter keeps it matched to
    /// the target, and the XML reader sets it from the DEST attribute text.
    /// </summary>
    AbstractSignalBasedToISignalTriggeringMappingSubtypesEnum _dest;
    /// <summary>
    /// Optional blueprint path; while it is null, the BLUEPRINT-VALUE attribute is left out when
    /// writing.
    /// </summary>
    string _blueprintValue;
    #region constructors

    /// <summary>
    /// Standard constructor
    /// </summary>
    public AbstractSignalBasedToISignalTriggeringMappingObjectRef()
    {
    }

    /// <summary>
    /// Constructor for inserting new object into given parent
    /// </summary>
    public AbstractSignalBasedToISignalTriggeringMappingObjectRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion

    #region properties

    /// <summary>
    /// Property 'Dest' from XML-attribute property 'DEST'.<br/>
    /// Type: AbstractSignalBasedToISignalTriggeringMappingSubtypesEnum
    /// </summary>
    public AbstractSignalBasedToISignalTriggeringMappingSubtypesEnum Dest
    {
      get { return _dest; }
      set { _dest = value; }
    }

    /// <summary>
    /// Property 'BlueprintValue' from XML-attribute property 'BLUEPRINT-VALUE'.<br/>
    /// Description: 
    /// Points to object in the blueprint package that has the same name as the original object in a non blueprint packages resolved using the blue print rules (see Specification of Blueprints).<br/>
    /// The optional attribute 'a:blueprintValue' is provided in this case. For details see [41].<br/>
    /// Type: string
    /// </summary>
    #region internal documentation
    ///<summary>
    /// [41] AUTOSAR Specification of Blueprints, V1.2.0
    ///</summary>
    #endregion
    public string BlueprintValue
    {
      get { return _blueprintValue; }
      set { _blueprintValue = value; }
    }

    /// <summary>
    /// Property 'Target'. <br/>
    /// Type: IAbstractSignalBasedToISignalTriggeringMapping
    /// </summary>
    public IAbstractSignalBasedToISignalTriggeringMapping Target
    {
      get
      {
        // Every listed subtype yields the same cast of TargetAsReferrable, so the result is the
        // stored target when it implements the mapping interface and null when it does not; a Dest
        // value outside the listed members falls through to null even if a target is stored.
        switch (Dest)
        {
          case AbstractSignalBasedToISignalTriggeringMappingSubtypesEnum.SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPING:
            return TargetAsReferrable as IAbstractSignalBasedToISignalTriggeringMapping;
          case AbstractSignalBasedToISignalTriggeringMappingSubtypesEnum.SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPING:
            return TargetAsReferrable as IAbstractSignalBasedToISignalTriggeringMapping;
          case AbstractSignalBasedToISignalTriggeringMappingSubtypesEnum.SIGNAL_BASED_FIRE_AND_FORGET_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPING:
            return TargetAsReferrable as IAbstractSignalBasedToISignalTriggeringMapping;
          case AbstractSignalBasedToISignalTriggeringMappingSubtypesEnum.SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPING:
            return TargetAsReferrable as IAbstractSignalBasedToISignalTriggeringMapping;
          case AbstractSignalBasedToISignalTriggeringMappingSubtypesEnum.SIGNAL_BASED_TRIGGER_TO_I_SIGNAL_TRIGGERING_MAPPING:
            return TargetAsReferrable as IAbstractSignalBasedToISignalTriggeringMapping;
          case AbstractSignalBasedToISignalTriggeringMappingSubtypesEnum.ABSTRACT_SIGNAL_BASED_TO_I_SIGNAL_TRIGGERING_MAPPING:
            return TargetAsReferrable as IAbstractSignalBasedToISignalTriggeringMapping;
        }
        return null;
      }
      set
      {
        // The target is stored first, so a null value clears it; Dest is derived only afterwards.
        base.TargetAsReferrable = value;
        // The interface checks run in this order and the first match wins, so an object
        // implementing more than one of these interfaces gets the subtype tested first. Example: a
        // field mapping fails the event-element check, matches the field check, and Dest becomes
        // SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPING.
        if (value is ISignalBasedEventElementToISignalTriggeringMapping)
        {
          Dest = AbstractSignalBasedToISignalTriggeringMappingSubtypesEnum.SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPING;
          return;
        }
        if (value is ISignalBasedFieldToISignalTriggeringMapping)
        {
          Dest = AbstractSignalBasedToISignalTriggeringMappingSubtypesEnum.SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPING;
          return;
        }
        if (value is ISignalBasedFireAndForgetMethodToISignalTriggeringMapping)
        {
          Dest = AbstractSignalBasedToISignalTriggeringMappingSubtypesEnum.SIGNAL_BASED_FIRE_AND_FORGET_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPING;
          return;
        }
        if (value is ISignalBasedMethodToISignalTriggeringMapping)
        {
          Dest = AbstractSignalBasedToISignalTriggeringMappingSubtypesEnum.SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPING;
          return;
        }
        if (value is ISignalBasedTriggerToISignalTriggeringMapping)
        {
          Dest = AbstractSignalBasedToISignalTriggeringMappingSubtypesEnum.SIGNAL_BASED_TRIGGER_TO_I_SIGNAL_TRIGGERING_MAPPING;
          return;
        }
        // Any other non-null mapping falls back to the abstract subtype.
        if (value != null)
        {
          Dest = AbstractSignalBasedToISignalTriggeringMappingSubtypesEnum.ABSTRACT_SIGNAL_BASED_TO_I_SIGNAL_TRIGGERING_MAPPING;
          return;
        }
        // A null target returns here, so Dest keeps its previous value while the stored target has
        // been cleared.
        if (value == null)
          return;
        throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
      }
    }

    /// <summary>
    /// Property 'TargetAsSignalBasedEventElementToISignalTriggeringMapping'. <br/>
    /// Type: ISignalBasedEventElementToISignalTriggeringMapping
    /// </summary>
    public ISignalBasedEventElementToISignalTriggeringMapping TargetAsSignalBasedEventElementToISignalTriggeringMapping
    {
      // Each TargetAs getter returns null when the target is of another subtype, and each setter
      // routes through Target so that Dest is updated as well.
      get { return Target as ISignalBasedEventElementToISignalTriggeringMapping; }
      set { Target = value; }
    }
    /// <summary>
    /// Property 'TargetAsSignalBasedFieldToISignalTriggeringMapping'. <br/>
    /// Type: ISignalBasedFieldToISignalTriggeringMapping
    /// </summary>
    public ISignalBasedFieldToISignalTriggeringMapping TargetAsSignalBasedFieldToISignalTriggeringMapping
    {
      get { return Target as ISignalBasedFieldToISignalTriggeringMapping; }
      set { Target = value; }
    }
    /// <summary>
    /// Property 'TargetAsSignalBasedFireAndForgetMethodToISignalTriggeringMapping'. <br/>
    /// Type: ISignalBasedFireAndForgetMethodToISignalTriggeringMapping
    /// </summary>
    public ISignalBasedFireAndForgetMethodToISignalTriggeringMapping TargetAsSignalBasedFireAndForgetMethodToISignalTriggeringMapping
    {
      get { return Target as ISignalBasedFireAndForgetMethodToISignalTriggeringMapping; }
      set { Target = value; }
    }
    /// <summary>
    /// Property 'TargetAsSignalBasedMethodToISignalTriggeringMapping'. <br/>
    /// Type: ISignalBasedMethodToISignalTriggeringMapping
    /// </summary>
    public ISignalBasedMethodToISignalTriggeringMapping TargetAsSignalBasedMethodToISignalTriggeringMapping
    {
      get { return Target as ISignalBasedMethodToISignalTriggeringMapping; }
      set { Target = value; }
    }
    /// <summary>
    /// Property 'TargetAsSignalBasedTriggerToISignalTriggeringMapping'. <br/>
    /// Type: ISignalBasedTriggerToISignalTriggeringMapping
    /// </summary>
    public ISignalBasedTriggerToISignalTriggeringMapping TargetAsSignalBasedTriggerToISignalTriggeringMapping
    {
      get { return Target as ISignalBasedTriggerToISignalTriggeringMapping; }
      set { Target = value; }
    }

    #endregion

    #region overrides
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted references are skipped; a reference visits no children, so only this object
      // reaches the visitor.
      if (IsDeleted) return;
      visitor.Visit<AbstractSignalBasedToISignalTriggeringMappingObjectRef>(this, role);
    }

    #endregion

    #region metadata
    static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Metadata description of this class.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built on first access and cached in the static field, and later calls
        // return the same instance.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(AbstractSignalBasedToISignalTriggeringMappingObjectRef));
          _typeDescriptor.XsdName = @"AbstractSignalBasedToISignalTriggeringMappingObjectRef";
          _typeDescriptor.QualifiedName = @"AbstractSignalBasedToISignalTriggeringMappingObjectRef";
          _typeDescriptor.Description = @"Object reference class. Valid target types are:     SignalBasedEventElementToISignalTriggeringMapping     SignalBasedFieldToISignalTriggeringMapping     SignalBasedFireAndForgetMethodToISignalTriggeringMapping     SignalBasedMethodToISignalTriggeringMapping     SignalBasedTriggerToISignalTriggeringMapping";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = @"valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractSignalBasedToISignalTriggeringMappingObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // Property descriptors are taken by name from the interface helper descriptors rather
          // than created here: Dest comes from this reference's own interface, BlueprintValue from
          // the general reference interface.
          _typeDescriptor.PropertyDescriptors.Add(IAbstractSignalBasedToISignalTriggeringMappingObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    #endregion


    #region property handling

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class is asked first, so a name it handles never reaches the checks below; for
      // names neither knows, found is set false and null is returned.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found) return result;
      if (propertyName == @"Dest")
      {
        found = true;
        return Dest;
      }
      if (propertyName == @"BlueprintValue")
      {
        found = true;
        return BlueprintValue;
      }

      found = false;
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Base names take precedence, as in GetPropertyValue; the return value tells the caller
      // whether the name was handled.
      if (base.SetPropertyValue(propertyName, value))
        return true;
      if (propertyName == @"Dest")
      {
        // This is an unboxing cast, so a value that is not of this enum type throws
        // InvalidCastException and null throws NullReferenceException.
        Dest = (AbstractSignalBasedToISignalTriggeringMappingSubtypesEnum)value;
        return true;
      }
      if (propertyName == @"BlueprintValue")
      {
        // A value that is not a string stores null, which drops the attribute on the next write.
        BlueprintValue = value as string;
        return true;
      }
      return false;
    }
    #endregion

    #region serialization/deserialization

    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      // DEST is written on every call, even when Dest was never set, because an enum is a value
      // type with no null state.
      xmlWriter.WriteStartAttribute(@"DEST");
      // The enum name becomes attribute text by turning underscores into hyphens; for example,
      // SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPING is written as
      // SIGNAL-BASED-METHOD-TO-I-SIGNAL-TRIGGERING-MAPPING.
      xmlWriter.WriteString(Dest.ToString().Replace(@"_", "-"));
      xmlWriter.WriteEndAttribute();
      if (BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute(@"BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      // Handles the attribute the reader is currently on; the base class sees it first, and this
      // method ignores names other than DEST and BLUEPRINT-VALUE.
      base.ReadAttributesFromXml(xmlReader);
      if (xmlReader.LocalName == @"DEST")
      {
        AbstractSignalBasedToISignalTriggeringMappingSubtypesEnum value;
        // Hyphens are turned back into underscores to undo the write mapping; when TryParseEnum
        // returns false, Dest keeps its previous value.
        if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
          Dest = value;
        return;
      }
      if (xmlReader.LocalName == @"BLUEPRINT-VALUE")
      {
        BlueprintValue = xmlReader.ReadContentAsString();
        return;
      }
      return;
    }
    #endregion
  }
}
