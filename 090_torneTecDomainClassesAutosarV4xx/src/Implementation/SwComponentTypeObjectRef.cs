using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Object reference class. Valid target types are:\
  ///     AdaptiveApplicationSwComponentType\
  ///     ApplicationSwComponentType\
  ///     ComplexDeviceDriverSwComponentType\
  ///     CompositionSwComponentType\
  ///     EcuAbstractionSwComponentType\
  ///     NvBlockSwComponentType\
  ///     ParameterSwComponentType\
  ///     SensorActuatorSwComponentType\
  ///     ServiceProxySwComponentType\
  ///     ServiceSwComponentType
  /// </summary>
  public class SwComponentTypeObjectRef : AutosarObjectRef, ISwComponentTypeObjectRef
  {

    private SwComponentTypeSubtypesEnum _dest;
    private string _blueprintValue;

    public SwComponentTypeObjectRef()
    {
    }

    public SwComponentTypeObjectRef(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    ///  The destination type of the reference.
    /// </summary>
    public SwComponentTypeSubtypesEnum Dest
    {
      get { return this._dest; }
      // Setting Dest directly does not check it against the current target. Only the Target setter
      // keeps the two consistent.
      set { this._dest = value; }
    }


    /// <summary>
    ///  If the type of a reference is a string (URI), it must contain an element (placeholder) that serves as a
    /// blueprint for an index. For example, B for bundle or S for service inside a service interface URI:
    /// http://my.company.com/ServiceInterfaces/MyServiceInterface/B/S
    /// </summary>
    public string BlueprintValue
    {
      get { return this._blueprintValue; }
      set { this._blueprintValue = value; }
    }


    /// <summary>
    /// Provides access to the referenced object as an instance of IAUTOSAR. (Namespace alias is required
    /// if several versions of the Autosar object model are used).
    /// </summary>
    public ISwComponentType Target
    {
      get
      {
        // The enum default counts as "kind not yet known" and still yields the stored target cast
        // to ISwComponentType. Any Dest value not listed in this chain returns null even when a
        // target is stored.
        if (Dest == default(SwComponentTypeSubtypesEnum))
          return TargetAsReferrable as ISwComponentType;
        else if (Dest == SwComponentTypeSubtypesEnum.ADAPTIVE_APPLICATION_SW_COMPONENT_TYPE)
          return TargetAsReferrable as ISwComponentType;
        else if (Dest == SwComponentTypeSubtypesEnum.APPLICATION_SW_COMPONENT_TYPE)
          return TargetAsReferrable as ISwComponentType;
        else if (Dest == SwComponentTypeSubtypesEnum.COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPE)
          return TargetAsReferrable as ISwComponentType;
        else if (Dest == SwComponentTypeSubtypesEnum.COMPOSITION_SW_COMPONENT_TYPE)
          return TargetAsReferrable as ISwComponentType;
        else if (Dest == SwComponentTypeSubtypesEnum.ECU_ABSTRACTION_SW_COMPONENT_TYPE)
          return TargetAsReferrable as ISwComponentType;
        else if (Dest == SwComponentTypeSubtypesEnum.NV_BLOCK_SW_COMPONENT_TYPE)
          return TargetAsReferrable as ISwComponentType;
        else if (Dest == SwComponentTypeSubtypesEnum.PARAMETER_SW_COMPONENT_TYPE)
          return TargetAsReferrable as ISwComponentType;
        else if (Dest == SwComponentTypeSubtypesEnum.SENSOR_ACTUATOR_SW_COMPONENT_TYPE)
          return TargetAsReferrable as ISwComponentType;
        else if (Dest == SwComponentTypeSubtypesEnum.SERVICE_PROXY_SW_COMPONENT_TYPE)
          return TargetAsReferrable as ISwComponentType;
        else if (Dest == SwComponentTypeSubtypesEnum.SERVICE_SW_COMPONENT_TYPE)
          return TargetAsReferrable as ISwComponentType;
        else if (Dest == SwComponentTypeSubtypesEnum.ATOMIC_SW_COMPONENT_TYPE)
          return TargetAsReferrable as ISwComponentType;
        else if (Dest == SwComponentTypeSubtypesEnum.SW_COMPONENT_TYPE)
          return TargetAsReferrable as ISwComponentType;
        else
          return null;
      }
      set
      {
        // The target is stored before Dest is derived from it, so Dest always reflects the object
        // just assigned.
        this.TargetAsReferrable = value;

        // The order of these checks matters. Every specific subtype must be tested before
        // IAtomicSwComponentType, and that before the plain fallback, so that a target realizing
        // several interfaces is recorded under its most specific kind.
        if (value is IAdaptiveApplicationSwComponentType)
          Dest = SwComponentTypeSubtypesEnum.ADAPTIVE_APPLICATION_SW_COMPONENT_TYPE;
        else if (value is IApplicationSwComponentType)
          Dest = SwComponentTypeSubtypesEnum.APPLICATION_SW_COMPONENT_TYPE;
        else if (value is IComplexDeviceDriverSwComponentType)
          Dest = SwComponentTypeSubtypesEnum.COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPE;
        else if (value is ICompositionSwComponentType)
          Dest = SwComponentTypeSubtypesEnum.COMPOSITION_SW_COMPONENT_TYPE;
        else if (value is IEcuAbstractionSwComponentType)
          Dest = SwComponentTypeSubtypesEnum.ECU_ABSTRACTION_SW_COMPONENT_TYPE;
        else if (value is INvBlockSwComponentType)
          Dest = SwComponentTypeSubtypesEnum.NV_BLOCK_SW_COMPONENT_TYPE;
        else if (value is IParameterSwComponentType)
          Dest = SwComponentTypeSubtypesEnum.PARAMETER_SW_COMPONENT_TYPE;
        else if (value is ISensorActuatorSwComponentType)
          Dest = SwComponentTypeSubtypesEnum.SENSOR_ACTUATOR_SW_COMPONENT_TYPE;
        else if (value is IServiceProxySwComponentType)
          Dest = SwComponentTypeSubtypesEnum.SERVICE_PROXY_SW_COMPONENT_TYPE;
        else if (value is IServiceSwComponentType)
          Dest = SwComponentTypeSubtypesEnum.SERVICE_SW_COMPONENT_TYPE;
        else if (value is IAtomicSwComponentType)
          Dest = SwComponentTypeSubtypesEnum.ATOMIC_SW_COMPONENT_TYPE;
        else if (value != null)
          Dest = SwComponentTypeSubtypesEnum.SW_COMPONENT_TYPE;
      }
    }

    /// <summary>
    /// Provides access to the referenced object as an instance of IAUTOSAR. (Namespace alias is required
    /// if several versions of the Autosar object model are used).
    /// </summary>
    public IAdaptiveApplicationSwComponentType TargetAsAdaptiveApplicationSwComponentType
    {
      get
      {
        // The getter returns null when the stored target does not realize this interface, so null
        // here does not always mean "no target".
        return Target as IAdaptiveApplicationSwComponentType;
      }
      set
      {
        // Assigning through this typed view runs the general Target setter, so Dest is re-derived
        // from the object's actual interfaces and not from the property used.
        this.Target = value;
      }
    }

    /// <summary>
    /// Provides access to the referenced object as an instance of IAUTOSAR. (Namespace alias is required
    /// if several versions of the Autosar object model are used).
    /// </summary>
    public IApplicationSwComponentType TargetAsApplicationSwComponentType
    {
      get
      {
        return Target as IApplicationSwComponentType;
      }
      set
      {
        this.Target = value;
      }
    }

    /// <summary>
    /// Provides access to the referenced object as an instance of IAUTOSAR. (Namespace alias is required
    /// if several versions of the Autosar object model are used).
    /// </summary>
    public IComplexDeviceDriverSwComponentType TargetAsComplexDeviceDriverSwComponentType
    {
      get
      {
        return Target as IComplexDeviceDriverSwComponentType;
      }
      set
      {
        this.Target = value;
      }
    }

    /// <summary>
    /// Provides access to the referenced object as an instance of IAUTOSAR. (Namespace alias is required
    /// if several versions of the Autosar object model are used).
    /// </summary>
    public ICompositionSwComponentType TargetAsCompositionSwComponentType
    {
      get
      {
        return Target as ICompositionSwComponentType;
      }
      set
      {
        this.Target = value;
      }
    }

    /// <summary>
    /// Provides access to the referenced object as an instance of IAUTOSAR. (Namespace alias is required
    /// if several versions of the Autosar object model are used).
    /// </summary>
    public IEcuAbstractionSwComponentType TargetAsEcuAbstractionSwComponentType
    {
      get
      {
        return Target as IEcuAbstractionSwComponentType;
      }
      set
      {
        this.Target = value;
      }
    }

    /// <summary>
    /// Provides access to the referenced object as an instance of IAUTOSAR. (Namespace alias is required
    /// if several versions of the Autosar object model are used).
    /// </summary>
    public INvBlockSwComponentType TargetAsNvBlockSwComponentType
    {
      get
      {
        return Target as INvBlockSwComponentType;
      }
      set
      {
        this.Target = value;
      }
    }

    /// <summary>
    /// Provides access to the referenced object as an instance of IAUTOSAR. (Namespace alias is required
    /// if several versions of the Autosar object model are used).
    /// </summary>
    public IParameterSwComponentType TargetAsParameterSwComponentType
    {
      get
      {
        return Target as IParameterSwComponentType;
      }
      set
      {
        this.Target = value;
      }
    }

    /// <summary>
    /// Provides access to the referenced object as an instance of IAUTOSAR. (Namespace alias is required
    /// if several versions of the Autosar object model are used).
    /// </summary>
    public ISensorActuatorSwComponentType TargetAsSensorActuatorSwComponentType
    {
      get
      {
        return Target as ISensorActuatorSwComponentType;
      }
      set
      {
        this.Target = value;
      }
    }

    /// <summary>
    /// Provides access to the referenced object as an instance of IAUTOSAR. (Namespace alias is required
    /// if several versions of the Autosar object model are used).
    /// </summary>
    public IServiceProxySwComponentType TargetAsServiceProxySwComponentType
    {
      get
      {
        return Target as IServiceProxySwComponentType;
      }
      set
      {
        this.Target = value;
      }
    }

    /// <summary>
    /// Provides access to the referenced object as an instance of IAUTOSAR. (Namespace alias is required
    /// if several versions of the Autosar object model are used).
    /// </summary>
    public IServiceSwComponentType TargetAsServiceSwComponentType
    {
      get
      {
        return Target as IServiceSwComponentType;
      }
      set
      {
        this.Target = value;
      }
    }

    /// <summary>
    /// IVisitableObject.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted reference is not visited and stays invisible to traversals.
      if (this.IsDeleted)
        return;
      visitor.Visit(this, role);
    }


    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Provides a type descriptor, which describes this type.
    /// </summary>
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built once on first access and then shared by all instances.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(SwComponentTypeObjectRef));
          _typeDescriptor.XsdName = "SwComponentTypeObjectRef";
          _typeDescriptor.QualifiedName = "SwComponentTypeObjectRef";
          _typeDescriptor.Description = "Object reference class. Valid target types are:     AdaptiveApplicationSwComponentType     ApplicationSwComponentType     ComplexDeviceDriverSwComponentType     CompositionSwComponentType     EcuAbstractionSwComponentType     NvBlockSwComponentType     ParameterSwComponentType     SensorActuatorSwComponentType     ServiceProxySwComponentType     ServiceSwComponentType";
          // The base descriptor is linked so that inherited properties resolve through
          // AutosarObjectRef before the two properties added below.
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwComponentTypeObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // Property descriptors are taken from the interface helpers, so names and metadata stay
          // the same as in the interface descriptions.
          _typeDescriptor.PropertyDescriptors.Add(ISwComponentTypeObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
      // Base-class properties take precedence. This class answers only when the base reports that
      // the name was not found.
      object propertyValue = base.GetPropertyValue(propertyName,ref found);
      if (found)
      {
        return propertyValue;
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

      // Found is reset explicitly so a caller can tell a missing property apart from one whose
      // value is null.
      found = false;
      return null;
    }
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Base-class properties take precedence here as in GetPropertyValue. True means the name was
      // handled, not that the value changed.
      if (base.SetPropertyValue(propertyName, value))
        return true;
      if (propertyName == "Dest")
      {
        // This is a direct cast, so a value that is not a boxed SwComponentTypeSubtypesEnum throws
        // InvalidCastException. It sets Dest without touching the target.
        Dest = (SwComponentTypeSubtypesEnum)value;
        return true;
      }
      if (propertyName == "BlueprintValue")
      {
        // A value that is not a string becomes null and not an error.
        BlueprintValue = value as string;
        return true;
      }

      return false;
    }
    /// <summary>
    /// Write all attributes of this class to an xml stream.
    /// </summary>
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      xmlWriter.WriteStartAttribute("DEST");
      // Enum member names use underscores while the XML format uses hyphens. For example,
      // APPLICATION_SW_COMPONENT_TYPE is written as APPLICATION-SW-COMPONENT-TYPE. DEST is always
      // written, even when Dest still holds its default.
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();

      // A null blueprint writes no attribute at all, so a read-back leaves BlueprintValue at null.
      // An empty string is written as an empty attribute.
      if (BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }

    }

    /// <summary>
    /// Read all attributes of this class from an xml stream.
    /// </summary>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      // This method is called for one attribute at a time, the one the reader is positioned on. It
      // matches that attribute's local name, and any name other than DEST or BLUEPRINT-VALUE is
      // left to the base class.
      if (xmlReader.LocalName == "DEST")
      {
        SwComponentTypeSubtypesEnum valueDest;
        string value = xmlReader.ReadContentAsString();
        // This reverses the hyphen-to-underscore mapping used on write. When the text does not
        // parse, Dest is left unchanged and the parse helper receives this object and the property
        // name.
        if (XmlFormatUtilities.TryParseEnum<SwComponentTypeSubtypesEnum>(value.Replace("-", "_"), out valueDest, this, "Dest"))
          Dest = valueDest;
      }
      else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        BlueprintValue = xmlReader.ReadContentAsString();
      }
    }
  }
}
