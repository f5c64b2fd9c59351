namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Xml;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>
  /// This implementation class realizes all functions for the <see cref="DiagnosticSovdServiceValidationPortMapping" />.
  /// </summary>
  /// <remarks>This finalized class could also be extended by the user as he likes.</remarks>
  public class DiagnosticSovdServiceValidationPortMapping : AutosarIdentifiableObject, IDiagnosticSovdServiceValidationPortMapping, IXmlFormat
  {
    /// <summary>
    /// The contained child value for property <see cref="VariationPoint" />.
    /// </summary>
    private IVariationPoint _variationPoint;

    /// <summary>
    /// The contained child value for property <see cref="ProviderSoftwareClusterRef" />.
    /// </summary>
    private ICpSoftwareClusterObjectRef _providerSoftwareClusterRef;

    /// <summary>
    /// The contained child value for property <see cref="RequesterSoftwareClusterRef" />.
    /// </summary>
    private ICpSoftwareClusterObjectRef _requesterSoftwareClusterRef;

    /// <summary>
    /// The contained child value for property <see cref="PPortPrototypeInExecutableIref" />.
    /// </summary>
    private IPPortPrototypeInExecutableInstanceRef _pPortPrototypeInExecutableIref;

    /// <summary>
    /// The contained child value for property <see cref="ProcessRef" />.
    /// </summary>
    private IProcessDesignObjectRef _processRef;

    /// <summary>
    /// THe type descriptor for this type.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Initializes a new instance of the <see cref="DiagnosticSovdServiceValidationPortMapping" /> class.
    /// </summary>
    public DiagnosticSovdServiceValidationPortMapping() : base()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DiagnosticSovdServiceValidationPortMapping" /> class.
    /// </summary>
    /// <param name="parent">The parent of this element.</param>
    public DiagnosticSovdServiceValidationPortMapping(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DiagnosticSovdServiceValidationPortMapping" /> class.
    /// </summary>
    /// <param name="shortName">The value for the shortName of the new <see cref="DiagnosticSovdServiceValidationPortMapping" /> instance.</param>
    public DiagnosticSovdServiceValidationPortMapping(string shortName) : base(shortName)
    {
    }

    /// <summary>
    /// Gets or sets the value for the property <see cref="VariationPoint" />.
    /// </summary>
    /// <value>The contained value for the <see cref="VariationPoint" />.</value>
    /// <remarks>Gets or sets the <see cref="IVariationPoint" />.<br/>
    /// <i>Element describing the variation point on the container the VARIATION-POINT element appears in.</i></remarks>
    public IVariationPoint VariationPoint
    {
      get
      {
        return this._variationPoint;
      }

      set
      {
        // The field is assigned before the parent link is set, so a null value clears the child
        // without touching the old child's parent link.
        this._variationPoint = value;

        // Only a non-null child is adopted; this keeps the parent chain intact for lookups and
        // deletion that walk upward from the child.
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    } // VariationPoint

    /// <summary>
    /// Gets the value for the property <see cref="ProviderSoftwareClusterRef" />.
    /// </summary>
    /// <value>The contained value for the <see cref="ProviderSoftwareClusterRef" />.</value>
    /// <remarks>Gets the <see cref="ICpSoftwareClusterObjectRef" />.</remarks>
    public ICpSoftwareClusterObjectRef ProviderSoftwareClusterRef
    {
      get
      {
        // The reference is created on first read, so this getter never returns null and callers
        // can fill in TargetPath without creating the reference first.
        if (this._providerSoftwareClusterRef == null)
        {
          // The new reference is created with this mapping as its parent, which makes it a
          // contained child rather than a free-standing object.
          this._providerSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
        }

        return this._providerSoftwareClusterRef;
      }
    } // ProviderSoftwareClusterRef

    /// <summary>
    /// Gets the value for the property <see cref="RequesterSoftwareClusterRef" />.
    /// </summary>
    /// <value>The contained value for the <see cref="RequesterSoftwareClusterRef" />.</value>
    /// <remarks>Gets the <see cref="ICpSoftwareClusterObjectRef" />.</remarks>
    public ICpSoftwareClusterObjectRef RequesterSoftwareClusterRef
    {
      get
      {
        // Same lazy creation as the provider reference: reading the property always yields a
        // non-null object owned by this mapping.
        if (this._requesterSoftwareClusterRef == null)
        {
          this._requesterSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
        }

        return this._requesterSoftwareClusterRef;
      }
    } // RequesterSoftwareClusterRef

    /// <summary>
    /// Gets or sets the value for the property <see cref="PPortPrototypeInExecutableIref" />.
    /// </summary>
    /// <value>The contained value for the <see cref="PPortPrototypeInExecutableIref" />.</value>
    /// <remarks>Gets or sets the <see cref="IPPortPrototypeInExecutableInstanceRef" />.</remarks>
    public IPPortPrototypeInExecutableInstanceRef PPortPrototypeInExecutableIref
    {
      get
      {
        return this._pPortPrototypeInExecutableIref;
      }

      set
      {
        // As with VariationPoint, null clears the instance reference and only a non-null value
        // gets this mapping as its parent.
        this._pPortPrototypeInExecutableIref = value;

        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    } // PPortPrototypeInExecutableIref

    /// <summary>
    /// Gets the value for the property <see cref="ProcessRef" />.
    /// </summary>
    /// <value>The contained value for the <see cref="ProcessRef" />.</value>
    /// <remarks>Gets the <see cref="IProcessDesignObjectRef" />.</remarks>
    public IProcessDesignObjectRef ProcessRef
    {
      get
      {
        // Lazy creation means ProcessRef is never null once read; an empty reference is told apart
        // by its TargetPath, not by null.
        if (this._processRef == null)
        {
          this._processRef = new ProcessDesignObjectRef(this);
        }

        return this._processRef;
      }
    } // ProcessRef

    /// <summary>
    /// Gets the referrable child with the specified short name.
    /// </summary>
    /// <value>The referrable child with the specified short name.</value>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Children are searched in a fixed order: Desc, AdminData, Introduction, Annotations, then
        // VariationPoint. The first non-null match wins, so a name found in two places resolves to
        // the earlier one.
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

        // Annotations is used without a null check, so this lookup relies on the collection always
        // being present.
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

        // The reference properties are not searched here, so a short name is never resolved
        // through them.
        return null;
      }
    } // this[]

    #region For sub-elements, could also be extended by the user

    /// <summary>
    /// Creates a composition child object of the given role <c>VariationPoint</c>.
    /// </summary>
    /// <returns>The created composition child object as instance of type <see cref="IVariationPoint" />.</returns>
    /// <remarks>The method assigns the container members of the created object.</remarks>
    public IVariationPoint CreateVariationPoint()
    {
      // The value goes through the property setter, so the new child gets this mapping as its
      // parent. A VariationPoint already present is replaced.
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();

      return this.VariationPoint;
    } // CreateVariationPoint

    /// <summary>
    /// Creates a composition child object of the given role <c>PPortPrototypeInExecutableIref</c>.
    /// </summary>
    /// <returns>The created composition child object as instance of type <see cref="IPPortPrototypeInExecutableInstanceRef" />.</returns>
    /// <remarks>The method assigns the container members of the created object.</remarks>
    public IPPortPrototypeInExecutableInstanceRef CreatePPortPrototypeInExecutableIref()
    {
      // This replaces any existing instance reference, and the setter assigns this mapping as its
      // parent.
      this.PPortPrototypeInExecutableIref = V4xxMain.Factory.CreatePPortPrototypeInExecutableInstanceRef();

      return this.PPortPrototypeInExecutableIref;
    } // CreatePPortPrototypeInExecutableIref

    #endregion

    /// <summary>
    /// Accepts the specified visitor.
    /// </summary>
    /// <param name="visitor">The visitor to be accepted.</param>
    /// <param name="role">Provides the optional role for the accept operation.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object and its whole subtree are skipped, so visitors never see removed
      // elements.
      if (this.IsDeleted)
      {
        return;
      }

      visitor.Visit<DiagnosticSovdServiceValidationPortMapping>(this, role);

      // The level is raised before any child is visited. Each child is visited only while
      // CurrentLevel is at most MaxLevel, so a MaxLevel of 0 visits this node alone.
      visitor.CurrentLevel++;

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && this.ShortNameFragments.Count > 0)
      {
        this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && this.LongName != null)
      {
        this.LongName.AcceptVisitor(visitor, "LongName");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && this.Desc != null)
      {
        this.Desc.AcceptVisitor(visitor, "Desc");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && this.AdminData != null)
      {
        this.AdminData.AcceptVisitor(visitor, "AdminData");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && this.Introduction != null)
      {
        this.Introduction.AcceptVisitor(visitor, "Introduction");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && this.Annotations.Count > 0)
      {
        this.Annotations.AcceptVisitor(visitor, "Annotations");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && this.VariationPoint != null)
      {
        this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      }

      // These getters create their references lazily, so the null check always passes. The
      // references are visited even when no target path is set, and visiting creates them as a
      // side effect.
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && this.ProviderSoftwareClusterRef != null)
      {
        this.ProviderSoftwareClusterRef.AcceptVisitor(visitor, "ProviderSoftwareClusterRef");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && this.RequesterSoftwareClusterRef != null)
      {
        this.RequesterSoftwareClusterRef.AcceptVisitor(visitor, "RequesterSoftwareClusterRef");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && this.PPortPrototypeInExecutableIref != null)
      {
        this.PPortPrototypeInExecutableIref.AcceptVisitor(visitor, "PPortPrototypeInExecutableIref");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && this.ProcessRef != null)
      {
        this.ProcessRef.AcceptVisitor(visitor, "ProcessRef");
      }

      // The level must go back down so that sibling nodes are checked against the same depth
      // limit.
      visitor.CurrentLevel--;
    } // AcceptVisitor

    #region Static reflection methods and members

    /// <summary>
    /// Gets the static type descriptor for the class <c>DiagnosticSovdServiceValidationPortMapping</c>.
    /// </summary>
    /// <value>The AUTOSAR type descriptor for the meta model class <c>DiagnosticSovdServiceValidationPortMapping</c>.</value>
    /// <remarks>Gets the type descriptor for this class to handle all the meta data within a reflection manner.</remarks>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built once and cached in a static field. The check is not locked, so
        // two threads entering at once may each build one, and the last assignment wins.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(DiagnosticSovdServiceValidationPortMapping));
          _typeDescriptor.XsdName = "DIAGNOSTIC-SOVD-SERVICE-VALIDATION-PORT-MAPPING";
          _typeDescriptor.QualifiedName = "DiagnosticSovdServiceValidationPortMapping";
          _typeDescriptor.Description = @"This mapping class identifies the PortPrototype in the application software that handles the SOVD service validation. [LifeCycleStatus = CANDIDATE!!!]";
          _typeDescriptor.RecommendedPackage = @"DiagnosticMappings";
          // Linking the base descriptor lets reflection callers also find the properties inherited
          // from AutosarIdentifiableObject.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "candidate";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSovdServiceValidationPortMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSwMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // Property descriptors are taken from the interface helpers that declare them. Each name
          // looked up here must exist in that helper's descriptor.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["ProviderSoftwareClusterRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["RequesterSoftwareClusterRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticSovdServiceValidationPortMappingHelper.TypeDescriptor.PropertyDescriptors["PPortPrototypeInExecutableIref"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticSovdServiceValidationPortMappingHelper.TypeDescriptor.PropertyDescriptors["ProcessRef"]);
        }

        return _typeDescriptor;
      }
    } // TypeDescriptor

    /// <summary>
    /// Gets the AUTOSAR type descriptor for this instance.
    /// </summary>
    /// <returns>A instance of <see cref="ITypeDescriptor" /> to handle all the meta data within a reflection manner.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    } // GetTypeDescriptor

    /// <summary>
    /// Retrieves the value for the specified property.
    /// </summary>
    /// <param name="propertyName">The name of the property to be get.</param>
    /// <param name="found"><c>true</c> if the property was found in this type or in the base type hierarchy.</param>
    /// <returns>The value of the specified property</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base hierarchy is asked first, so an inherited property with the same name takes
      // precedence over the ones declared here.
      object result = base.GetPropertyValue(propertyName, ref found);

      if (found)
      {
        return result;
      }

      if (propertyName == "VariationPoint")
      {
        found = true;
        return this.VariationPoint;
      }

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

      if (propertyName == "PPortPrototypeInExecutableIref")
      {
        found = true;
        return this.PPortPrototypeInExecutableIref;
      }

      if (propertyName == "ProcessRef")
      {
        found = true;
        return this.ProcessRef;
      }

      // found is reset to false so callers can tell an unknown name apart from a property whose
      // value is null.
      found = false;
      return null;
    } // GetPropertyValue

    /// <summary>
    /// Sets the value for the specified property.
    /// </summary>
    /// <param name="propertyName">The name of the property to be set.</param>
    /// <param name="value">The value to be set to the specified property.</param>
    /// <returns><c>true</c> if the value was set successfully to the specified property.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      if (propertyName == "VariationPoint")
      {
        // The "as" cast turns a value of the wrong type into null, which clears the property
        // instead of throwing.
        this.VariationPoint = value as IVariationPoint;
        return true;
      }

      if (propertyName == "ProviderSoftwareClusterRef")
      {
        // The reference objects are created by this class and have no setter, so assigning them
        // through reflection is rejected. Callers should set the TargetPath of the existing
        // reference instead.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticSovdServiceValidationPortMapping.ProviderSoftwareClusterRef' is readonly.");
      }

      if (propertyName == "RequesterSoftwareClusterRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticSovdServiceValidationPortMapping.RequesterSoftwareClusterRef' is readonly.");
      }

      if (propertyName == "PPortPrototypeInExecutableIref")
      {
        this.PPortPrototypeInExecutableIref = value as IPPortPrototypeInExecutableInstanceRef;
        return true;
      }

      if (propertyName == "ProcessRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticSovdServiceValidationPortMapping.ProcessRef' is readonly.");
      }

      return false;
    } // SetPropertyValue
    #endregion

    #region Overridden XML methods

    /// <summary>
    /// When overridden in a derived class, deletes the specified child element.
    /// </summary>
    /// <param name="objectToBeDeleted">The object to be deleted.</param>
    /// <remarks>
    /// Override this method to give your instances the ability to remove a child object.
    /// </remarks>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // The child's own DeleteChild(null) is called first to clear its subtree, then the child
        // is marked deleted so visitors skip it.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if ((objectToBeDeleted == null) || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        this.ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (this.LongName == objectToBeDeleted))
      {
        this.LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (this.Desc == objectToBeDeleted))
      {
        this.Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
      {
        this.AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (this.Introduction == objectToBeDeleted))
      {
        this.Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        // The reference properties have no branch here, so asking to delete one of them ends in
        // the exception below, after it has already been marked deleted.
        this.Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
      {
        this.VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (this.PPortPrototypeInExecutableIref == objectToBeDeleted))
      {
        this.PPortPrototypeInExecutableIref = null;
      }
      else
      {
        // This exception is reached only after the object has been flagged as deleted and its
        // children cleared above.
        throw new ArgumentOutOfRangeException(@"The object to be deleted is not a child of the given parent.");
      }
    } // DeleteChild

    /// <summary>
    /// Writes the XML representation of all elements of this object to the specified <see cref="XmlWriter" />.
    /// </summary>
    /// <param name="xmlWriter">The XML writer to write the output to.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Base elements are written first. Element order must match the order in
      // ReadElementsFromXml, which expects them in sequence.
      base.WriteElementsAsXml(xmlWriter);

      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // A reference is written only when it has a target path. Because the getter creates the
      // reference lazily, an empty reference is left out of the output.
      if ((this.ProviderSoftwareClusterRef != null) && (!string.IsNullOrEmpty(this.ProviderSoftwareClusterRef.TargetPath)))
      {
        xmlWriter.WriteStartElement("PROVIDER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
        this.ProviderSoftwareClusterRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if ((this.RequesterSoftwareClusterRef != null) && (!string.IsNullOrEmpty(this.RequesterSoftwareClusterRef.TargetPath)))
      {
        xmlWriter.WriteStartElement("REQUESTER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
        this.RequesterSoftwareClusterRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (this.PPortPrototypeInExecutableIref != null)
      {
        xmlWriter.WriteStartElement("P-PORT-PROTOTYPE-IN-EXECUTABLE-IREF", XmlFormatHelpers.ArNamespaceUrl);
        this.PPortPrototypeInExecutableIref.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if ((this.ProcessRef != null) && (!string.IsNullOrEmpty(this.ProcessRef.TargetPath)))
      {
        xmlWriter.WriteStartElement("PROCESS-REF", XmlFormatHelpers.ArNamespaceUrl);
        this.ProcessRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    } // WriteElementsAsXml

    /// <summary>
    /// Reads the XML representation of all elements of this object from the specified <see cref="XmlReader" />.
    /// </summary>
    /// <param name="xmlReader">The XML reader to read the input from.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      // Each optional element is read only if it is the current node, in the fixed schema order.
      // An element that arrives out of this order is not consumed by this method.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // The Create call already sets the property; assigning its result again changes nothing.
        this.VariationPoint = this.CreateVariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        // This moves past the end of the child element so the next optional element can be
        // checked.
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROVIDER-SOFTWARE-CLUSTER-REF")
      {
        // The lazily created reference is filled in place, keeping this mapping as its parent.
        this.ProviderSoftwareClusterRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUESTER-SOFTWARE-CLUSTER-REF")
      {
        this.RequesterSoftwareClusterRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "P-PORT-PROTOTYPE-IN-EXECUTABLE-IREF")
      {
        this.PPortPrototypeInExecutableIref = this.CreatePPortPrototypeInExecutableIref();
        this.PPortPrototypeInExecutableIref.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROCESS-REF")
      {
        this.ProcessRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    } // ReadElementsFromXml
    #endregion
  } // DiagnosticSovdServiceValidationPortMapping
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
