using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Linq;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTecClasses = torneTec.DomainClasses.Autosar;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Object reference class. Valid target types are:     AdaptiveFirewallModuleInstantiation     CmModuleInstantiation     CryptoModuleInstantiation     DoIpInstantiation     GenericDiagnosticTransportInstantiation     GenericModuleInstantiation     IamModuleInstantiation     IdsmModuleInstantiation     LogAndTraceInstantiation     NmInstantiation     OsModuleInstantiation     SovdGatewayInstantiation     SovdServerInstantiation     StateManagementModuleInstantiation     TimeSyncModuleInstantiation     UcmMasterModuleInstantiation     UcmSubordinateModuleInstantiation
  /// </summary>
  public partial class AdaptiveModuleInstantiationObjectRef : AutosarObjectRef, IAdaptiveModuleInstantiationObjectRef
  {
		#region Members

    /// <summary>
    /// Kind of the referenced element. The Target getter uses it, and it is written as the DEST
    /// attribute.
    /// </summary>
    private AdaptiveModuleInstantiationSubtypesEnum _dest;
    /// <summary>
    /// Stays null unless it is set or read from XML. While null, no BLUEPRINT-VALUE attribute is
    /// written.
    /// </summary>
    private string _blueprintValue;
    /// <summary>
    /// Shared by every instance. It is built on first access to TypeDescriptor.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets a TypeDescriptor instance holding all meta information about this type.
    /// </summary>
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      // Builds the descriptor on the first call. Later calls return the same instance.
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(AdaptiveModuleInstantiationObjectRef));
          _typeDescriptor.XsdName = "AdaptiveModuleInstantiationObjectRef";
          _typeDescriptor.QualifiedName = "AdaptiveModuleInstantiationObjectRef";
          _typeDescriptor.Description = "Object reference class. Valid target types are:     AdaptiveFirewallModuleInstantiation     CmModuleInstantiation     CryptoModuleInstantiation     DoIpInstantiation     GenericDiagnosticTransportInstantiation     GenericModuleInstantiation     IamModuleInstantiation     IdsmModuleInstantiation     LogAndTraceInstantiation     NmInstantiation     OsModuleInstantiation     SovdGatewayInstantiation     SovdServerInstantiation     StateManagementModuleInstantiation     TimeSyncModuleInstantiation     UcmMasterModuleInstantiation     UcmSubordinateModuleInstantiation";
          // Links to the base reference type, so inherited meta information is found through
          // BaseTypeDescriptor.
          _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IAdaptiveModuleInstantiationObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // The property descriptors are looked up by name in the interface helpers. Renaming
          // "Dest" or "BlueprintValue" there breaks this lookup when the descriptor is first
          // built.
          _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IAdaptiveModuleInstantiationObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
      }

        return _typeDescriptor;
      }
    }

    #endregion

		#region Constructors

    /// <summary>
    /// Constructs a default instance.
    /// </summary>
    public AdaptiveModuleInstantiationObjectRef()
    {
    }

    /// <summary>
    /// Constructs an instance in the context of the supplied parent.
    /// </summary>
    public AdaptiveModuleInstantiationObjectRef(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
    {
    }

    #endregion

		#region IAdaptiveModuleInstantiationObjectRef Members

    /// <summary>
    /// Gets the value of attribute 'Dest'.
    /// </summary>
    [DataMember()]
    public torneTec.DomainClasses.Autosar.V4xx.AdaptiveModuleInstantiationSubtypesEnum Dest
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

    /// <summary>
    /// Gets the value of attribute 'BlueprintValue'.
    /// </summary>
    [DataMember()]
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
    /// Gets or sets the Target of this reference if it contains a valid reference. 
    /// The Target property must be set to a valid instance that must be of one of this reference's Allowed types. If the instance is not allowed, an exception is thrown.
    /// </summary>
    public new V4xx.IAdaptiveModuleInstantiation Target
    {
      get
      {
        // Every listed kind, including UNDEFINED, gives the same result: the stored referrable,
        // cast to IAdaptiveModuleInstantiation. The cast gives null if the stored object does not
        // implement that interface. Only a Dest value outside the listed members reaches the
        // default branch, which returns null even when a target is stored.
        switch (Dest)
        {
          case AdaptiveModuleInstantiationSubtypesEnum.UNDEFINED:
          {
            return base.TargetAsReferrable as V4xx.IAdaptiveModuleInstantiation;
          }
          case AdaptiveModuleInstantiationSubtypesEnum.CM_MODULE_INSTANTIATION:
          {
            return base.TargetAsReferrable as V4xx.IAdaptiveModuleInstantiation;
          }
          case AdaptiveModuleInstantiationSubtypesEnum.CRYPTO_MODULE_INSTANTIATION:
          {
            return base.TargetAsReferrable as V4xx.IAdaptiveModuleInstantiation;
          }
          case AdaptiveModuleInstantiationSubtypesEnum.DO_IP_INSTANTIATION:
          {
            return base.TargetAsReferrable as V4xx.IAdaptiveModuleInstantiation;
          }
          case AdaptiveModuleInstantiationSubtypesEnum.GENERIC_DIAGNOSTIC_TRANSPORT_INSTANTIATION:
          {
            return base.TargetAsReferrable as V4xx.IAdaptiveModuleInstantiation;
          }
          case AdaptiveModuleInstantiationSubtypesEnum.GENERIC_MODULE_INSTANTIATION:
          {
            return base.TargetAsReferrable as V4xx.IAdaptiveModuleInstantiation;
          }
          case AdaptiveModuleInstantiationSubtypesEnum.IAM_MODULE_INSTANTIATION:
          {
            return base.TargetAsReferrable as V4xx.IAdaptiveModuleInstantiation;
          }
          case AdaptiveModuleInstantiationSubtypesEnum.IDSM_MODULE_INSTANTIATION:
          {
            return base.TargetAsReferrable as V4xx.IAdaptiveModuleInstantiation;
          }
          case AdaptiveModuleInstantiationSubtypesEnum.LOG_AND_TRACE_INSTANTIATION:
          {
            return base.TargetAsReferrable as V4xx.IAdaptiveModuleInstantiation;
          }
          case AdaptiveModuleInstantiationSubtypesEnum.NM_INSTANTIATION:
          {
            return base.TargetAsReferrable as V4xx.IAdaptiveModuleInstantiation;
          }
          case AdaptiveModuleInstantiationSubtypesEnum.OS_MODULE_INSTANTIATION:
          {
            return base.TargetAsReferrable as V4xx.IAdaptiveModuleInstantiation;
          }
          case AdaptiveModuleInstantiationSubtypesEnum.SOVD_GATEWAY_INSTANTIATION:
          {
            return base.TargetAsReferrable as V4xx.IAdaptiveModuleInstantiation;
          }
          case AdaptiveModuleInstantiationSubtypesEnum.SOVD_SERVER_INSTANTIATION:
          {
            return base.TargetAsReferrable as V4xx.IAdaptiveModuleInstantiation;
          }
          case AdaptiveModuleInstantiationSubtypesEnum.STATE_MANAGEMENT_MODULE_INSTANTIATION:
          {
            return base.TargetAsReferrable as V4xx.IAdaptiveModuleInstantiation;
          }
          case AdaptiveModuleInstantiationSubtypesEnum.TIME_SYNC_MODULE_INSTANTIATION:
          {
            return base.TargetAsReferrable as V4xx.IAdaptiveModuleInstantiation;
          }
          case AdaptiveModuleInstantiationSubtypesEnum.UCM_MASTER_MODULE_INSTANTIATION:
          {
            return base.TargetAsReferrable as V4xx.IAdaptiveModuleInstantiation;
          }
          case AdaptiveModuleInstantiationSubtypesEnum.UCM_SUBORDINATE_MODULE_INSTANTIATION:
          {
            return base.TargetAsReferrable as V4xx.IAdaptiveModuleInstantiation;
          }
          case AdaptiveModuleInstantiationSubtypesEnum.IDS_PLATFORM_INSTANTIATION:
          {
            return base.TargetAsReferrable as V4xx.IAdaptiveModuleInstantiation;
          }
           case AdaptiveModuleInstantiationSubtypesEnum.SOVD_MODULE_INSTANTIATION:
          {
            return base.TargetAsReferrable as V4xx.IAdaptiveModuleInstantiation;
          }
          case AdaptiveModuleInstantiationSubtypesEnum.UCM_MODULE_INSTANTIATION:
          {
            return base.TargetAsReferrable as V4xx.IAdaptiveModuleInstantiation;
          }
          case AdaptiveModuleInstantiationSubtypesEnum.NON_OS_MODULE_INSTANTIATION:
          {
            return base.TargetAsReferrable as V4xx.IAdaptiveModuleInstantiation;
          }
          case AdaptiveModuleInstantiationSubtypesEnum.ADAPTIVE_MODULE_INSTANTIATION:
          {
            return base.TargetAsReferrable as V4xx.IAdaptiveModuleInstantiation;
          }
          case AdaptiveModuleInstantiationSubtypesEnum.ADAPTIVE_FIREWALL_MODULE_INSTANTIATION:
          {
            return base.TargetAsReferrable as V4xx.IAdaptiveModuleInstantiation;
          }
          // Reached only for numeric enum values that have no case above, for example a value cast
          // from an integer through SetPropertyValue.
          default:
          {
            return null;
          }
        }
      }
      set
      {
        // The referrable is stored before Dest is worked out, so the stored target is already
        // replaced when the branches below run.
        base.TargetAsReferrable = value;
        // The first interface that matches decides Dest. An object that implements more than one
        // of these interfaces gets the kind of the earliest check. Reordering the checks changes
        // which kind is recorded for such objects.
        if (value is V4xx.IAdaptiveFirewallModuleInstantiation)
        {
          Dest = AdaptiveModuleInstantiationSubtypesEnum.ADAPTIVE_FIREWALL_MODULE_INSTANTIATION;
        }
        else if (value is V4xx.ICmModuleInstantiation)
        {
          Dest = AdaptiveModuleInstantiationSubtypesEnum.CM_MODULE_INSTANTIATION;
        }
        else if (value is V4xx.ICryptoModuleInstantiation)
        {
          Dest = AdaptiveModuleInstantiationSubtypesEnum.CRYPTO_MODULE_INSTANTIATION;
        }
        else if (value is V4xx.IDoIpInstantiation)
        {
          Dest = AdaptiveModuleInstantiationSubtypesEnum.DO_IP_INSTANTIATION;
        }
        else if (value is V4xx.IGenericDiagnosticTransportInstantiation)
        {
          Dest = AdaptiveModuleInstantiationSubtypesEnum.GENERIC_DIAGNOSTIC_TRANSPORT_INSTANTIATION;
        }
        else if (value is V4xx.IGenericModuleInstantiation)
        {
          Dest = AdaptiveModuleInstantiationSubtypesEnum.GENERIC_MODULE_INSTANTIATION;
        }
        else if (value is V4xx.IIamModuleInstantiation)
        {
          Dest = AdaptiveModuleInstantiationSubtypesEnum.IAM_MODULE_INSTANTIATION;
        }
        else if (value is V4xx.IIdsmModuleInstantiation)
        {
          Dest = AdaptiveModuleInstantiationSubtypesEnum.IDSM_MODULE_INSTANTIATION;
        }
        else if (value is V4xx.ILogAndTraceInstantiation)
        {
          Dest = AdaptiveModuleInstantiationSubtypesEnum.LOG_AND_TRACE_INSTANTIATION;
        }
        else if (value is V4xx.INmInstantiation)
        {
          Dest = AdaptiveModuleInstantiationSubtypesEnum.NM_INSTANTIATION;
        }
        else if (value is V4xx.IOsModuleInstantiation)
        {
          Dest = AdaptiveModuleInstantiationSubtypesEnum.OS_MODULE_INSTANTIATION;
        }
        else if (value is V4xx.ISovdGatewayInstantiation)
        {
          Dest = AdaptiveModuleInstantiationSubtypesEnum.SOVD_GATEWAY_INSTANTIATION;
        }
        else if (value is V4xx.ISovdServerInstantiation)
        {
          Dest = AdaptiveModuleInstantiationSubtypesEnum.SOVD_SERVER_INSTANTIATION;
        }
        else if (value is V4xx.IStateManagementModuleInstantiation)
        {
          Dest = AdaptiveModuleInstantiationSubtypesEnum.STATE_MANAGEMENT_MODULE_INSTANTIATION;
        }
        else if (value is V4xx.ITimeSyncModuleInstantiation)
        {
          Dest = AdaptiveModuleInstantiationSubtypesEnum.TIME_SYNC_MODULE_INSTANTIATION;
        }
        else if (value is V4xx.IUcmMasterModuleInstantiation)
        {
          Dest = AdaptiveModuleInstantiationSubtypesEnum.UCM_MASTER_MODULE_INSTANTIATION;
        }
        else if (value is V4xx.IUcmSubordinateModuleInstantiation)
        {
          Dest = AdaptiveModuleInstantiationSubtypesEnum.UCM_SUBORDINATE_MODULE_INSTANTIATION;
        }
        else if (value is V4xx.IIdsPlatformInstantiation)
        {
          Dest = AdaptiveModuleInstantiationSubtypesEnum.IDS_PLATFORM_INSTANTIATION;
        }
        else if (value is V4xx.ISovdModuleInstantiation)
        {
          Dest = AdaptiveModuleInstantiationSubtypesEnum.SOVD_MODULE_INSTANTIATION;
        }
        else if (value is V4xx.IUcmModuleInstantiation)
        {
          Dest = AdaptiveModuleInstantiationSubtypesEnum.UCM_MODULE_INSTANTIATION;
        }
        else if (value is V4xx.INonOsModuleInstantiation)
        {
          Dest = AdaptiveModuleInstantiationSubtypesEnum.NON_OS_MODULE_INSTANTIATION;
        }
        else if (value != null)
        {
          Dest = AdaptiveModuleInstantiationSubtypesEnum.ADAPTIVE_MODULE_INSTANTIATION;
        }
        else
        {
          if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
        }
      }
    }

    /// <summary>
    /// Convenient access to target that is of type top-level IAdaptiveFirewallModuleInstantiation. The getter will return null if the Target is of another
    /// subtype. The setter will also set the Dest property to the correct enumeration.
    /// </summary>
    public V4xx.IAdaptiveFirewallModuleInstantiation TargetAsAdaptiveFirewallModuleInstantiation
    {
      get
      {
        // Returns null both when no target is set and when the target is of a different kind. The
        // same holds for every TargetAs property below.
        return Target as V4xx.IAdaptiveFirewallModuleInstantiation;
      }
      set
      {
        // Goes through Target, so Dest is derived from the runtime type of value, not from the
        // type of this property. The same holds for every TargetAs setter below.
        Target = value;
      }
    }

    /// <summary>
    /// Convenient access to target that is of type top-level ICmModuleInstantiation. The getter will return null if the Target is of another
    /// subtype. The setter will also set the Dest property to the correct enumeration.
    /// </summary>
    public V4xx.ICmModuleInstantiation TargetAsCmModuleInstantiation
    {
      get
      {
        return Target as V4xx.ICmModuleInstantiation;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Convenient access to target that is of type top-level ICryptoModuleInstantiation. The getter will return null if the Target is of another
    /// subtype. The setter will also set the Dest property to the correct enumeration.
    /// </summary>
    public V4xx.ICryptoModuleInstantiation TargetAsCryptoModuleInstantiation
    {
      get
      {
        return Target as V4xx.ICryptoModuleInstantiation;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Convenient access to target that is of type top-level IDoIpInstantiation. The getter will return null if the Target is of another
    /// subtype. The setter will also set the Dest property to the correct enumeration.
    /// </summary>
    public V4xx.IDoIpInstantiation TargetAsDoIpInstantiation
    {
      get
      {
        return Target as V4xx.IDoIpInstantiation;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Convenient access to target that is of type top-level IGenericDiagnosticTransportInstantiation. The getter will return null if the Target is of another
    /// subtype. The setter will also set the Dest property to the correct enumeration.
    /// </summary>
    public V4xx.IGenericDiagnosticTransportInstantiation TargetAsGenericDiagnosticTransportInstantiation
    {
      get
      {
        return Target as V4xx.IGenericDiagnosticTransportInstantiation;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Convenient access to target that is of type top-level IGenericModuleInstantiation. The getter will return null if the Target is of another
    /// subtype. The setter will also set the Dest property to the correct enumeration.
    /// </summary>
    public V4xx.IGenericModuleInstantiation TargetAsGenericModuleInstantiation
    {
      get
      {
        return Target as V4xx.IGenericModuleInstantiation;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Convenient access to target that is of type top-level IIamModuleInstantiation. The getter will return null if the Target is of another
    /// subtype. The setter will also set the Dest property to the correct enumeration.
    /// </summary>
    public V4xx.IIamModuleInstantiation TargetAsIamModuleInstantiation
    {
      get
      {
        return Target as V4xx.IIamModuleInstantiation;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Convenient access to target that is of type top-level IIdsmModuleInstantiation. The getter will return null if the Target is of another
    /// subtype. The setter will also set the Dest property to the correct enumeration.
    /// </summary>
    public V4xx.IIdsmModuleInstantiation TargetAsIdsmModuleInstantiation
    {
      get
      {
        return Target as V4xx.IIdsmModuleInstantiation;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Convenient access to target that is of type top-level ILogAndTraceInstantiation. The getter will return null if the Target is of another
    /// subtype. The setter will also set the Dest property to the correct enumeration.
    /// </summary>
    public V4xx.ILogAndTraceInstantiation TargetAsLogAndTraceInstantiation
    {
      get
      {
        return Target as V4xx.ILogAndTraceInstantiation;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Convenient access to target that is of type top-level INmInstantiation. The getter will return null if the Target is of another
    /// subtype. The setter will also set the Dest property to the correct enumeration.
    /// </summary>
    public V4xx.INmInstantiation TargetAsNmInstantiation
    {
      get
      {
        return Target as V4xx.INmInstantiation;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Convenient access to target that is of type top-level IOsModuleInstantiation. The getter will return null if the Target is of another
    /// subtype. The setter will also set the Dest property to the correct enumeration.
    /// </summary>
    public V4xx.IOsModuleInstantiation TargetAsOsModuleInstantiation
    {
      get
      {
        return Target as V4xx.IOsModuleInstantiation;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Convenient access to target that is of type top-level ISovdGatewayInstantiation. The getter will return null if the Target is of another
    /// subtype. The setter will also set the Dest property to the correct enumeration.
    /// </summary>
    public V4xx.ISovdGatewayInstantiation TargetAsSovdGatewayInstantiation
    {
      get
      {
        return Target as V4xx.ISovdGatewayInstantiation;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Convenient access to target that is of type top-level ISovdServerInstantiation. The getter will return null if the Target is of another
    /// subtype. The setter will also set the Dest property to the correct enumeration.
    /// </summary>
    public V4xx.ISovdServerInstantiation TargetAsSovdServerInstantiation
    {
      get
      {
        return Target as V4xx.ISovdServerInstantiation;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Convenient access to target that is of type top-level IStateManagementModuleInstantiation. The getter will return null if the Target is of another
    /// subtype. The setter will also set the Dest property to the correct enumeration.
    /// </summary>
    public V4xx.IStateManagementModuleInstantiation TargetAsStateManagementModuleInstantiation
    {
      get
      {
        return Target as V4xx.IStateManagementModuleInstantiation;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Convenient access to target that is of type top-level ITimeSyncModuleInstantiation. The getter will return null if the Target is of another
    /// subtype. The setter will also set the Dest property to the correct enumeration.
    /// </summary>
    public V4xx.ITimeSyncModuleInstantiation TargetAsTimeSyncModuleInstantiation
    {
      get
      {
        return Target as V4xx.ITimeSyncModuleInstantiation;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Convenient access to target that is of type top-level IUcmMasterModuleInstantiation. The getter will return null if the Target is of another
    /// subtype. The setter will also set the Dest property to the correct enumeration.
    /// </summary>
    public V4xx.IUcmMasterModuleInstantiation TargetAsUcmMasterModuleInstantiation
    {
      get
      {
        return Target as V4xx.IUcmMasterModuleInstantiation;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Convenient access to target that is of type top-level IUcmSubordinateModuleInstantiation. The getter will return null if the Target is of another
    /// subtype. The setter will also set the Dest property to the correct enumeration.
    /// </summary>
    public V4xx.IUcmSubordinateModuleInstantiation TargetAsUcmSubordinateModuleInstantiation
    {
      get
      {
        return Target as V4xx.IUcmSubordinateModuleInstantiation;
      }
      set
      {
        Target = value;
      }
    }

    #endregion

    #region Overrides

    /// <summary>
    /// Accepts a visitor that can work on this object.
    /// </summary>
    /// <param name="visitor">Visitor that can work on this object.</param>
    /// <param name="role">Optional. A hint describing the role of the current object in its parent context.</param>
    public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
    {
      // Deleted references are not visited at all, so visitors never see them.
      if (this.IsDeleted)
        return; 
      visitor.Visit(this, role);
    }

    #endregion

		#region IModelObject Members

    /// <summary>
    /// Gets a TypeDescriptor instance holding all meta information about this type.
    /// </summary>
    public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets the value of a property with the specified name.
    /// </summary>
    /// <param name="propertyName">Name of the property to get.</param>
    /// <param name="found">Indicates whether the property name could be found and the returned value is valid.</param>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class is asked first. A base property with the same name is returned instead of
      // Dest or BlueprintValue.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
      { 
        // propertyName was handled by base class 
        return result;
      }
      else if (propertyName == "Dest")
      {
        found = true;
        return Dest;
      }
      else if (propertyName == "BlueprintValue")
      {
        found = true;
        return BlueprintValue;
      }
      else
      {
        // Tells the caller that the name belongs to neither this class nor its base, so the null
        // return is not a property value.
        found = false;
      }
      return null;
    }

    /// <summary>
    /// Sets the value of a property with the specified name.
    /// </summary>
    /// <param name="propertyName">Name of the property to set.</param>
    /// <param name="value">Value to be set.</param>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Base properties take precedence. Dest and BlueprintValue are only set when the base does
      // not handle the name.
      if (base.SetPropertyValue(propertyName, value))
      {
        //propertyName was handled by base class
        return true;
      }
      if (propertyName == "Dest")
      {
          // The value must be a boxed AdaptiveModuleInstantiationSubtypesEnum. A boxed int or a
          // string fails the unboxing cast. Setting Dest this way does not change the stored
          // target.
          Dest = (AdaptiveModuleInstantiationSubtypesEnum)value;
          return true;
      }
      if (propertyName == "BlueprintValue")
      {
          // Any value that is not a string, including null, clears BlueprintValue.
          BlueprintValue = value as string;
          return true;
      }
      return false;
    }

    /// <summary>
    /// Writes the child object's members as XML attributes.
    /// </summary>
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      // Base attributes are written first, so DEST and BLUEPRINT-VALUE follow them on the element.
      base.WriteAttributesAsXml (xmlWriter);
      xmlWriter.WriteStartAttribute("DEST");
      // DEST is always written, including UNDEFINED. Underscores become hyphens, so
      // CM_MODULE_INSTANTIATION is written as "CM-MODULE-INSTANTIATION". ReadAttributesFromXml
      // reverses this.
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      // A null BlueprintValue is left out of the XML entirely. An empty string is still written as
      // an empty attribute.
      if (BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    /// <summary>
    /// Reads the child object's members from XML attributes.
    /// </summary>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      // The base class gets every attribute first. The switch only acts on the attribute the
      // reader is on, and any other name is ignored here.
      base.ReadAttributesFromXml(xmlReader);
      switch (xmlReader.LocalName)
      {
        case "DEST":
        {
          AdaptiveModuleInstantiationSubtypesEnum val;
          // Hyphens are turned back into underscores before parsing, so "DO-IP-INSTANTIATION"
          // parses as DO_IP_INSTANTIATION. If parsing fails, Dest keeps its previous value and the
          // failure is passed to TryParseEnum along with this object and "Dest".
          if (XmlFormatUtilities.TryParseEnum<AdaptiveModuleInstantiationSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out val, this, "Dest"))
            Dest = val;
          break;
        }
        case "BLUEPRINT-VALUE":
        {
          // The attribute text is stored as read. An empty attribute gives an empty string, not
          // null.
          BlueprintValue = xmlReader.ReadContentAsString();
          break;
        }
      }
    }

    #endregion
  }
}
