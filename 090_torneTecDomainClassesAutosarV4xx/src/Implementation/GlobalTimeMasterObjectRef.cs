/*
 * Represents a reference to a global time master, keeping the target object together with Dest, an
 * enum naming which master subtype the target is. Setting a target through Target or any TargetAs
 * setter updates Dest from the object's runtime interfaces. Dest can also be set on its own, for
 * example from the DEST XML attribute. Dest is always written as an attribute, with the
 * underscores in the enum name turned into hyphens, and is read back by the reverse mapping.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class GlobalTimeMasterObjectRef : AutosarObjectRef, IGlobalTimeMasterObjectRef
  {
    /// <summary>
    /// Holds the enum's default value until it is set through Target, by property name or from XML.
    /// </summary>
    private GlobalTimeMasterSubtypesEnum _dest;
    private String _blueprintValue;

    public GlobalTimeMasterObjectRef()
    {
    }

    public GlobalTimeMasterObjectRef(IAutosarObjectBase parent)
        : base(parent)
    {
    }

    public GlobalTimeMasterSubtypesEnum Dest
    {
      get
      {
        return _dest;
      }
      set { _dest = value; }
    }

    public string BlueprintValue
    {
      get
      {
        return _blueprintValue;
      }
      set { _blueprintValue = value; }
    }

    /// <summary>
    /// Every listed Dest value returns the stored target cast to IGlobalTimeMaster. The result is
    /// null when no target is stored, when the stored object is not a global time master, or when
    /// Dest holds any other value.
    /// </summary>
    public IGlobalTimeMaster Target
    {
      get
      {
        if (Dest == GlobalTimeMasterSubtypesEnum.GLOBAL_TIME_CAN_MASTER)
        {
          return TargetAsReferrable as IGlobalTimeMaster;
        }
        else if (Dest == GlobalTimeMasterSubtypesEnum.GLOBAL_TIME_ETH_MASTER)
        {
          return TargetAsReferrable as IGlobalTimeMaster;
        }
        else if (Dest == GlobalTimeMasterSubtypesEnum.GLOBAL_TIME_FR_MASTER)
        {
          return TargetAsReferrable as IGlobalTimeMaster;
        }
        else if (Dest == GlobalTimeMasterSubtypesEnum.USER_DEFINED_GLOBAL_TIME_MASTER)
        {
          return TargetAsReferrable as IGlobalTimeMaster;
        }
        else if (Dest == GlobalTimeMasterSubtypesEnum.GLOBAL_TIME_MASTER)
        {
          return TargetAsReferrable as IGlobalTimeMaster;
        }
        else
        {
          return null;
        }
      }
      // The target is stored before its type is checked. A null value reaches the final branch,
      // which does not throw for it, so null only clears the target and Dest is kept.
      set
      {
        this.TargetAsReferrable = value;
        // Subtypes are tested in a fixed order and the first match wins. For example, an object
        // implementing IGlobalTimeEthMaster gets GLOBAL_TIME_ETH_MASTER unless it also implements
        // IGlobalTimeCanMaster. Any other non-null master gets GLOBAL_TIME_MASTER.
        if (value is IGlobalTimeCanMaster)
        {
          Dest = GlobalTimeMasterSubtypesEnum.GLOBAL_TIME_CAN_MASTER;
        }
        else if (value is IGlobalTimeEthMaster)
        {
          Dest = GlobalTimeMasterSubtypesEnum.GLOBAL_TIME_ETH_MASTER;
        }
        else if (value is IGlobalTimeFrMaster)
        {
          Dest = GlobalTimeMasterSubtypesEnum.GLOBAL_TIME_FR_MASTER;
        }
        else if (value is IUserDefinedGlobalTimeMaster)
        {
          Dest = GlobalTimeMasterSubtypesEnum.USER_DEFINED_GLOBAL_TIME_MASTER;
        }
        else if (value != null)
        {
          Dest = GlobalTimeMasterSubtypesEnum.GLOBAL_TIME_MASTER;
        }
        else
        {
          if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
        }
      }
    }

    /// <summary>
    /// These are typed views of Target. Each getter returns null when the target is a different
    /// subtype, and each setter goes through Target so that Dest is updated.
    /// </summary>
    public IGlobalTimeCanMaster TargetAsGlobalTimeCanMaster
    {
      get { return Target as IGlobalTimeCanMaster; }
      set { Target = value; }
    }

    public IGlobalTimeEthMaster TargetAsGlobalTimeEthMaster
    {
      get { return Target as IGlobalTimeEthMaster; }
      set { Target = value; }
    }

    public IGlobalTimeFrMaster TargetAsGlobalTimeFrMaster
    {
      get { return Target as IGlobalTimeFrMaster; }
      set { Target = value; }
    }

    public IUserDefinedGlobalTimeMaster TargetAsUserDefinedGlobalTimeMaster
    {
      get { return Target as IUserDefinedGlobalTimeMaster; }
      set { Target = value; }
    }

    /// <summary>
    /// References have no children, so only this object is visited, and nothing at all when it is
    /// deleted.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (this.IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
    }

    /// <summary>
    /// Built once and shared. Besides the base and realized interfaces, it adds only Dest and
    /// BlueprintValue as properties.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(GlobalTimeMasterObjectRef));
          _typeDescriptor.XsdName = "GlobalTimeMasterObjectRef";
          _typeDescriptor.QualifiedName = "GlobalTimeMasterObjectRef";
          _typeDescriptor.Description = @"Object reference class. Valid target types are:     GlobalTimeCanMaster     GlobalTimeEthMaster     GlobalTimeFrMaster     UserDefinedGlobalTimeMaster";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IGlobalTimeMasterObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          _typeDescriptor.PropertyDescriptors.Add(IGlobalTimeMasterObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return result;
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
    /// Dest is unboxed with a direct cast, so any value that is not a GlobalTimeMasterSubtypesEnum
    /// throws, null included. BlueprintValue uses as string, so non-string values become null.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if (propertyName == "Dest")
      {
        Dest = (GlobalTimeMasterSubtypesEnum)value;
        return true;
      }
      if (propertyName == "BlueprintValue")
      {
        BlueprintValue = value as string;
        return true;
      }
      return false;
    }

    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);

      xmlWriter.WriteStartAttribute("DEST");
      // For example, GLOBAL_TIME_CAN_MASTER is written as GLOBAL-TIME-CAN-MASTER. DEST is written
      // even when no target was ever set.
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();

      // BLUEPRINT-VALUE is omitted when it is null.
      if (BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    /// <summary>
    /// Handles only the attribute the reader is currently positioned on and returns after a match.
    /// Other attribute names are ignored here.
    /// </summary>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);

      if (xmlReader.LocalName == "DEST")
      {
        GlobalTimeMasterSubtypesEnum myEnum;
        // Hyphens are turned back into underscores, so GLOBAL-TIME-FR-MASTER parses as
        // GLOBAL_TIME_FR_MASTER. When parsing fails, Dest keeps its previous value.
        if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out myEnum, this, "Dest"))
        {
          Dest = myEnum;
        }
        return;
      }
      if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        this.BlueprintValue = xmlReader.ReadContentAsString();
        return;
      }
    }
  }
}
