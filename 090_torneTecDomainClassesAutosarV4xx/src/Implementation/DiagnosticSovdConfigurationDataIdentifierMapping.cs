namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Linq;
  using System.Xml;
  using torneTec.DomainClasses;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary/>
  public class DiagnosticSovdConfigurationDataIdentifierMapping : AutosarIdentifiableObject, IDiagnosticSovdConfigurationDataIdentifierMapping
  {
    /// <summary>
    /// Initializes a new instance of the DiagnosticSovdConfigurationDataIdentifierMapping class.
    /// </summary>
    public DiagnosticSovdConfigurationDataIdentifierMapping(): base()
    {
    }

    /// <summary>
    /// Initializes a new instance of the DiagnosticSovdConfigurationDataIdentifierMapping class by using the given parameter(s).
    /// </summary>
    /// <param name="parent">The owner (parent) of this object.</param>
    public DiagnosticSovdConfigurationDataIdentifierMapping(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DiagnosticSovdConfigurationDataIdentifierMapping"/> class.
    /// </summary>
    /// <param name="shortName">The short identifying name of the element.</param>
    public DiagnosticSovdConfigurationDataIdentifierMapping(string shortName) : base(shortName)
    {
    }

    /// <summary>
    /// Tags that allow the specification of variant specific values for preprocessor 
    /// compile-time conditionals. It also allows the specification of PostBuildVariant      
    /// individual values for link-time/postbuild selectable elements. [This element shall not be       
    /// used anymore for new developments. There is ongoing work to define a generic mechanism to 
    /// consider variability in AUTOSAR models.]
    /// </summary>
    private IVariationPoint _variationPoint = default(IVariationPoint);
    /// <summary>
    /// Tags that allow the specification of variant specific values for preprocessor compile-time conditionals. It also allows the specification of PostBuildVariant individual values for link-time/postbuild selectable elements. [This element shall not be used anymore for new developments. There is ongoing work to define a generic mechanism to consider variability in AUTOSAR models.]
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get { return this._variationPoint; }
      set
      {
        // Assigning a value makes this element its parent. A null value only clears the field.
        this._variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Relative reference to a software cluster object that represents the software
    /// component or service instance that provides the diagnostics.
    /// </summary>
    /// <remarks>
    /// This reference is the preferred way to identify the provider independent of
    /// future context details in SoftwareClusterDesign.
    /// </remarks>
    private ICpSoftwareClusterObjectRef _providerSoftwareClusterRef;
    /// <summary>
    /// Gets a value of type 
    /// ICpSoftwareClusterObjectRef representing the SwComponentPrototypeRef or CpSoftwareClusterServiceInstanceRef.
    /// 
    /// Relative reference to a software cluster object that represents the software component or service instance that provides the diagnostics.
    /// This reference is the preferred way to identify the provider independent of future context details in SoftwareClusterDesign.
    /// </summary>
    public ICpSoftwareClusterObjectRef ProviderSoftwareClusterRef
    {
      get
      {
        // Create the reference lazily so that unused references do not appear in the model
        if (this._providerSoftwareClusterRef == null)
        {
          // The reference is created with this element as its owner.
          this._providerSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
        }
        return this._providerSoftwareClusterRef;
      }
    }

    /// <summary>
    /// Relative reference to a software cluster object that represents the software
    /// component, service instance, or ECU that requests the diagnostics.
    /// </summary>
    /// <remarks>
    /// This reference is the preferred way to identify the requester independent of
    /// future context details in SoftwareClusterDesign.
    /// </remarks>
    private ICpSoftwareClusterObjectRef _requesterSoftwareClusterRef;
    /// <summary>
    /// Gets a value of type 
    /// ICpSoftwareClusterObjectRef representing the SwComponentPrototypeRef, CpSoftwareClusterServiceInstanceRef or  
    /// CpSoftwareClusterEcuInstanceRef.
    /// 
    /// Relative reference to a software cluster object that represents the software component, service instance, or ECU that requests the diagnostics.
    /// This reference is the preferred way to identify the requester independent of future context details in SoftwareClusterDesign.
    /// </summary>
    public ICpSoftwareClusterObjectRef RequesterSoftwareClusterRef
    {
      get
      {
        // Create the reference lazily so that unused references do not appear in the model
        if (this._requesterSoftwareClusterRef == null)
        {
          // The reference is created with this element as its owner, in the same way as the
          // provider reference.
          this._requesterSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
        }
        return this._requesterSoftwareClusterRef;
      }
    }

    /// <summary>
    /// Reference to a DiagnosticDataIdentifier that transports configuration payload.
    /// </summary>
    private IDiagnosticDataIdentifierObjectRef _dataIdentifierRef;
    /// <summary>
    /// Gets a value of type 
    /// IDiagnosticDataIdentifierObjectRef representing the DiagnosticDataIdentifierRef.
    /// 
    /// Reference to a DiagnosticDataIdentifier that transports configuration payload.
    /// </summary>
    public IDiagnosticDataIdentifierObjectRef DataIdentifierRef
    {
      get
      {
        // Create the reference lazily so that unused references do not appear in the model
        if (this._dataIdentifierRef == null)
        {
          this._dataIdentifierRef = new DiagnosticDataIdentifierObjectRef(this);
        }
        return this._dataIdentifierRef;
      }
    }

    /// <summary>
    /// Reference to the SOVD supported configuration service parameter.
    /// </summary>
    private IDiagnosticSovdConfigurationParameterObjectRef _serviceInstanceRef;
    /// <summary>
    /// Gets a value of type 
    /// IDiagnosticSovdConfigurationParameterObjectRef representing the DiagnosticSovdConfigurationParameterRef.
    /// 
    /// Reference to the SOVD supported configuration service parameter.
    /// </summary>
    public IDiagnosticSovdConfigurationParameterObjectRef ServiceInstanceRef
    {
      get
      {
        // Create the reference lazily so that unused references do not appear in the model
        if (this._serviceInstanceRef == null)
        {
          this._serviceInstanceRef = new DiagnosticSovdConfigurationParameterObjectRef(this);
        }
        return this._serviceInstanceRef;
      }
    }

    /// <summary>
    /// Returns a child with the specified name.
    /// </summary>
    /// <param name="shortName">The short identifying name of the element.</param>
    /// <returns>The child of the specified name. Returns null if there is no such child.</returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Delegate to child containers.
        IAutosarReferrableObject element;

        // Containers are searched in a fixed order, and the first match is returned. If a name
        // occurs in more than one container, the earlier container wins.
        if (Desc != null)
        {
          element = Desc[shortName];
          if (element != null)
          {
            return element;
          }
        }
        if (AdminData != null)
        {
          element = AdminData[shortName];
          if (element != null)
          {
            return element;
          }
        }
        if (Introduction != null)
        {
          element = Introduction[shortName];
          if (element != null)
          {
            return element;
          }
        }
        // Unlike the containers above, Annotations is used without a null check.
        element = this.Annotations[shortName];
        if (element != null)
        {
          return element;
        }
        // The variation point is searched last among the child containers.
        if (VariationPoint != null)
        {
          element = VariationPoint[shortName];
          if (element != null)
          {
            return element;
          }
        }

        return null;
      }
    }

    /// <summary>
    /// Creates a VariationPoint object and assigns it to the element.
    /// </summary>
    /// <returns>The created object.</returns>
    public IVariationPoint CreateVariationPoint()
    {
      // This replaces any existing variation point, and the setter makes this element the new
      // object's parent.
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }

    #region IVisitable Members

    /// <summary>
    /// Accepts the specified visitor by calling its Visit() method.
    /// </summary>
    /// <param name="visitor">The visitor that accepts this element.</param>
    /// <param name="role">The role of the object that is passed to the corresponding Visit() method of the visitor. If set to null, the role name will be determined by this object.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted element is not visited, and neither are its children.
      if (this.IsDeleted == true)
      {
        return;
      }

      visitor.Visit(this, role);
      // The level is raised before the children are visited, so MaxLevel limits the traversal
      // depth. Each child is checked against MaxLevel separately.
      visitor.CurrentLevel++;

      // Delegate to child elements.
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.ShortNameFragments.Count > 0)
        {
          this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.LongName != null)
        {
          this.LongName.AcceptVisitor(visitor, "LongName");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.Desc != null)
        {
          this.Desc.AcceptVisitor(visitor, "Desc");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.AdminData != null)
        {
          this.AdminData.AcceptVisitor(visitor, "AdminData");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.Introduction != null)
        {
          this.Introduction.AcceptVisitor(visitor, "Introduction");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.Annotations.Count > 0)
        {
          this.Annotations.AcceptVisitor(visitor, "Annotations");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.VariationPoint != null)
        {
          this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // Reading the property creates the reference object if it is absent. The traversal
        // therefore visits a reference even when it has no target path.
        if (this.ProviderSoftwareClusterRef != null)
        {
          this.ProviderSoftwareClusterRef.AcceptVisitor(visitor, "ProviderSoftwareClusterRef");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.RequesterSoftwareClusterRef != null)
        {
          this.RequesterSoftwareClusterRef.AcceptVisitor(visitor, "RequesterSoftwareClusterRef");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.DataIdentifierRef != null)
        {
          this.DataIdentifierRef.AcceptVisitor(visitor, "DataIdentifierRef");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.ServiceInstanceRef != null)
        {
          this.ServiceInstanceRef.AcceptVisitor(visitor, "ServiceInstanceRef");
        }
      }
      
      // The level must drop back by the same amount it was raised, so that sibling elements are
      // visited at the correct depth.
      visitor.CurrentLevel--;
    }

    #endregion

    #region IAutosarObject Members

    /// <summary>
    /// The metamodel object describing this type.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the ITypeDescriptor for the referring object's type.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built once, on first access, and reused afterwards.
        if (DiagnosticSovdConfigurationDataIdentifierMapping._typeDescriptor == null)
        {
          DiagnosticSovdConfigurationDataIdentifierMapping._typeDescriptor = new TypeDescriptor(typeof (DiagnosticSovdConfigurationDataIdentifierMapping));
          DiagnosticSovdConfigurationDataIdentifierMapping._typeDescriptor.XsdName = "DIAGNOSTIC-SOVD-CONFIGURATION-DATA-IDENTIFIER-MAPPING";
          DiagnosticSovdConfigurationDataIdentifierMapping._typeDescriptor.QualifiedName = "DiagnosticSovdConfigurationDataIdentifierMapping";
          DiagnosticSovdConfigurationDataIdentifierMapping._typeDescriptor.Description = "This mapping associates a SOVD configuration service instance to a DiagnosticDataIdentifier that carries the configuration payload. [LifeCycleStatus = CANDIDATE!!!]";
          DiagnosticSovdConfigurationDataIdentifierMapping._typeDescriptor.RecommendedPackage = "DiagnosticMappings";
          // The base descriptor links this type into the inheritance chain of the metamodel.
          DiagnosticSovdConfigurationDataIdentifierMapping._typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          DiagnosticSovdConfigurationDataIdentifierMapping._typeDescriptor.LifeCycleStatus = "candidate";
          // The realized interface descriptors list every interface this type fulfils, including
          // those inherited through the base class.
          DiagnosticSovdConfigurationDataIdentifierMapping._typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSovdConfigurationDataIdentifierMappingHelper.TypeDescriptor);
          DiagnosticSovdConfigurationDataIdentifierMapping._typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor);
          DiagnosticSovdConfigurationDataIdentifierMapping._typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
          DiagnosticSovdConfigurationDataIdentifierMapping._typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          DiagnosticSovdConfigurationDataIdentifierMapping._typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          DiagnosticSovdConfigurationDataIdentifierMapping._typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          DiagnosticSovdConfigurationDataIdentifierMapping._typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          DiagnosticSovdConfigurationDataIdentifierMapping._typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          DiagnosticSovdConfigurationDataIdentifierMapping._typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          DiagnosticSovdConfigurationDataIdentifierMapping._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          DiagnosticSovdConfigurationDataIdentifierMapping._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          DiagnosticSovdConfigurationDataIdentifierMapping._typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // The property descriptors are taken from the interface helpers, not created here. Their
          // names must match those used in GetPropertyValue and SetPropertyValue.
          DiagnosticSovdConfigurationDataIdentifierMapping._typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          DiagnosticSovdConfigurationDataIdentifierMapping._typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["ProviderSoftwareClusterRef"]);
          DiagnosticSovdConfigurationDataIdentifierMapping._typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["RequesterSoftwareClusterRef"]);
          DiagnosticSovdConfigurationDataIdentifierMapping._typeDescriptor.PropertyDescriptors.Add(IDiagnosticSovdConfigurationDataIdentifierMappingHelper.TypeDescriptor.PropertyDescriptors["DataIdentifierRef"]);
          DiagnosticSovdConfigurationDataIdentifierMapping._typeDescriptor.PropertyDescriptors.Add(IDiagnosticSovdConfigurationDataIdentifierMappingHelper.TypeDescriptor.PropertyDescriptors["ServiceInstanceRef"]);
        }

        return DiagnosticSovdConfigurationDataIdentifierMapping._typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the ITypeDescriptor for the referring object's type.
    /// </summary>
    /// <returns>A metamodel object describing this type.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return DiagnosticSovdConfigurationDataIdentifierMapping.TypeDescriptor;
    }

    /// <summary>
    /// Gets the property with the specified name.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="found">Is set to true if the property exists; false if the property does not exist.</param>
    /// <returns>The value of the specified property. Returns null if the property doesn't exist or has no value.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base class properties are checked first. A name that the base class knows never reaches
      // the checks below.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found == true)
      {
        return result;
      }

      // The names checked here must match the property descriptors registered in TypeDescriptor.
      if (propertyName == "VariationPoint")
      {
        found = true;
        return this.VariationPoint;
      }
      // Reading a reference property through this method creates the reference object if it does
      // not exist yet.
      if (propertyName == "ProviderSoftwareClusterRef")
      {
        found = true;
        return this.ProviderSoftwareClusterRef;
      }
      if (propertyName == "RequesterSoftwareClusterRef")
      {
        found = true;
        return this.RequesterSoftwareClusterRef;
      }
      if (propertyName == "DataIdentifierRef")
      {
        found = true;
        return this.DataIdentifierRef;
      }
      if (propertyName == "ServiceInstanceRef")
      {
        found = true;
        return this.ServiceInstanceRef;
      }
      // False together with a null result means the name is unknown. A known property with no
      // value also returns null, but with found set to true.
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the property with the specified name to the given value.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="value">The value to be set.</param>
    /// <returns>Returns true if the property exists; false if the property does not exist.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // A name the base class accepts is handled there, and this class never sees it.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      if (propertyName == "VariationPoint")
      {
        this.VariationPoint = value as IVariationPoint;
        return true;
      }
      if (propertyName == "ProviderSoftwareClusterRef")
      {
        // The reference properties have only a getter. Setting one by name throws rather than
        // returning false, so a caller can tell a read-only property apart from an unknown name.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticSovdConfigurationDataIdentifierMapping.ProviderSoftwareClusterRef' is readonly.");
      }
      if (propertyName == "RequesterSoftwareClusterRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticSovdConfigurationDataIdentifierMapping.RequesterSoftwareClusterRef' is readonly.");
      }
      if (propertyName == "DataIdentifierRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticSovdConfigurationDataIdentifierMapping.DataIdentifierRef' is readonly.");
      }
      if (propertyName == "ServiceInstanceRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticSovdConfigurationDataIdentifierMapping.ServiceInstanceRef' is readonly.");
      }
      // False means the name matched neither the base class nor this class.
      return false;
    }

    /// <summary>
    /// Deletes a specified child of the object and delegates the deletion to other containers.
    /// </summary>
    /// <param name="objectToBeDeleted">The object to be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // Before detaching, the child receives a DeleteChild call with null and is marked deleted.
      // AcceptVisitor then skips it.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild((IAutosarObjectBase)null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        this.ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
      {
        this.LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
      {
        this.Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
      {
        this.AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
      {
        this.Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        this.Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
      {
        this.VariationPoint = null;
      }
      else
      {
        // Only the base children and VariationPoint are recognized here. Passing one of the
        // reference objects, or any other object, ends in this exception.
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }

    #endregion

    #region IXmlFormat Members

    /// <summary>
    /// Sub-routine of WriteAsXml; writes the elements (but not the attributes) of the object as XML using the given XmlWriter.
    /// </summary>
    /// <param name="xmlWriter">The XmlWriter used for XML writing.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Base members are written before this class's members. This keeps the element order that
      // ReadElementsFromXml expects when it reads the output back.
      base.WriteElementsAsXml(xmlWriter);      // serialize base class stuff

      #region Serialize member 'VariationPoint'
      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();      // VARIATION-POINT
      }
      #endregion // VariationPoint

      #region Serialize member 'ProviderSoftwareClusterRef'
      // A reference is written only when it has a non-empty TargetPath. A reference object that
      // was created empty, just by reading the property, therefore produces no element in the
      // output.
      if ((this.ProviderSoftwareClusterRef != null) && (string.IsNullOrEmpty(this.ProviderSoftwareClusterRef.TargetPath) == false))
      {
        xmlWriter.WriteStartElement("PROVIDER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
        this.ProviderSoftwareClusterRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();      // PROVIDER-SOFTWARE-CLUSTER-REF
      }
      #endregion // ProviderSoftwareClusterRef

      #region Serialize member 'RequesterSoftwareClusterRef'
      // The same rule as above applies: a requester reference without a target path is left out of
      // the output.
      if ((this.RequesterSoftwareClusterRef != null) && (string.IsNullOrEmpty(this.RequesterSoftwareClusterRef.TargetPath) == false))
      {
        xmlWriter.WriteStartElement("REQUESTER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
        this.RequesterSoftwareClusterRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();      // REQUESTER-SOFTWARE-CLUSTER-REF
      }
      #endregion // RequesterSoftwareClusterRef

      #region Serialize member 'DataIdentifierRef'
      // The same rule applies: a data identifier reference without a target path is not written.
      if ((this.DataIdentifierRef != null) && (string.IsNullOrEmpty(this.DataIdentifierRef.TargetPath) == false))
      {
        xmlWriter.WriteStartElement("DATA-IDENTIFIER-REF", XmlFormatHelpers.ArNamespaceUrl);
        this.DataIdentifierRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();      // DATA-IDENTIFIER-REF
      }
      #endregion // DataIdentifierRef

      #region Serialize member 'ServiceInstanceRef'
      // The same rule applies: a service instance reference without a target path is not written.
      if ((this.ServiceInstanceRef != null) && (string.IsNullOrEmpty(this.ServiceInstanceRef.TargetPath) == false))
      {
        xmlWriter.WriteStartElement("SERVICE-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
        this.ServiceInstanceRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();      // SERVICE-INSTANCE-REF
      }
      #endregion // ServiceInstanceRef
    }

    /// <summary>
    /// Sub-routine of ReadFromXml; reads the elements (but not the attributes) from XML using the given XmlReader.
    /// </summary>
    /// <param name="xmlReader">The XmlReader used for XML reading.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // The base class reads its own elements first and leaves the reader on the first element
      // that belongs to this class.
      base.ReadElementsFromXml(xmlReader);      // deserialize base class stuff

      #region Deserialize member 'VariationPoint'
      // Own elements are read in a fixed order that matches the order WriteElementsAsXml writes
      // them. Each block consumes its element only when the reader is positioned on it, so an
      // absent element is skipped. An element that appears out of this order is not read by any
      // later block.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
      {
        // CreateVariationPoint already assigns the new object. The assignment here repeats that,
        // and the setter again sets this element as the parent.
        this.VariationPoint = this.CreateVariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        // After the child has read itself, the reader is advanced past it so that the next block
        // sees the following sibling. Removing this would leave every later member unread.
        xmlReader.Read();
      }
      #endregion // VariationPoint

      #region Deserialize member 'ProviderSoftwareClusterRef'
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PROVIDER-SOFTWARE-CLUSTER-REF"))
      {
        this.ProviderSoftwareClusterRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      #endregion // ProviderSoftwareClusterRef

      #region Deserialize member 'RequesterSoftwareClusterRef'
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "REQUESTER-SOFTWARE-CLUSTER-REF"))
      {
        this.RequesterSoftwareClusterRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      #endregion // RequesterSoftwareClusterRef

      #region Deserialize member 'DataIdentifierRef'
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DATA-IDENTIFIER-REF"))
      {
        this.DataIdentifierRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      #endregion // DataIdentifierRef

      #region Deserialize member 'ServiceInstanceRef'
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SERVICE-INSTANCE-REF"))
      {
        this.ServiceInstanceRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      #endregion // ServiceInstanceRef
    }

    #endregion

  } // class DiagnosticSovdConfigurationDataIdentifierMapping
} // namespace
