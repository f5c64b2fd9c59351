namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.ComponentModel;
  using System.Xml;
  
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  
  using torneTec.DomainClasses.Autosar.V4xx.Implementation;
  
  /// <summary>
  /// Object reference class. Valid target types are: - IdsmInstance - IdsmProperties - SecurityEventContextDataDefinition - SecurityEventContextMappingApplication - SecurityEventContextMappingBswModule - SecurityEventContextMappingCommConnector - SecurityEventContextMappingFunctionalCluster - SecurityEventDefinition - SecurityEventFilterChain - SecurityEventReportInstanceDefinition - SecurityEventReportInstanceValue
  /// </summary>
  public class IdraleZaElementObjectRef : AutosarObjectRef, IIdraleZaElementObjectRef
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="IdraleZaElementObjectRef"/> class.
    /// </summary>
    public IdraleZaElementObjectRef()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="IdraleZaElementObjectRef"/> class.
    /// </summary>
    /// <param name="parent">Specifies the parent of this object.</param>
    public IdraleZaElementObjectRef(IAutosarObjectBase parent) : 
        base(parent)
    {
    }

    #region IIdraleZaElementObjectRef Members

    /// <summary>
    /// The default enum value is the case the Target getter handles before its default branch.
    /// </summary>
    private IdraleZaElementSubtypesEnum _dest;

    /// <summary>
    /// Dest as IdraleZaElementObjectRef
    /// </summary>
    public IdraleZaElementSubtypesEnum Dest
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
    /// Multiplicity: 0..1
    /// </summary>
    private string _blueprintValue;
    
    /// <summary>
    /// BlueprintValue as IdraleZaElementObjectRef
    /// </summary>
    /// <remarks>Multiplicity 0..1</remarks>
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
    /// The target if it is a IdraleZaElement.
    /// </summary>
    /// <exception cref="AutosarArgumentOutOfRangeException">The type of value is not IdraleZaElement. In the case of a collection we allow it to be null, because of the definition of a factory.</exception>
    /// <remarks>Multiplicity 0..1</remarks>
    public IIdraleZaElement Target 
    {
      get
      {
        // Every listed case returns the same cast, so Dest only decides between the referrable
        // target and null. A Dest value outside the listed members gives null.
        switch (this.Dest)
        {
          case IdraleZaElementSubtypesEnum.IDSM_INSTANCE:
            return this.TargetAsReferrable as IIdraleZaElement;
            
          case IdraleZaElementSubtypesEnum.IDSM_PROPERTIES:
            return this.TargetAsReferrable as IIdraleZaElement;
            
          case IdraleZaElementSubtypesEnum.SECURITY_EVENT_CONTEXT_DATA_DEFINITION:
            return this.TargetAsReferrable as IIdraleZaElement;
            
          case IdraleZaElementSubtypesEnum.SECURITY_EVENT_CONTEXT_MAPPING_APPLICATION:
            return this.TargetAsReferrable as IIdraleZaElement;
            
          case IdraleZaElementSubtypesEnum.SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULE:
            return this.TargetAsReferrable as IIdraleZaElement;
            
          case IdraleZaElementSubtypesEnum.SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTOR:
            return this.TargetAsReferrable as IIdraleZaElement;
            
          case IdraleZaElementSubtypesEnum.SECURITY_EVENT_CONTEXT_MAPPING_FUNCTIONAL_CLUSTER:
            return this.TargetAsReferrable as IIdraleZaElement;
            
          case IdraleZaElementSubtypesEnum.SECURITY_EVENT_DEFINITION:
            return this.TargetAsReferrable as IIdraleZaElement;
            
          case IdraleZaElementSubtypesEnum.SECURITY_EVENT_FILTER_CHAIN:
            return this.TargetAsReferrable as IIdraleZaElement;
            
          case IdraleZaElementSubtypesEnum.SECURITY_EVENT_REPORT_INSTANCE_DEFINITION:
            return this.TargetAsReferrable as IIdraleZaElement;
            
          case IdraleZaElementSubtypesEnum.SECURITY_EVENT_REPORT_INSTANCE_VALUE:
            return this.TargetAsReferrable as IIdraleZaElement;
            
          case IdraleZaElementSubtypesEnum.IDS_MAPPING:
            return this.TargetAsReferrable as IIdraleZaElement;

          case IdraleZaElementSubtypesEnum.SECURITY_EVENT_CONTEXT_MAPPING:
            return this.TargetAsReferrable as IIdraleZaElement;

          // This covers the enum's zero value, which may duplicate one of the named cases above.
          // It makes a freshly built reference with Dest never set still return its target.
          case default(IdraleZaElementSubtypesEnum):
            return this.TargetAsReferrable as IIdraleZaElement;
            
          default:
            // Ref is not valid.
            return null;
        }
      }
      set
      {
        // The target is stored before the type checks run; a null value only clears it.
        this.TargetAsReferrable = (IAutosarReferrableObject)value;
        
        // The checks run in order and the first interface that matches picks Dest. An object that
        // implements several of these interfaces gets the earliest one listed.
        if (value is IIdsmInstance)
        {
          this.Dest = IdraleZaElementSubtypesEnum.IDSM_INSTANCE;
          return;
        }
        
        if (value is IIdsmProperties)
        {
          this.Dest = IdraleZaElementSubtypesEnum.IDSM_PROPERTIES;
          return;
        }
        
        if (value is ISecurityEventContextDataDefinition)
        {
          this.Dest = IdraleZaElementSubtypesEnum.SECURITY_EVENT_CONTEXT_DATA_DEFINITION;
          return;
        }
        
        if (value is ISecurityEventContextMappingApplication)
        {
          this.Dest = IdraleZaElementSubtypesEnum.SECURITY_EVENT_CONTEXT_MAPPING_APPLICATION;
          return;
        }
        
        if (value is ISecurityEventContextMappingBswModule)
        {
          this.Dest = IdraleZaElementSubtypesEnum.SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULE;
          return;
        }
        
        if (value is ISecurityEventContextMappingCommConnector)
        {
          this.Dest = IdraleZaElementSubtypesEnum.SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTOR;
          return;
        }
        
        if (value is ISecurityEventContextMappingFunctionalCluster)
        {
          this.Dest = IdraleZaElementSubtypesEnum.SECURITY_EVENT_CONTEXT_MAPPING_FUNCTIONAL_CLUSTER;
          return;
        }
        
        if (value is ISecurityEventDefinition)
        {
          this.Dest = IdraleZaElementSubtypesEnum.SECURITY_EVENT_DEFINITION;
          return;
        }
        
        if (value is ISecurityEventFilterChain)
        {
          this.Dest = IdraleZaElementSubtypesEnum.SECURITY_EVENT_FILTER_CHAIN;
          return;
        }
        
        if (value is ISecurityEventReportInstanceDefinition)
        {
          this.Dest = IdraleZaElementSubtypesEnum.SECURITY_EVENT_REPORT_INSTANCE_DEFINITION;
          return;
        }
        
        if (value is ISecurityEventReportInstanceValue)
        {
          this.Dest = IdraleZaElementSubtypesEnum.SECURITY_EVENT_REPORT_INSTANCE_VALUE;
          return;
        }
        
        // The IdsMapping and SecurityEventContextMapping branches come after the specific
        // subtypes, so a more specific interface wins when an object implements both.
        if (value is IIdsMapping)
        {
          this.Dest = IdraleZaElementSubtypesEnum.IDS_MAPPING;
          return;
        }

        if (value is ISecurityEventContextMapping)
        {
          this.Dest = IdraleZaElementSubtypesEnum.SECURITY_EVENT_CONTEXT_MAPPING;
          return;
        }

        // A non-null target of any other type falls back to the general IDS_COMMON_ELEMENT kind.
        if (value != null)
        {
          this.Dest = IdraleZaElementSubtypesEnum.IDS_COMMON_ELEMENT;
          return;
        }

        // A null value only clears the target and leaves Dest as it was.
        if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
      }
    }

    /// <summary>
    /// The target as IdsmInstance. May be null.
    /// </summary>
    public IIdsmInstance TargetAsIdsmInstance
    {
      get
      {
        // Returns null both when no target is set and when the target is of a different subtype.
        return this.Target as IIdsmInstance;
      }
      set
      {
        // Goes through Target, so Dest is updated from the runtime type of the value.
        this.Target = value;
      }
    }
    
    /// <summary>
    /// The target as IdsmProperties. May be null.
    /// </summary>
    public IIdsmProperties TargetAsIdsmProperties
    {
      get
      {
        return this.Target as IIdsmProperties;
      }
      set
      {
        this.Target = value;
      }
    }
    
    /// <summary>
    /// The target as SecurityEventContextDataDefinition. May be null.
    /// </summary>
    public ISecurityEventContextDataDefinition TargetAsSecurityEventContextDataDefinition
    {
      get
      {
        return this.Target as ISecurityEventContextDataDefinition;
      }
      set
      {
        this.Target = value;
      }
    }
    
    /// <summary>
    /// The target as SecurityEventContextMappingApplication. May be null.
    /// </summary>
    public ISecurityEventContextMappingApplication TargetAsSecurityEventContextMappingApplication
    {
      get
      {
        return this.Target as ISecurityEventContextMappingApplication;
      }
      set
      {
        this.Target = value;
      }
    }
    
    /// <summary>
    /// The target as SecurityEventContextMappingBswModule. May be null.
    /// </summary>
    public ISecurityEventContextMappingBswModule TargetAsSecurityEventContextMappingBswModule
    {
      get
      {
        return this.Target as ISecurityEventContextMappingBswModule;
      }
      set
      {
        this.Target = value;
      }
    }
    
    /// <summary>
    /// The target as SecurityEventContextMappingCommConnector. May be null.
    /// </summary>
    public ISecurityEventContextMappingCommConnector TargetAsSecurityEventContextMappingCommConnector
    {
      get
      {
        return this.Target as ISecurityEventContextMappingCommConnector;
      }
      set
      {
        this.Target = value;
      }
    }
    
    /// <summary>
    /// The target as SecurityEventContextMappingFunctionalCluster. May be null.
    /// </summary>
    public ISecurityEventContextMappingFunctionalCluster TargetAsSecurityEventContextMappingFunctionalCluster
    {
      get
      {
        return this.Target as ISecurityEventContextMappingFunctionalCluster;
      }
      set
      {
        this.Target = value;
      }
    }
    
    /// <summary>
    /// The target as SecurityEventDefinition. May be null.
    /// </summary>
    public ISecurityEventDefinition TargetAsSecurityEventDefinition
    {
      get
      {
        return this.Target as ISecurityEventDefinition;
      }
      set
      {
        this.Target = value;
      }
    }
    
    /// <summary>
    /// The target as SecurityEventFilterChain. May be null.
    /// </summary>
    public ISecurityEventFilterChain TargetAsSecurityEventFilterChain
    {
      get
      {
        return this.Target as ISecurityEventFilterChain;
      }
      set
      {
        this.Target = value;
      }
    }
    
    /// <summary>
    /// The target as SecurityEventReportInstanceDefinition. May be null.
    /// </summary>
    public ISecurityEventReportInstanceDefinition TargetAsSecurityEventReportInstanceDefinition
    {
      get
      {
        return this.Target as ISecurityEventReportInstanceDefinition;
      }
      set
      {
        this.Target = value;
      }
    }
    
    /// <summary>
    /// The target as SecurityEventReportInstanceValue. May be null.
    /// </summary>
    public ISecurityEventReportInstanceValue TargetAsSecurityEventReportInstanceValue
    {
      get
      {
        return this.Target as ISecurityEventReportInstanceValue;
      }
      set
      {
        this.Target = value;
      }
    }
    
    #endregion

    #region IAutosarObject Members

    /// <summary>
    /// Accept the visit of a visitor
    /// </summary>
    /// <param name="visitor">Visitor to accept</param>
    /// <param name="role">Indicates the role of the element</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Don't visit deleted objects.
      if (this.IsDeleted)
      {
        return;
      }
      
      visitor.Visit(this, role);
    }
    #endregion

    #region IAutosarObjectBase Members

    /// <summary>
    /// The TypeDescriptor object of IdraleZaElementObjectRef
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// The TypeDescriptor object of IdraleZaElementObjectRef
    /// </summary>
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
			  if (_typeDescriptor == null)
			  {
				  // The descriptor is created lazily without locking, the same pattern as the
				  // other types.
				  _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IdraleZaElementObjectRef));
				  _typeDescriptor.XsdName = "IdraleZaElementObjectRef";
				  _typeDescriptor.QualifiedName = "IdraleZaElementObjectRef";
				  _typeDescriptor.Description = "Object reference class. Valid target types are:     IdsmInstance     IdsmProperties     SecurityEventContextDataDefinition     SecurityEventContextMappingApplication     SecurityEventContextMappingBswModule     SecurityEventContextMappingCommConnector     SecurityEventContextMappingFunctionalCluster     SecurityEventDefinition     SecurityEventFilterChain     SecurityEventReportInstanceDefinition     SecurityEventReportInstanceValue";
				  _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
				  _typeDescriptor.LifeCycleStatus = "valid";
				  _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdraleZaElementObjectRefHelper.TypeDescriptor);
				  _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
				  _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
				  _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                  // Dest comes from the interface helper and BlueprintValue from IRefHelper, so
                  // the descriptor instances are shared with those types.
                  _typeDescriptor.PropertyDescriptors.Add(IIdraleZaElementObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                  _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
				return _typeDescriptor;
			}
		}
    /// <summary>
    /// Gets the TypeDescriptor
    /// </summary>
    /// <returns>The type descriptor.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return IdraleZaElementObjectRef.TypeDescriptor;
    }
    #endregion

    #region IAutosarObject Members

    /// <summary>
    /// Indicates the property with the specified name and tells whether it is found.
    /// </summary>
    /// <param name="propertyName">
    /// Specifies the property name.
    /// </param>
    /// <param name="found">
    /// Indicates whether the property is found.
    /// </param>
    /// <returns>
    /// Returns the value of the property. The value is null if the property is not found. The value is also null if the property is found and it is not set.
    /// </returns>
    /// <exception cref="ArgumentNullException">propertyName is empty string or null.</exception>
    /// <remarks>
    /// This method supports meta-programming. The client can check if a property is found even if it is not set. Otherwise, GetPropertyValue( "x" ) == null does not know if property "x" is simply not found or if it is found but not set.
    /// </remarks>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object retVal = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return retVal;
      }
      
      switch (propertyName)
      {
        case "Dest":
          found = true;
          return Dest;
        case "BlueprintValue":
          found = true;
          return BlueprintValue;
      }

      // Property not found
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the value of a property.
    /// </summary>
    /// <param name="propertyName">
    /// The name of the property.
    /// </param>
    /// <param name="value">
    /// The new value to be set.
    /// </param>
    /// <returns>
    /// true, if the property value has been set; false, if the property with the specified name is not supported by this class.
    /// </returns>
    /// <exception cref="ArgumentNullException">propertyName is empty string or null.</exception>
    /// <exception cref="ArgumentException">value is not of the correct type.</exception>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      
      switch (propertyName)
      {
        case "Dest":
          // The direct cast throws when value is null or is not an IdraleZaElementSubtypesEnum.
          Dest = ((IdraleZaElementSubtypesEnum)value);
          return true;
        case "BlueprintValue":
          BlueprintValue = (value as System.String);
          return true;
      }
      
      // Property not handled here
      return false;
    }
    #endregion

    #region IXmlSerializable Members

    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      // written before attribute order is switched
      base.WriteAttributesAsXml(xmlWriter);
      xmlWriter.WriteStartAttribute("DEST");
      // For example, IDSM_INSTANCE is written as IDSM-INSTANCE.
      xmlWriter.WriteString(Dest.ToString().Replace('_', '-'));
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
      // read before attribute order is switched
      base.ReadAttributesFromXml(xmlReader);
      switch (xmlReader.LocalName)
      {
        case "DEST":
        {
          IdraleZaElementSubtypesEnum dest;
          // The '-' to '_' mapping undoes the one used on write; an unknown name leaves Dest
          // unchanged.
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace('-', '_'), out dest, this, "Dest"))
          {
            Dest = dest;
          }
          break;
        }
        case "BLUEPRINT-VALUE":
        {
          BlueprintValue = xmlReader.ReadContentAsString();
          break;
        }
      }
    }
    #endregion
  }
}
