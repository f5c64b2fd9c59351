using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation{
  /// <summary>
  /// 
  /// Object reference class. Valid target types are: 
  ///   CanCluster 
  ///   EthernetCluster 
  ///   FlexrayCluster 
  ///   J1939Cluster 
  ///   LinCluster 
  ///   TtcanCluster 
  ///   UserDefinedCluster 
  /// </summary>
  [Serializable()]
  public  class CommunicationClusterObjectRef : AutosarObjectRef, ICommunicationClusterObjectRef
  {
    public CommunicationClusterObjectRef() : base()
    {
    }

    public CommunicationClusterObjectRef(IAutosarObjectBase parent) : base(parent)
    {
    }
    private CommunicationClusterSubtypesEnum _dest; 
    private string _blueprintValue; 
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// 
    /// If the category is STD_AR_TOPLEVEL_REFS, this attribute must not be set because it is derived
    /// from the object type of the destination. 
    /// If used, the meta–attributes "atpAttributeDescription", "atpParamDesc" and "catParamValue" 
    /// are derived from the object type of the destination.
    /// 
    /// </summary>
    public CommunicationClusterSubtypesEnum Dest
    {
      get
      {
        // Dest is not optional: there is no presence flag, so the enum's default member counts as
        // a value and is always serialized.
        return this._dest;
      }
      set
      {
        this._dest = value;
      }
    }
    
    /// <summary>
    /// 
    /// A fallback string value in case the referenced object can not be found. This is representing
    /// by an href that simply points at a non existing file.
    /// This attribute can only be used in non CP form.
    /// shortLabel: blueprint
    /// 
    /// </summary>
    public string BlueprintValue
    {
      get
      {
        return this._blueprintValue;
      }
      set
      {
        // Null means absent, and then no BLUEPRINT-VALUE attribute is written.
        this._blueprintValue = value;
      }
    }
    
    /// <summary>
    /// 
    /// Gets or sets the target CommunicationCluster.
    /// When multiple targets are allowed, this is a placeholder for convert the actual target type to one of these types: CanCluster, CommunicationCluster, EthernetCluster, FlexrayCluster, J1939Cluster, LinCluster, TtcanCluster, UserDefinedCluster
    /// Valid target types are: 
    ///   CanCluster 
    ///   CommunicationCluster (AbstractCanCluster) 
    ///   EthernetCluster 
    ///   FlexrayCluster 
    ///   J1939Cluster 
    ///   LinCluster 
    ///   TtcanCluster 
    ///   UserDefinedCluster
    /// 
    /// </summary>
    public ICommunicationCluster Target
    {
      get 
      {
        // Every listed Dest value gives the same cast, so the getter returns null only when Dest
        // is outside these members or the stored target is not an ICommunicationCluster.
        if (this.Dest == CommunicationClusterSubtypesEnum.CAN_CLUSTER)
        {
          return TargetAsReferrable as ICommunicationCluster;
        }
        if (this.Dest == CommunicationClusterSubtypesEnum.ETHERNET_CLUSTER)
        {
          return TargetAsReferrable as ICommunicationCluster;
        }
        if (this.Dest == CommunicationClusterSubtypesEnum.FLEXRAY_CLUSTER)
        {
          return TargetAsReferrable as ICommunicationCluster;
        }
        if (this.Dest == CommunicationClusterSubtypesEnum.J_1939_CLUSTER)
        {
          return TargetAsReferrable as ICommunicationCluster;
        }
        if (this.Dest == CommunicationClusterSubtypesEnum.LIN_CLUSTER)
        {
          return TargetAsReferrable as ICommunicationCluster;
        }
        if (this.Dest == CommunicationClusterSubtypesEnum.TTCAN_CLUSTER)
        {
          return TargetAsReferrable as ICommunicationCluster;
        }
        if (this.Dest == CommunicationClusterSubtypesEnum.USER_DEFINED_CLUSTER)
        {
          return TargetAsReferrable as ICommunicationCluster;
        }
        if (this.Dest == CommunicationClusterSubtypesEnum.ABSTRACT_CAN_CLUSTER)
        {
          return TargetAsReferrable as ICommunicationCluster;
        }
        if (this.Dest == CommunicationClusterSubtypesEnum.COMMUNICATION_CLUSTER)
        {
          return TargetAsReferrable as ICommunicationCluster;
        }
        return null;
      }
      set
      {
        // The target is stored before its type is checked, so an unsupported type still replaces
        // the target before the exception below is thrown.
        TargetAsReferrable = value;
        // Order matters: the specific cluster interfaces are tested before IAbstractCanCluster and
        // ICommunicationCluster, so a value that also implements a base interface gets its most
        // specific Dest.
        if (value is ICanCluster)
        {
          Dest = CommunicationClusterSubtypesEnum.CAN_CLUSTER;
          return;
        }
        if (value is IEthernetCluster)
        {
          Dest = CommunicationClusterSubtypesEnum.ETHERNET_CLUSTER;
          return;
        }
        if (value is IFlexrayCluster)
        {
          Dest = CommunicationClusterSubtypesEnum.FLEXRAY_CLUSTER;
          return;
        }
        if (value is IJ1939Cluster)
        {
          Dest = CommunicationClusterSubtypesEnum.J_1939_CLUSTER;
          return;
        }
        if (value is ILinCluster)
        {
          Dest = CommunicationClusterSubtypesEnum.LIN_CLUSTER;
          return;
        }
        if (value is ITtcanCluster)
        {
          Dest = CommunicationClusterSubtypesEnum.TTCAN_CLUSTER;
          return;
        }
        if (value is IUserDefinedCluster)
        {
          Dest = CommunicationClusterSubtypesEnum.USER_DEFINED_CLUSTER;
          return;
        }
        if (value is IAbstractCanCluster)
        {
          Dest = CommunicationClusterSubtypesEnum.ABSTRACT_CAN_CLUSTER;
          return;
        }
        if (value is ICommunicationCluster)
        {
          Dest = CommunicationClusterSubtypesEnum.COMMUNICATION_CLUSTER;
          return;
        }
        // A null value only clears the target and leaves Dest as it was.
        if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
      }
    }
    
    /// <summary>
    /// 
    /// Gets or sets the target CanCluster.
    /// Only one of multiple target alternatives can be assigned.
    /// </summary>
    public ICanCluster TargetAsCanCluster
    {
      get 
      {
        // The typed getters return null, not an error, when the stored target is of a different
        // cluster kind.
        ICanCluster target = Target as ICanCluster;
        return target;
      }
      set
      {
        // All typed setters go through Target, so each one also updates Dest, and assigning
        // through one replaces any target set through another.
        Target = value;
      }
    }
    
    /// <summary>
    /// 
    /// Gets or sets the target EthernetCluster.
    /// Only one of multiple target alternatives can be assigned.
    /// </summary>
    public IEthernetCluster TargetAsEthernetCluster
    {
      get 
      {
        IEthernetCluster target = Target as IEthernetCluster;
        return target;
      }
      set
      {
        Target = value;
      }
    }
    
    /// <summary>
    /// 
    /// Gets or sets the target FlexrayCluster.
    /// Only one of multiple target alternatives can be assigned.
    /// </summary>
    public IFlexrayCluster TargetAsFlexrayCluster
    {
      get 
      {
        IFlexrayCluster target = Target as IFlexrayCluster;
        return target;
      }
      set
      {
        Target = value;
      }
    }
    
    /// <summary>
    /// 
    /// Gets or sets the target J1939Cluster.
    /// Only one of multiple target alternatives can be assigned.
    /// </summary>
    public IJ1939Cluster TargetAsJ1939Cluster
    {
      get 
      {
        IJ1939Cluster target = Target as IJ1939Cluster;
        return target;
      }
      set
      {
        Target = value;
      }
    }
    
    /// <summary>
    /// 
    /// Gets or sets the target LinCluster.
    /// Only one of multiple target alternatives can be assigned.
    /// </summary>
    public ILinCluster TargetAsLinCluster
    {
      get 
      {
        ILinCluster target = Target as ILinCluster;
        return target;
      }
      set
      {
        Target = value;
      }
    }
    
    /// <summary>
    /// 
    /// Gets or sets the target TtcanCluster.
    /// Only one of multiple target alternatives can be assigned.
    /// </summary>
    public ITtcanCluster TargetAsTtcanCluster
    {
      get 
      {
        ITtcanCluster target = Target as ITtcanCluster;
        return target;
      }
      set
      {
        Target = value;
      }
    }
    
    /// <summary>
    /// 
    /// Gets or sets the target UserDefinedCluster.
    /// Only one of multiple target alternatives can be assigned.
    /// </summary>
    public IUserDefinedCluster TargetAsUserDefinedCluster
    {
      get 
      {
        IUserDefinedCluster target = Target as IUserDefinedCluster;
        return target;
      }
      set
      {
        Target = value;
      }
    }
    /// <summary>
    /// Calls the 'Visit' method of the visitor for this instance.
    /// </summary>
    /// <param name="visitor">The visitor instance.</param>
    /// <param name="role">Context information about this instance from the parent perspective, or null if not applicable.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (this.IsDeleted)
      {
          //No visit call when this instance is in deleted state.
          return;
      }
      visitor.Visit(this, role);
    }
    
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(CommunicationClusterObjectRef));
          // Unlike element classes, the XSD name here is the class name, because a reference is
          // written as attributes of its owner's element, not as an element of its own.
          _typeDescriptor.XsdName = "CommunicationClusterObjectRef";
          _typeDescriptor.QualifiedName = "CommunicationClusterObjectRef";
          _typeDescriptor.Description = "Object reference class. Valid target types are:     CanCluster     EthernetCluster     FlexrayCluster     J1939Cluster     LinCluster     TtcanCluster     UserDefinedCluster";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          #region Realized interfaces
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationClusterObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          #endregion
          #region Property descriptors
          // Dest
          _typeDescriptor.PropertyDescriptors.Add(ICommunicationClusterObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          // BlueprintValue
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
          #endregion
        }
        return _typeDescriptor;
      }
    }
    
    /// <summary>
    /// The type descriptor of this instance.
    /// The returned object contains (among other) information about the implemented Autosar Interfaces, Properties and XML serialization.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    
    /// <summary>
    /// Gets the value of the property with the specified name.
    /// This method can be used to enumerate all properties of an object.
    /// </summary>
    /// <param name="propertyName">The property name</param>
    /// <param name="found">'True' when the property was found, otherwise 'false' is returned.</param>
    /// <returns>The value of the property, or null when the value is not set or not available.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }
      switch (propertyName)
      {
        case "Dest":
          found = true;
          // Dest is returned even when it was never assigned, because it has no unset state.
          return this.Dest;
        case "BlueprintValue":
          found = true;
          return this.BlueprintValue;
      }
      found = false;
      return null;
    }
    
    /// <summary>
    /// Sets the value of the property with the specified name. 
    /// This method can be used to fill all properties of an object.
    /// </summary>
    /// <param name="propertyName">The property name.</param>
    /// <param name="value">The new property value.</param>
    /// <returns>'True' when the property was found, otherwise 'false' is returned.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      switch (propertyName)
      {
        case "Dest":
          // The cast throws on null or on a value of another type, so Dest cannot be cleared by
          // name.
          this.Dest = (CommunicationClusterSubtypesEnum) value;
          return true;
        case "BlueprintValue":
          // A non-string value becomes null, which silently removes the blueprint value.
          this.BlueprintValue = value as string;
          return true;
      }
      return false;
    }
    
    /// <summary>
    /// Writes the meta-attributes of the current object to XML.
    /// Meta-Attributes are xml attributes inside the current start tag which are related to the object itself, not its value.
    /// </summary>
    /// <param name="xmlWriter">The xml writer.</param>
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
        xmlWriter.WriteStartAttribute("DEST");
        // DEST is always written and uses the same underscore-to-hyphen mapping that
        // ReadAttributesFromXml reverses.
        xmlWriter.WriteString(((CommunicationClusterSubtypesEnum)this.Dest).ToString().Replace("_", "-"));
        xmlWriter.WriteEndAttribute();
        if (this.BlueprintValue != null)
        {
          xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
          xmlWriter.WriteString(this.BlueprintValue);
          xmlWriter.WriteEndAttribute();
        }
    }
    
    /// <summary>
    /// Reads the meta-attributes of the current object from XML.
    /// Meta-Attributes are xml attributes inside the current start tag which are related to the object itself, not its value.
    /// </summary>
    /// <param name="xmlReader">The xml reader.</param>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
        // The method is called with the reader on one attribute at a time, so each branch handles
        // only the current attribute and returns.
        if (xmlReader.LocalName == "DEST")
        {
          CommunicationClusterSubtypesEnum value;
          // An unparsable DEST leaves the previous Dest in place.
          if (XmlFormatUtilities.TryParseEnum<CommunicationClusterSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
          {
            this.Dest = value;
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
} // end of namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
