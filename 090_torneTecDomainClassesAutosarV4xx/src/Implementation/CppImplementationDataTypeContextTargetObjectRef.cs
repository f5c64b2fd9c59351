/*
 * Holds a reference whose target may be one of several kinds of C++ implementation data type,
 * recording the kind in Dest. Assigning Target sets Dest from the target's runtime type, and the
 * Target getter returns the stored object only when Dest holds one of the known kinds. Dest is
 * always written as the DEST attribute, with underscores turned into hyphens, and reading reverses
 * that mapping; BLUEPRINT-VALUE is written only when set. Get/set by name covers Dest and
 * BlueprintValue, while the target itself is handled by the base class.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Object reference class. Valid target types are:
  ///     CppImplementationDataTypeElement
  ///     CustomCppImplementationDataType
  ///     StdCppImplementationDataType
  /// </summary>
  public class CppImplementationDataTypeContextTargetObjectRef : AutosarObjectRef, ICppImplementationDataTypeContextTargetObjectRef
  {
    #region Fields
    /// <summary>
    /// Static, so one descriptor is shared by every instance and built on first access.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Keeps the enum's default value until Target is assigned or DEST is read, and that value is
    /// still written as DEST.
    /// </summary>
    private CppImplementationDataTypeContextTargetSubtypesEnum _dest;
    /// <summary>
    /// Null means unset, and WriteAttributesAsXml then writes no BLUEPRINT-VALUE attribute.
    /// </summary>
    private string _blueprintValue;
                      #endregion Fields
  
    #region Constructors
  
    /// <summary>
    /// Initializes a new instance of CppImplementationDataTypeContextTargetObjectRef.
    /// </summary>
    public CppImplementationDataTypeContextTargetObjectRef()
            {
            }
  
    /// <summary>
    /// Initializes a new instance of CppImplementationDataTypeContextTargetObjectRef.
    /// </summary>
    /// <param name="parent">Reference to the parent of the created instance.</param>
    public CppImplementationDataTypeContextTargetObjectRef(IAutosarObjectBase parent)
    : base(parent)
            {
            }
  
    #endregion Constructors
  
    #region Properties

    /// <summary>
    /// Realizes ICppImplementationDataTypeContextTargetObjectRef.get_Dest.
    /// </summary>
    public CppImplementationDataTypeContextTargetSubtypesEnum Dest
    {
      get
      {
                  return _dest;
              }
      set
      {
                  // The cast is to the same type, so there is no range check; an undefined numeric
                  // value is stored, and ToString later writes it as its number.
                  _dest = (CppImplementationDataTypeContextTargetSubtypesEnum)(value);
              }
    }
    /// <summary>
    /// Realizes ICppImplementationDataTypeContextTargetObjectRef.get_BlueprintValue.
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
    /// Realizes ICppImplementationDataTypeContextTargetObjectRef.get_Target.
    /// </summary>
    public ICppImplementationDataTypeContextTarget Target
    {
      get
      {
        // Every known kind returns the same cast, so Dest only gates the result: an undefined Dest
        // gives null even when a target is stored.
        switch (Dest)
        {
          case CppImplementationDataTypeContextTargetSubtypesEnum.CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT:
            return TargetAsReferrable as ICppImplementationDataTypeContextTarget;
          case CppImplementationDataTypeContextTargetSubtypesEnum.CUSTOM_CPP_IMPLEMENTATION_DATA_TYPE:
            return TargetAsReferrable as ICppImplementationDataTypeContextTarget;
          case CppImplementationDataTypeContextTargetSubtypesEnum.STD_CPP_IMPLEMENTATION_DATA_TYPE:
            return TargetAsReferrable as ICppImplementationDataTypeContextTarget;
          case CppImplementationDataTypeContextTargetSubtypesEnum.CPP_IMPLEMENTATION_DATA_TYPE:
            return TargetAsReferrable as ICppImplementationDataTypeContextTarget;
          case CppImplementationDataTypeContextTargetSubtypesEnum.CPP_IMPLEMENTATION_DATA_TYPE_CONTEXT_TARGET:
            return TargetAsReferrable as ICppImplementationDataTypeContextTarget;
          default:
            return null;
        }
              }
      set
      {
                  // The target is stored before the type is classified; a null value clears the
                  // target and keeps Dest.
                  TargetAsReferrable = value;
        // The order of tests decides the kind: an object matching several interfaces gets the
        // first one tested, and ICppImplementationDataType is tested after the three more specific
        // kinds.
        if (value is ICppImplementationDataTypeElement)
        {
          Dest = CppImplementationDataTypeContextTargetSubtypesEnum.CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT;
        }
        else if (value is ICustomCppImplementationDataType)
        {
          Dest = CppImplementationDataTypeContextTargetSubtypesEnum.CUSTOM_CPP_IMPLEMENTATION_DATA_TYPE;
        }
        else if (value is IStdCppImplementationDataType)
        {
          Dest = CppImplementationDataTypeContextTargetSubtypesEnum.STD_CPP_IMPLEMENTATION_DATA_TYPE;
        }
        else if (value is ICppImplementationDataType)
        {
          Dest = CppImplementationDataTypeContextTargetSubtypesEnum.CPP_IMPLEMENTATION_DATA_TYPE;
        }
        else if (value != null)
        {
          // Any other non-null object is accepted and gets the general context-target kind instead
          // of being rejected.
          Dest = CppImplementationDataTypeContextTargetSubtypesEnum.CPP_IMPLEMENTATION_DATA_TYPE_CONTEXT_TARGET;
        }
        else
          if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
              }
    }
    /// <summary>
    /// Realizes ICppImplementationDataTypeContextTargetObjectRef.get_TargetAsCppImplementationDataTypeElement.
    /// </summary>
    public ICppImplementationDataTypeElement TargetAsCppImplementationDataTypeElement
    {
      get
      {
                  // Filters by runtime type, so this gives null when the stored target is of
                  // another kind.
                  return Target as ICppImplementationDataTypeElement; 
              }
      set
      {
                  // Goes through Target, so Dest is reclassified from the new value.
                  Target = value; 
              }
    }
    /// <summary>
    /// Realizes ICppImplementationDataTypeContextTargetObjectRef.get_TargetAsCustomCppImplementationDataType.
    /// </summary>
    public ICustomCppImplementationDataType TargetAsCustomCppImplementationDataType
    {
      get
      {
                  return Target as ICustomCppImplementationDataType; 
              }
      set
      {
                  Target = value; 
              }
    }
    /// <summary>
    /// Realizes ICppImplementationDataTypeContextTargetObjectRef.get_TargetAsStdCppImplementationDataType.
    /// </summary>
    public IStdCppImplementationDataType TargetAsStdCppImplementationDataType
    {
      get
      {
                  return Target as IStdCppImplementationDataType; 
              }
      set
      {
                  Target = value; 
              }
    }
    #endregion Properties
  
    #region Methods

    /// <summary>
    /// Implements IVisitable.AcceptVisitor.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted) return;
      // A reference has no child objects, so only itself is visited and the visitor's level is
      // left unchanged.
      visitor.Visit(this, role);
    }
    /// <summary>
    /// Implements IAutosarObjectBase.get_TypeDescriptor.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(CppImplementationDataTypeContextTargetObjectRef));
          _typeDescriptor.XsdName = @"CppImplementationDataTypeContextTargetObjectRef";
          _typeDescriptor.QualifiedName = @"CppImplementationDataTypeContextTargetObjectRef";
          _typeDescriptor.Description = @"Object reference class. Valid target types are:     CppImplementationDataTypeElement     CustomCppImplementationDataType     StdCppImplementationDataType";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
                                                              _typeDescriptor.RealizedInterfaceDescriptors.Add(ICppImplementationDataTypeContextTargetObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // Only Dest and BlueprintValue are registered here; the target is not a descriptor
          // property of this class.
          _typeDescriptor.PropertyDescriptors.Add(ICppImplementationDataTypeContextTargetObjectRefHelper.TypeDescriptor.PropertyDescriptors[@"Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors[@"BlueprintValue"]);
        }
        return _typeDescriptor;
      }
    }
  
    /// <summary>
    /// Gets the meta object for the CppImplementationDataTypeContextTargetObjectRef.
    /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
  
    /// <summary>
    /// Realizes IAutosarObject.GetPropertyValue.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class answers first; only names it does not know reach the switch.
      var result = base.GetPropertyValue(propertyName, ref found);
      if (found) return result;
      switch (propertyName)
      {
        case "Dest":
        {
                found = true;
                        return Dest;
              }
        case "BlueprintValue":
        {
                found = true;
                        return BlueprintValue;
      }
        default:
          found = false;
          return null;
      }
    }
    /// <summary>
    /// Realizes IAutosarObject.SetPropertyValue.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value)) return true;
      switch (propertyName)
      {
        case "Dest":
        {
              // This is an unboxing cast: a null value throws NullReferenceException and a value
              // of another type throws InvalidCastException.
              Dest = (CppImplementationDataTypeContextTargetSubtypesEnum)(value);
              return true;
            }

        case "BlueprintValue":
        {
              BlueprintValue = value as string;
              return true;
            }

        default:
              return false;
      }
    }
    /// <summary>
    /// Implements IAutosarObject.WriteAttributesAsXml.
    /// </summary>
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      xmlWriter.WriteStartAttribute("DEST");
      // For example CUSTOM_CPP_IMPLEMENTATION_DATA_TYPE is written as
      // CUSTOM-CPP-IMPLEMENTATION-DATA-TYPE; the Replace when reading turns the hyphens back into
      // underscores.
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      if (_blueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }
    /// <summary>
    /// Implements IAutosarObject.ReadAttributesFromXml.
    /// </summary>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      // The reader stands on a single attribute, and names not handled here are ignored by this
      // switch.
      switch (xmlReader.LocalName)
      {
        case "DEST":
          {
                      CppImplementationDataTypeContextTargetSubtypesEnum value;
                                // When parsing fails, Dest keeps its previous value.
                                if (XmlFormatUtilities.TryParseEnum<CppImplementationDataTypeContextTargetSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value,this, "Dest"))
          {
            Dest = value;
                  }
                                break;
              }
        case "BLUEPRINT-VALUE":
        {
                // The text is stored as read, with no check.
                BlueprintValue = xmlReader.ReadContentAsString();
                break;
      }
      }
    }
    #endregion Methods
  }
}
