/*
 * Holds a typed reference to a global time slave object. The referenced object itself is kept in
 * the base class's TargetAsReferrable, while Dest records which slave subtype it is and
 * BlueprintValue carries an optional string. Assigning Target, directly or through a TargetAs
 * property, sets Dest from the object's runtime interface; reading Target returns the stored
 * object only when Dest is one of five known values. Dest and BlueprintValue can also be reached
 * by name, are described by a lazily built TypeDescriptor, and are written to and read from XML as
 * the DEST and BLUEPRINT-VALUE attributes, with the base class handled first each time.
 */
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class GlobalTimeSlaveObjectRef: AutosarObjectRef, IGlobalTimeSlaveObjectRef
  {
    /// <summary>
    /// Starts at the enum's default value and is read by Target's getter to decide whether the
    /// stored object is returned.
    /// </summary>
    private GlobalTimeSlaveSubtypesEnum _dest = default(GlobalTimeSlaveSubtypesEnum);
    /// <summary>
    /// Stays null until set; while null, WriteAttributesAsXml omits the BLUEPRINT-VALUE attribute.
    /// </summary>
    private string _blueprintValue = default(string);
    /// <summary>
    /// Cache filled on the first read of TypeDescriptor and shared by all instances.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor = null;

    public GlobalTimeSlaveObjectRef ()
      : base()
    {
    }

    public GlobalTimeSlaveObjectRef (IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public GlobalTimeSlaveSubtypesEnum Dest 
    { 
      get
      {
        return _dest;
      } 
      set
      {
        _dest = value;
      } 
    }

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
    /// Each of the five known Dest values returns the stored object through an as cast, so an
    /// object that is not an IGlobalTimeSlave comes back as null; any other Dest also gives null.
    /// </summary>
    public IGlobalTimeSlave Target 
    { 
      get
      {
        if (Dest == GlobalTimeSlaveSubtypesEnum.GLOBAL_TIME_CAN_SLAVE)
          return TargetAsReferrable as IGlobalTimeSlave;
        if (Dest == GlobalTimeSlaveSubtypesEnum.GLOBAL_TIME_ETH_SLAVE)
          return TargetAsReferrable as IGlobalTimeSlave;
        if (Dest == GlobalTimeSlaveSubtypesEnum.GLOBAL_TIME_FR_SLAVE)
          return TargetAsReferrable as IGlobalTimeSlave;
        if (Dest == GlobalTimeSlaveSubtypesEnum.USER_DEFINED_GLOBAL_TIME_SLAVE)
          return TargetAsReferrable as IGlobalTimeSlave;
        if (Dest == GlobalTimeSlaveSubtypesEnum.GLOBAL_TIME_SLAVE)
          return TargetAsReferrable as IGlobalTimeSlave;
        return null;
      } 
      set
      {
        // The referrable is stored before the type checks. Every non-null value matches a branch
        // below, and a null value only clears the target and keeps Dest.
        TargetAsReferrable = value;
        // The specific slave interfaces are tested before the general IGlobalTimeSlave, so an
        // object implementing IGlobalTimeFrSlave records GLOBAL_TIME_FR_SLAVE rather than
        // GLOBAL_TIME_SLAVE; reordering these tests would change the recorded Dest.
        if (value is IGlobalTimeCanSlave)
          Dest = GlobalTimeSlaveSubtypesEnum.GLOBAL_TIME_CAN_SLAVE;
        else
        if (value is IGlobalTimeEthSlave)
          Dest = GlobalTimeSlaveSubtypesEnum.GLOBAL_TIME_ETH_SLAVE;
        else
        if (value is IGlobalTimeFrSlave)
          Dest = GlobalTimeSlaveSubtypesEnum.GLOBAL_TIME_FR_SLAVE;
        else
        if (value is IUserDefinedGlobalTimeSlave)
          Dest = GlobalTimeSlaveSubtypesEnum.USER_DEFINED_GLOBAL_TIME_SLAVE;
        else
        if (value is IGlobalTimeSlave)
          Dest = GlobalTimeSlaveSubtypesEnum.GLOBAL_TIME_SLAVE;
        else
          if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
      } 
    }

    /// <summary>
    /// Each TargetAs property passes through Target, so setting it also updates Dest, and reading
    /// it gives null when the target is a different subtype.
    /// </summary>
    public IGlobalTimeCanSlave TargetAsGlobalTimeCanSlave 
    { 
      get
      {
        return Target as IGlobalTimeCanSlave;
      } 
      set
      {
        Target = value;
      } 
    }

    public IGlobalTimeEthSlave TargetAsGlobalTimeEthSlave 
    { 
      get
      {
        return Target as IGlobalTimeEthSlave;
      } 
      set
      {
        Target = value;
      } 
    }

    public IGlobalTimeFrSlave TargetAsGlobalTimeFrSlave 
    { 
      get
      {
        return Target as IGlobalTimeFrSlave;
      } 
      set
      {
        Target = value;
      } 
    }

    public IUserDefinedGlobalTimeSlave TargetAsUserDefinedGlobalTimeSlave 
    { 
      get
      {
        return Target as IUserDefinedGlobalTimeSlave;
      } 
      set
      {
        Target = value;
      } 
    }

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted objects are skipped, so visitors never reach them.
      if (IsDeleted) return;
      visitor.Visit(this, role
      );
    }

    public static ITypeDescriptor TypeDescriptor 
    { 
      get
      {
        // Built once and then reused; the Dest and BlueprintValue descriptors are looked up by
        // name in the interface helpers' descriptors rather than created here.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(GlobalTimeSlaveObjectRef));
          _typeDescriptor.XsdName = "GlobalTimeSlaveObjectRef";
          _typeDescriptor.QualifiedName = "GlobalTimeSlaveObjectRef";
          _typeDescriptor.Description = @"Object reference class. Valid target types are:     GlobalTimeCanSlave     GlobalTimeEthSlave     GlobalTimeFrSlave     UserDefinedGlobalTimeSlave";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IGlobalTimeSlaveObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IGlobalTimeSlaveObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]); 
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
      // The base class gets the first look, so a base property with the same name takes
      // precedence; found ends as false when neither name matches.
      object baseValue = base.GetPropertyValue(propertyName, ref found);
      if (found) return baseValue;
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

    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value)) return true;
      if (propertyName == "Dest")
      {
        // This is an unboxing cast, so a null value throws NullReferenceException and a boxed
        // value of an unrelated type throws InvalidCastException.
        Dest = (GlobalTimeSlaveSubtypesEnum)value;
        return true;
      } 
      if (propertyName == "BlueprintValue")
      {
        // The as cast turns any non-string value into null instead of throwing.
        BlueprintValue = value as string;
        return true;
      } 
      return false;
    }

    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      xmlWriter.WriteStartAttribute("DEST");
      // Enum names use underscores and the XML uses hyphens, so GLOBAL_TIME_CAN_SLAVE is written
      // as GLOBAL-TIME-CAN-SLAVE; DEST is written even when it was never set.
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      if (BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      // Acts on the attribute the reader is on. Hyphens are turned back into underscores before
      // parsing, so GLOBAL-TIME-ETH-SLAVE becomes GLOBAL_TIME_ETH_SLAVE. When TryParseEnum fails,
      // Dest keeps its previous value.
      if (xmlReader.LocalName == "DEST")
      {
        GlobalTimeSlaveSubtypesEnum destValue; 
        if (XmlFormatUtilities.TryParseEnum<GlobalTimeSlaveSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out destValue, this, "Dest")) Dest = destValue;
      }
      else
      if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        BlueprintValue = xmlReader.ReadContentAsString();
      }
    }
  }
}
