namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.ComponentModel;
  using System.Xml;

  using torneTec.DomainClasses;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  #region Class DiagnosticOperationCycle
  
  public class DiagnosticOperationCycle : AutosarIdentifiableObject,  
    IDiagnosticOperationCycle
  {
    #region Fields
    private IVariationPoint _variationPoint;
    private string _automaticEnd;
    private string _cycleAutostart;
    private string _cycleStatusStorage;
    private torneTec.DomainClasses.Autosar.V4xx.DiagnosticOperationCycleTypeEnum _type;
    private bool _hasType;
    private static ITypeDescriptor _typeDescriptor;
    #endregion
    
    #region Constructors
    /// <summary>
    /// Creates a new instance of the 'DiagnosticOperationCycle' class.
    /// </summary>
    public DiagnosticOperationCycle()
    {
    }
    
    /// <summary>
    /// Creates a new instance of the 'DiagnosticOperationCycle' class with the specified values.
    /// </summary>
    /// <param name="parent">The parent element. Must be an instance of a type that implements the IAutosarObjectBase
    /// interface.</param>
    public DiagnosticOperationCycle( IAutosarObjectBase parent ) : base( parent )
    {
    }
    
    /// <summary>
    /// Creates a new instance of the 'DiagnosticOperationCycle' class with the specified values.
    /// </summary>
    /// <param name="shortName">The shortname.</param>
    public DiagnosticOperationCycle( string shortName ) : base( shortName )
    {
    }
    #endregion

    #region Properties

    #region VariationPoint
    /// <summary>
    /// Gets or sets the value of the 'variationPoint' property.
    /// </summary>
    /// <value>The 'variationPoint' property value.</value>
    public IVariationPoint VariationPoint
    {
      get 
      {
        return _variationPoint;
      }
      set 
      {
        _variationPoint = value;
        // Assigning null leaves the previous variation point's ParentElement unchanged.
        if (_variationPoint != null)
        {
          _variationPoint.ParentElement = this;
        }
      }
    }
    #endregion

    #region AutomaticEnd
    /// <summary>
    /// Gets or sets the value of the 'automaticEnd' property.
    /// </summary>
    /// <value>The 'automaticEnd' property value.</value>
    public string AutomaticEnd
    {
      get 
      {
        return _automaticEnd;
      }
      set 
      {
        // A value that fails the boolean check is reported to the validator but is still stored.
        // Validation here never rejects an assignment.
        if ( !DomainClassHelpers.CheckBooleanFacets(value) )
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                                                       this.ElementPath, 
                                                       "AutomaticEnd", 
                                                       value, 
                                                       null));
        }
        _automaticEnd = value;
      }
    }
    #endregion

    #region CycleAutostart
    /// <summary>
    /// Gets or sets the value of the 'cycleAutostart' property.
    /// </summary>
    /// <value>The 'cycleAutostart' property value.</value>
    public string CycleAutostart
    {
      get 
      {
        return _cycleAutostart;
      }
      set 
      {
        if ( !DomainClassHelpers.CheckBooleanFacets(value) )
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                                                       this.ElementPath, 
                                                       "CycleAutostart", 
                                                       value, 
                                                       null));
        }
        _cycleAutostart = value;
      }
    }
    #endregion

    #region CycleStatusStorage
    /// <summary>
    /// Gets or sets the value of the 'cycleStatusStorage' property.
    /// </summary>
    /// <value>The 'cycleStatusStorage' property value.</value>
    public string CycleStatusStorage
    {
      get 
      {
        return _cycleStatusStorage;
      }
      set 
      {
        if ( !DomainClassHelpers.CheckBooleanFacets(value) )
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                                                       this.ElementPath, 
                                                       "CycleStatusStorage", 
                                                       value, 
                                                       null));
        }
        _cycleStatusStorage = value;
      }
    }
    #endregion

    #region Type
    /// <summary>
    /// Gets or sets the value of the 'type' property.
    /// </summary>
    /// <value>The 'type' property value.</value>
    public torneTec.DomainClasses.Autosar.V4xx.DiagnosticOperationCycleTypeEnum Type
    {
      get 
      {
        // Type is an optional value type, so HasType records whether it is set. Reading Type
        // before it is set throws instead of returning the default enum value.
        if ( !this.HasType )
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticOperationCycle.Type' failed. A value must be assigned first.");
        }
                  
          return _type;
      }
      set 
      {
        _type = value;
        // Any assignment, including the enum's default value, marks the property as set.
        HasType = true;
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether the optional property 'Type' has been set or not.
    /// </summary>
    /// <value>True if optional property 'Type' has been set, otherwise false.</value>
    public bool HasType
    {
      get
      {
        return _hasType;
      }  
      // Setting this to false clears Type logically, while the old value stays in _type. Setting
      // it to true without assigning Type exposes whatever value _type currently holds.
      set
      {
        _hasType = value;
      }
    }
    #endregion

    #region this[...]
    /// <summary>
    /// Gets (but cannot set) the value of the object with the name specified in <c>shortName</c>.
    /// </summary>
    /// <returns>The object that matches the short name, otherwise <c>null</c> if none was found.</returns>
    /// <value>The IReferrable with the requested short name.</value>
    public override IAutosarReferrableObject this[ string shortName ]
    {
      get 
      {
        IAutosarReferrableObject obj;
        // The search runs in a fixed order, and the first child that returns a match wins.
        // Annotations has no null check, so it is assumed to always be present.
        if ( Desc != null )
        {
          obj = Desc[shortName];
          if ( obj != null ) return obj;
        }

        if ( AdminData != null )
        {
          obj = AdminData[shortName];
          if ( obj != null ) return obj;
        }

        if ( Introduction != null )
        {
          obj = Introduction[shortName];
          if ( obj != null ) return obj;
        }

        obj = Annotations[shortName];
        if ( obj != null ) return obj;

        if ( VariationPoint != null )
        {
          obj = VariationPoint[shortName];
          if ( obj != null ) return obj;
        }

        return null;
      }
    }    
    #endregion

    #region CreateVariationPoint
    /// <summary>
    /// Creates a new object of type 'VariationPoint'
    /// and assigns it to the 'variationPoint' property of this instance.
    /// </summary>
    /// <returns>The new created object of type 'VariationPoint'. 
    /// <para>Besides creating and assigning this object, 
    /// the method will also set its attribute 'ParentElement' that refers to this instance.</para></returns>
    public IVariationPoint CreateVariationPoint()
    {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }
    #endregion

    #region AcceptVisitor
    /// <summary>
    /// Applies the given visitor to the current instance.
    /// </summary>
    /// <param name="visitor">A visitor to be applied at this instance.</param>
    /// <param name="role">Gives the reason/role of the call to this method.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted) return;
      visitor.Visit(this, role);

      // Each child is visited one level deeper. A child is visited only while the depth is within
      // MaxLevel, and the level is restored before returning so that sibling traversal is not
      // affected.
      visitor.CurrentLevel++;

      if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
      {
        this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
      {
        this.LongName.AcceptVisitor(visitor, "LongName");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
      {
        this.Desc.AcceptVisitor(visitor, "Desc");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
      {
        this.AdminData.AcceptVisitor(visitor, "AdminData");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
      {
        this.Introduction.AcceptVisitor(visitor, "Introduction");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
      {
        this.Annotations.AcceptVisitor(visitor, "Annotations");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
      {
        this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      }

      visitor.CurrentLevel--;
    }
    #endregion

    #region TypeDescriptor
    /// <summary>
    /// Gets the static type descriptor. It holds meta information about this domain class.
    /// </summary>
    /// <value>The static type descriptor for this domain class.</value>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built lazily without locking. Concurrent first calls may each build
        // and assign a separate instance.
        if ( _typeDescriptor == null )
        {
        _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticOperationCycle));
        _typeDescriptor.XsdName = "DIAGNOSTIC-OPERATION-CYCLE";
        _typeDescriptor.QualifiedName = "DiagnosticOperationCycle";
        _typeDescriptor.Description = @"Definition of an operation cycle that is the base of the event qualifying and for Dem scheduling.";
        _typeDescriptor.RecommendedPackage = "DiagnosticOperationCycles";
        _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
        _typeDescriptor.LifeCycleStatus = "valid";

        _typeDescriptor.RealizedInterfaceDescriptors.Add( V4xx.Implementation.IDiagnosticOperationCycleHelper.TypeDescriptor );
        _typeDescriptor.RealizedInterfaceDescriptors.Add( V4xx.Implementation.IDiagnosticCommonElementHelper.TypeDescriptor );
        _typeDescriptor.RealizedInterfaceDescriptors.Add( V4xx.Implementation.GalroDorElementHelper.TypeDescriptor );
        _typeDescriptor.RealizedInterfaceDescriptors.Add( V4xx.Implementation.IPackageableElementHelper.TypeDescriptor );
        _typeDescriptor.RealizedInterfaceDescriptors.Add( V4xx.Implementation.ICollectableElementHelper.TypeDescriptor );
        _typeDescriptor.RealizedInterfaceDescriptors.Add( V4xx.Implementation.IIdentifiableHelper.TypeDescriptor );
        _typeDescriptor.RealizedInterfaceDescriptors.Add( V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor );
        _typeDescriptor.RealizedInterfaceDescriptors.Add( V4xx.Implementation.IReferrableHelper.TypeDescriptor );
        _typeDescriptor.RealizedInterfaceDescriptors.Add( V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor );
        _typeDescriptor.RealizedInterfaceDescriptors.Add( Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );
        _typeDescriptor.RealizedInterfaceDescriptors.Add( V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor );

        // Property descriptors are shared from the interface helpers rather than created anew, so
        // both report the same metadata.
        _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
        _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IDiagnosticOperationCycleHelper.TypeDescriptor.PropertyDescriptors["AutomaticEnd"]);
        _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IDiagnosticOperationCycleHelper.TypeDescriptor.PropertyDescriptors["CycleAutostart"]);
        _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IDiagnosticOperationCycleHelper.TypeDescriptor.PropertyDescriptors["CycleStatusStorage"]);
        _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IDiagnosticOperationCycleHelper.TypeDescriptor.PropertyDescriptors["Type"]);

        }
       return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the static descriptor for this domain class.
    /// </summary>
    /// <returns>The static descriptor for this domain class.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    #endregion

    #region GetPropertyValue
    /// <summary>
    /// Gets the value of the property with the specified name.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="found">Indicates, if a property with the given name was found.</param>
    /// <returns>The value of the property or null if no property with the given name was found.</returns>
    public override object GetPropertyValue( string propertyName, ref bool found )
    {
      // The base lookup runs first, so names it handles shadow the ones handled here.
      object val = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return val;
      }
                
      if (propertyName == "VariationPoint")
      {
          found = true;
          return VariationPoint;
      }
      else if (propertyName == "AutomaticEnd")
      {
          found = true;
          return AutomaticEnd;
      }
      else if (propertyName == "CycleAutostart")
      {
          found = true;
          return CycleAutostart;
      }
      else if (propertyName == "CycleStatusStorage")
      {
          found = true;
          return CycleStatusStorage;
      }
      else if (propertyName == "Type")
      {
        found = true;
        // Type is returned as null when it is unset, which avoids the exception its getter throws.
        if (HasType)
        {
        return Type;
        }
        else
        {
          return null;
        }
      }
      else
      {
        found = false;
        return null;
      }
    }
    #endregion
    
    #region SetPropertyValue
    /// <summary>
    /// Sets the value of the property with the specified name.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="value">The new value for the property.</param>
    /// <returns>True if the property name was found and the value of the property was assigned with the given value, otherwise false.</returns>
    public override bool SetPropertyValue(string propertyName, object value) 
    {
      // Base-class properties take precedence. A name the base class handles never reaches the
      // branches below.
      if ( base.SetPropertyValue(propertyName, value) )
      {
        return true;
      }

      if (propertyName == "VariationPoint")
      {
        // The as-casts turn a value of the wrong type into null, which clears the property, and
        // true is still returned.
        VariationPoint = value as IVariationPoint;
        return true;
      }
      else if (propertyName == "AutomaticEnd")
      {
        AutomaticEnd = value as string;
        return true;
      }
      else if (propertyName == "CycleAutostart")
      {
        CycleAutostart = value as string;
        return true;
      }
      else if (propertyName == "CycleStatusStorage")
      {
        CycleStatusStorage = value as string;
        return true;
      }
      else if (propertyName == "Type")
      {
        // Null clears the optional Type. Any other value must unbox to
        // DiagnosticOperationCycleTypeEnum, or the cast throws InvalidCastException.
        if ( value == null )
        {
          HasType = false;
          return true;
        }
        Type = (DiagnosticOperationCycleTypeEnum)value;
        return true;
      }
      else
      {
        return false;
      }
    }
    #endregion

    #region DeleteChild
    /// <summary>
    /// Deletes the given domain object from the parent instance and all of its descendants.
    /// </summary>
    /// <param name="objectToBeDeleted">The object to be deleted. Must be a (grand)child of this object.</param>
    /// <exception cref="ArgumentOutOfRangeException">Thrown if the object to be deleted is not a child of the parent instance.</exception>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if ( objectToBeDeleted != null )
      {
        // Passing null makes the child clear all of its own descendants before it is marked
        // deleted. Deleted objects are then skipped by AcceptVisitor.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        this.ShortNameFragments.DeleteChild(objectToBeDeleted);
        if ( objectToBeDeleted != null ) return;
      }
      if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
      {
        LongName = null;
        if ( objectToBeDeleted != null ) return;
      }
      if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
      {
        Desc = null;
        if ( objectToBeDeleted != null ) return;
      }
      if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
      {
        AdminData = null;
        if ( objectToBeDeleted != null ) return;
      }
      if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
      {
        Introduction = null;
        if ( objectToBeDeleted != null ) return;
      }
      if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        this.Annotations.DeleteChild(objectToBeDeleted);
        if ( objectToBeDeleted != null ) return;
      }
      if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
      }
      else
      {
        // This is reached only when the object is not a direct child held by any of the listed
        // properties, even though it has already been marked deleted above.
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }
    #endregion    

    #region WriteElementsAsXml
    /// <summary>
    /// Writes the elements (children) of this instance to the passed XML writer in Autosar format.
    /// </summary>
    /// <param name="xmlWriter">The XML writer.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // The backing fields are tested so that unset properties produce no element at all. The
      // element order must match the order ReadElementsFromXml expects.
      if (_automaticEnd != null)
      {
        xmlWriter.WriteStartElement("AUTOMATIC-END", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(AutomaticEnd);
        xmlWriter.WriteEndElement();
      }
      if (_cycleAutostart != null)
      {
        xmlWriter.WriteStartElement("CYCLE-AUTOSTART", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(CycleAutostart);
        xmlWriter.WriteEndElement();
      }
      if (_cycleStatusStorage != null)
      {
        xmlWriter.WriteStartElement("CYCLE-STATUS-STORAGE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(CycleStatusStorage);
        xmlWriter.WriteEndElement();
      }
      if (HasType)
      {
        xmlWriter.WriteStartElement("TYPE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(Type.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
    }
    #endregion

    #region ReadFromXml
    /// <summary>
    /// Reads the elements (children) of this instance from the passed XML reader in Autosar format.
    /// </summary>
    /// <param name="xmlReader">The XML reader.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Elements are consumed strictly in schema order after the base class has read its own; each
      // block runs only if the reader sits on its element, so any absent element is skipped. An
      // element that appears out of order is not picked up by these checks.
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint already assigns the property and sets the parent link, so the extra
        // assignment here changes nothing.
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        // This Read advances past the variation point's closing tag before the AUTOMATIC-END
        // check.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUTOMATIC-END")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "AUTOMATIC-END");
          AutomaticEnd = xmlReader.ReadContentAsString(); 
        }
        // This Read moves past the end tag, or past the element itself when it is empty, so that
        // the next check sees the following sibling. An empty element leaves the property
        // unchanged rather than setting it to an empty string.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CYCLE-AUTOSTART")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "CYCLE-AUTOSTART");
          CycleAutostart = xmlReader.ReadContentAsString(); 
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CYCLE-STATUS-STORAGE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "CYCLE-STATUS-STORAGE");
          CycleStatusStorage = xmlReader.ReadContentAsString(); 
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TYPE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "TYPE");
          torneTec.DomainClasses.Autosar.V4xx.DiagnosticOperationCycleTypeEnum enumValue;
          // Enum member names use underscores where the XML text uses hyphens, so the text is
          // converted before parsing; WriteElementsAsXml applies the reverse replacement. If
          // parsing fails, Type and HasType stay unchanged.
          if( XmlFormatUtilities.TryParseEnum<torneTec.DomainClasses.Autosar.V4xx.DiagnosticOperationCycleTypeEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "Type") )
          {
            Type = enumValue;
          }
        }
        xmlReader.Read();
      }
    }
    #endregion    
    #endregion
  }

  #endregion
}
