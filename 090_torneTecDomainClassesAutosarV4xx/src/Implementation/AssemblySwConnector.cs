namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>
  /// AssemblySwConnectors are exclusively used to connect SwComponentPrototypes in the context of a CompositionSwComponentType.
  /// </summary>
  public class AssemblySwConnector: AutosarIdentifiableObject, IAssemblySwConnector
  {
    #region Construction

    /// <summary>
    /// Creates a new object of type AssemblySwConnector.
    /// </summary>
    public AssemblySwConnector() : base()
    {
    }

    /// <summary>
    /// Creates a new object of type AssemblySwConnector.
    /// </summary>
    /// <param name="parent">The parent IAutosarObjectBase when the object is created as a child.</param>
    public AssemblySwConnector(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// Creates a new object of type AssemblySwConnector.
    /// </summary>
    /// <param name="shortName">The short name of the new AssemblySwConnector.</param>
    public AssemblySwConnector(string shortName) : base(shortName)
    {
    }
    #endregion Construction

    #region Object modell
    #region MappingRef

    /// <summary>
    /// Created on first read of MappingRef and never reset to null, so after any access the
    /// reference object always exists even when it points nowhere.
    /// </summary>
    private IPortInterfaceMappingObjectRef _mappingRef = null;

    /// <summary>
    /// If non empty this reference specifies a concrete mapping between the roles of the connected Ports. In this case, the two ports need to be stated in the mapping set.  There are situations where the application engineer will choose a different mapping from the mapping associated to the two ports that are connected. For this purpose the MappingRef can contain such an alternative mapping. The mapping must include the two ports that are attached to this connector. A typical use case for this is the case where the ECU Component description simply defines two possibilities that are drastically different:  1\) Optimal safety-critical communication without any signal encoding 2\) Communication with end-to-end protection  To mix both possibilities in the same system description it is required to override the default by using this attribute.
    /// </summary>
    public IPortInterfaceMappingObjectRef MappingRef
    {
      get
      {
        if (this._mappingRef == null)
        {
          // The new reference gets this connector as its parent through the constructor.
          this._mappingRef = new PortInterfaceMappingObjectRef(this);
        }

        return this._mappingRef;
      }
    }
    #endregion MappingRef

    #region VariationPoint

    private IVariationPoint _variationPoint;

    /// <summary>
    /// This shall be used to distinguish between differing variation points used for configuration  or post build time variation or for identifying parts of the description that are specific to a particular variant.
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get
      {
        return this._variationPoint;
      }

      set
      {
        // The new child is reparented to this connector. A previously held child is dropped
        // without being marked deleted or losing its parent link.
        this._variationPoint = value;
        if (value != null)
        {
          ((IAutosarObjectBase)value).ParentElement = this;
        }
      }
    }
    #endregion VariationPoint

    private IPPortInCompositionInstanceRef _providerIref;

    /// <summary>
    /// Instance reference to the providing port.
    /// </summary>
    public IPPortInCompositionInstanceRef ProviderIref
    {
      get
      {
        return this._providerIref;
      }

      set
      {
        this._providerIref = value;
        if (value != null)
        {
          ((IAutosarObjectBase)value).ParentElement = this;
        }
      }
    }

    private IRPortInCompositionInstanceRef _requesterIref;

    /// <summary>
    /// Instance reference to the requiring port.
    /// </summary>
    public IRPortInCompositionInstanceRef RequesterIref
    {
      get
      {
        return this._requesterIref;
      }

      set
      {
        this._requesterIref = value;
        if (value != null)
        {
          ((IAutosarObjectBase)value).ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Searches an referrable child object by its unique short name and returns it.
    /// </summary>
    /// <param name="shortName">The unique short name of the child object to return.</param>
    /// <returns>The sought IAutosarObject or null if no child was found.</returns>    
    public override IAutosarReferrableObject this[string shortName]
    {
      // Searches Desc, AdminData, Introduction, Annotations and then VariationPoint, returning the
      // first hit. ShortNameFragments, LongName and the two port references are never searched.
      get
      {
        IAutosarReferrableObject result;
        if (this.Desc != null)
        {
          result = this.Desc[shortName];
          if (result != null)
          {
            return result;
          }
        }

        if (this.AdminData != null)
        {
          result = this.AdminData[shortName];
          if (result != null)
          {
            return result;
          }
        }

        if (this.Introduction != null)
        {
          result = this.Introduction[shortName];
          if (result != null)
          {
            return result;
          }
        }

        // Annotations is dereferenced without a null check, unlike the other children, so this
        // getter relies on that collection always being present.
        result = this.Annotations[shortName];
        if (result != null)
        {
          return result;
        }

        if (this.VariationPoint != null)
        {
          result = this.VariationPoint[shortName];
          if (result != null)
          {
            return result;
          }
        }

        return null;
      }
    }

    /// <summary>
    /// Creates a new IVariationPoint, assigns it to VariationPoint and returns it.
    /// </summary>
    /// <returns>The new object.</returns>
    public IVariationPoint CreateVariationPoint()
    {
      // Replaces any existing VariationPoint with a fresh one from the factory; the setter then
      // makes this connector its parent.
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }

    /// <summary>
    /// Creates a new IPPortInCompositionInstanceRef, assigns it to ProviderIref and returns it.
    /// </summary>
    /// <returns>The new object.</returns>
    public IPPortInCompositionInstanceRef CreateProviderIref()
    {
      this.ProviderIref = V4xxMain.Factory.CreatePPortInCompositionInstanceRef();
      return this.ProviderIref;
    }

    /// <summary>
    /// Creates a new IRPortInCompositionInstanceRef, assigns it to RequesterIref and returns it.
    /// </summary>
    /// <returns>The new object.</returns>
    public IRPortInCompositionInstanceRef CreateRequesterIref()
    {
      this.RequesterIref = V4xxMain.Factory.CreateRPortInCompositionInstanceRef();
      return this.RequesterIref;
    }

    #endregion Object model

    #region Methods
    /// <summary>
    /// Accepts a visitor. Part of the visitor pattern implementation.
    /// </summary>
    /// <param name="visitor">The visitor.</param>
    /// <param name="role">The role of this object features in its parent object.</param>
    public override void AcceptVisitor(IVisitor visitor, System.String role = null)
    {
      if (this.IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);
      // Children are visited one level deeper than this object. Each child is checked against
      // MaxLevel separately. CurrentLevel is restored at the end, so calls made at the same depth
      // see the same level.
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

      // Because the MappingRef getter creates the reference on demand, this check always passes,
      // and visiting creates the reference if it did not yet exist.
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.MappingRef != null)
      {
        this.MappingRef.AcceptVisitor(visitor, "MappingRef");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
      {
        this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && this.ProviderIref != null)
      {
        this.ProviderIref.AcceptVisitor(visitor, "ProviderIref");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && this.RequesterIref != null)
      {
        this.RequesterIref.AcceptVisitor(visitor, "RequesterIref");
      }

      visitor.CurrentLevel--;
    }
    #endregion Methods

    #region Type Info
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Returns the meta object descriptor for the type.
    /// </summary>
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built lazily and cached in a static field, with no lock; two threads that both see null
        // may each build a descriptor.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(AssemblySwConnector));
          _typeDescriptor.XsdName = "ASSEMBLY-SW-CONNECTOR";
          _typeDescriptor.QualifiedName = "AssemblySwConnector";
          _typeDescriptor.Description = "AssemblySwConnectors are exclusively used to connect SwComponentPrototypes in the context of a CompositionSwComponentType.";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAssemblySwConnectorHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwConnectorHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // Property order here is MappingRef, VariationPoint, ProviderIref, RequesterIref, the
          // same order used by the XML writer and reader.
          _typeDescriptor.PropertyDescriptors.Add(ISwConnectorHelper.TypeDescriptor.PropertyDescriptors[nameof(ISwConnector.MappingRef)]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors[nameof(IHasVariationPoint.VariationPoint)]);
          _typeDescriptor.PropertyDescriptors.Add(IAssemblySwConnectorHelper.TypeDescriptor.PropertyDescriptors[nameof(IAssemblySwConnector.ProviderIref)]);
          _typeDescriptor.PropertyDescriptors.Add(IAssemblySwConnectorHelper.TypeDescriptor.PropertyDescriptors[nameof(IAssemblySwConnector.RequesterIref)]);
        }

        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Returns the meta object descriptor for the type.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #region Property Accessors

    /// <summary>
    /// This method queries the value of a specified property.
    /// </summary>
    /// <param name="propertyName">The name of the property. This must be a property of the current object or a property of one of its base classes or implemented interfaces.</param>
    /// <param name="found">If the string passed as propertyName matches a name of a property, this parameter is set to true and the value of the property is returned. If propertyName doesn't match, this parameter is set to false and null is returned.</param>
    /// <returns>The value is returned in form of an object. In the case of non-objectual simple types such as string or int, it is boxed. In the case of collection types it is the collection inself. For faster access the implementation casts.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }

      // These names are checked only after the base class has reported no match, so base-class
      // properties take precedence.
      if (propertyName == nameof(ISwConnector.MappingRef))
      {
        found = true;
        return this.MappingRef;
      }

      if (propertyName == nameof(IHasVariationPoint.VariationPoint))
      {
        found = true;
        return this.VariationPoint;
      }

      if (propertyName == nameof(IAssemblySwConnector.ProviderIref))
      {
        found = true;
        return this.ProviderIref;
      }

      if (propertyName == nameof(IAssemblySwConnector.RequesterIref))
      {
        found = true;
        return this.RequesterIref;
      }

      found = false;
      return null;
    }

    /// <summary>
    /// Sets the value of a specified property. The property must not be read-only. If the specified property name is unknown or the property is read-only, no exception is thrown, only false is returned.
    /// </summary>
    /// <param name="propertyName">The name of the property. This must be a property of the current object or a property of one of its base classes or implemented interfaces.</param>
    /// <param name="value">New value for the property.</param>
    /// <returns>True, if the specified property name is known and the property is not read-only, otherwise false.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      if (propertyName == nameof(ISwConnector.MappingRef))
      {
        // MappingRef has no setter. Its target is changed on the reference object itself, so any
        // attempt to set it throws instead of returning false.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'AssemblySwConnector." + nameof(ISwConnector.MappingRef) + "' is readonly.");
      }

      if (propertyName == nameof(IHasVariationPoint.VariationPoint))
      {
        this.VariationPoint = value as IVariationPoint;
        return true;
      }

      if (propertyName == nameof(IAssemblySwConnector.ProviderIref))
      {
        // A value of the wrong type is stored as null and still returns true, which clears the
        // existing port reference.
        this.ProviderIref = value as IPPortInCompositionInstanceRef;
        return true;
      }

      if (propertyName == nameof(IAssemblySwConnector.RequesterIref))
      {
        this.RequesterIref = value as IRPortInCompositionInstanceRef;
        return true;
      }

      return false;
    }
    #endregion Property Accessors

    /// <summary>
    /// Deletes a specific child object.
    /// </summary>
    /// <param name="objectToBeDeleted">The object to be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // Deletes the object's own children first by passing null down, then marks the object itself
      // as deleted.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      { this.ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
      { this.LongName = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
      { this.Desc = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
      { this.AdminData = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
      { this.Introduction = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
      { this.Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
      { this.VariationPoint = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || this.ProviderIref == objectToBeDeleted)
      { this.ProviderIref = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || this.RequesterIref == objectToBeDeleted)
      { this.RequesterIref = null; return; }
      // Reached only for a non-null object that is none of this connector's children. At that
      // point the object has already been marked deleted.
      throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion Type Info

    #region IXmlFormat implementation

    /// <summary>
    /// Write the elements of derived classes(name of the element, value of the element) by using an XmlWriter object.
    /// </summary>
    /// <param name="xmlWriter">Used to write XML data to a file.</param>
    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      // An unset mapping is skipped. The getter always returns an object, so an empty TargetPath
      // is what marks a missing mapping.
      if (this.MappingRef != null && string.IsNullOrEmpty(this.MappingRef.TargetPath) == false)
      {
        // Elements are written in the order the schema requires: MAPPING-REF, VARIATION-POINT,
        // PROVIDER-IREF, REQUESTER-IREF. The reader expects exactly this order.
        xmlWriter.WriteStartElement("MAPPING-REF", XmlFormatHelpers.ArNamespaceUrl);
        this.MappingRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (this.ProviderIref != null)
      {
        xmlWriter.WriteStartElement("PROVIDER-IREF", XmlFormatHelpers.ArNamespaceUrl);
        this.ProviderIref.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (this.RequesterIref != null)
      {
        xmlWriter.WriteStartElement("REQUESTER-IREF", XmlFormatHelpers.ArNamespaceUrl);
        this.RequesterIref.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Read the elements of derived classes from an XmlReader object.
    /// </summary>
    /// <param name="xmlReader">Provides a non-cached forward-only means of reading XML data from a file.</param>
    public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      // Each optional element is accepted only at the reader's current position, and the reader
      // moves forward only. Elements out of order, or elements not expected here, are not read by
      // this method.
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MAPPING-REF")
      {
        this.MappingRef.ReadFromXml(xmlReader);
        // Moves past the end of the consumed element so the next check sees the following sibling.
        xmlReader.Read();
      }

      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint already assigns the property, so assigning its result again only
        // sets the same object a second time.
        this.VariationPoint = this.CreateVariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PROVIDER-IREF")
      {
        this.ProviderIref = this.CreateProviderIref();
        this.ProviderIref.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "REQUESTER-IREF")
      {
        this.RequesterIref = this.CreateRequesterIref();
        this.RequesterIref.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
    #endregion IXmlFormat implementation
  }
}
