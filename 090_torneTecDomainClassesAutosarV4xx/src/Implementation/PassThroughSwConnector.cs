namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Xml;

  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using torneTec.DomainClasses.Autosar.V4xx;

  /// <summary>
  /// This kind of SwConnector can be used inside a CompositionSwComponentType to connect
  /// two delegation PortPrototypes.
  /// </summary>
  public class PassThroughSwConnector : AutosarIdentifiableObject, IPassThroughSwConnector, ICompositionSwComponentType_Connector
  {
  #region Fields

    /// <summary>
    /// The privately stored value of the 'MappingRef' property.
    /// </summary>
    private IPortInterfaceMappingObjectRef _mappingRef;

    /// <summary>
    /// The privately stored value of the 'VariationPoint' property.
    /// </summary>
    private IVariationPoint _variationPoint;

    /// <summary>
    /// The privately stored value of the 'ProvidedOuterPortRef' property.
    /// </summary>
    private IAbstractProvidedPortPrototypeObjectRef _providedOuterPortRef;

    /// <summary>
    /// The privately stored value of the 'RequiredOuterPortRef' property.
    /// </summary>
    private IAbstractRequiredPortPrototypeObjectRef _requiredOuterPortRef;

    /// <summary>
    /// The privately stored value of the 'ServiceInterfaceElementMappingRefs' property.
    /// </summary>
    private IServiceInterfaceElementMappingObjectRefCollection _serviceInterfaceElementMappingRefs;

    /// <summary>
    /// The lazily created type descriptor of this D-Class.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
  #endregion

  #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="PassThroughSwConnector"/> class.
    /// </summary>
    public PassThroughSwConnector()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="PassThroughSwConnector"/> class.
    /// </summary>
    /// <param name="parent">The parent of this <see cref="AutosarObject"/>.</param>
    public PassThroughSwConnector(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="PassThroughSwConnector"/> class.
    /// </summary>
    public PassThroughSwConnector(string shortName)
      : base(shortName)
    {
    }
  #endregion

  #region Properties

    /// <summary>
    /// Gets the object reference property 'MappingRef'.
    /// </summary>
    public IPortInterfaceMappingObjectRef MappingRef
    {
      get
      {
        // Created on first access and owned by this connector, so callers never get null.
        if (_mappingRef == null)
        {
          _mappingRef = new PortInterfaceMappingObjectRef(this);
        }

        return _mappingRef;
      }
    }

    /// <summary>
    /// Gets or sets the object containment property 'VariationPoint'.
    /// 
    /// </summary>
    /// <value>The 'VariationPoint' property specifically is meant
    /// to hold variant information on the ROOT element (e.g. if multiple
    /// EpcSwc constitute a CSWC) or the Connector element (eg in case if
    /// connectors that are contained in CSWCs are different for each variant).
    /// ADD-INFO: Since r20-11 the meta-class is aggregated in a choice role.
    /// E.g otherwise the meta-class may be used as role element name directly.
    /// This implies the real role name was put to the Role tagged value.</value>
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }

      set
      {
        // The new child is attached to this connector; the previous value is only replaced and its
        // ParentElement is left unchanged.
        _variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Gets the object reference property 'ProvidedOuterPortRef'.
    /// 
    /// </summary>
    /// <value>Specifies the port (provided PortPrototype or provided
    /// PortPrototypeInCompositionInstanceRef) of the CompositionSwComponentType
    /// to which the PassThroughSwConnector receives data.</value>
    public IAbstractProvidedPortPrototypeObjectRef ProvidedOuterPortRef
    {
      get
      {
        // Created on first access with this connector as owner; callers never see null.
        if (_providedOuterPortRef == null)
        {
          _providedOuterPortRef = new AbstractProvidedPortPrototypeObjectRef(this);
        }

        return _providedOuterPortRef;
      }
    }

    /// <summary>
    /// Gets the object reference property 'RequiredOuterPortRef'.
    /// 
    /// </summary>
    /// <value>Specifies the port (required PortPrototype or required
    /// PortPrototypeInCompositionInstanceRef) of the CompositionSwComponentType
    /// from which the PassThroughSwConnector sends data.</value>
    public IAbstractRequiredPortPrototypeObjectRef RequiredOuterPortRef
    {
      get
      {
        // Created on first access with this connector as owner; callers never see null.
        if (_requiredOuterPortRef == null)
        {
          _requiredOuterPortRef = new AbstractRequiredPortPrototypeObjectRef(this);
        }

        return _requiredOuterPortRef;
      }
    }

    /// <summary>
    /// Gets the object reference collection property 'ServiceInterfaceElementMappingRefs'.
    /// </summary>
    public IServiceInterfaceElementMappingObjectRefCollection ServiceInterfaceElementMappingRefs
    {
      get
      {
        // The collection is created empty on first access, so callers can add without a null
        // check.
        if (_serviceInterfaceElementMappingRefs == null)
        {
          _serviceInterfaceElementMappingRefs = new ServiceInterfaceElementMappingObjectRefCollection(this);
        }

        return _serviceInterfaceElementMappingRefs;
      }
    }

    /// <summary>
    /// Gets access to the child object of this <see cref="IAutosarObjectBase"/>, which has the
    /// specified SHORT-NAME.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject autosarReferrableObject;

        // Children are searched in a fixed order and the first match wins, so a duplicate name in
        // a later child is never returned.
        if (this.Desc != null)
        {
          autosarReferrableObject = this.Desc[shortName];
          if (autosarReferrableObject != null)
          {
            return autosarReferrableObject;
          }
        }

        if (this.AdminData != null)
        {
          autosarReferrableObject = this.AdminData[shortName];
          if (autosarReferrableObject != null)
          {
            return autosarReferrableObject;
          }
        }

        if (this.Introduction != null)
        {
          autosarReferrableObject = this.Introduction[shortName];
          if (autosarReferrableObject != null)
          {
            return autosarReferrableObject;
          }
        }

        // Annotations is a collection and is queried without a null check, unlike the
        // single-valued children.
        autosarReferrableObject = this.Annotations[shortName];
        if (autosarReferrableObject != null)
        {
          return autosarReferrableObject;
        }

        if (this.VariationPoint != null)
        {
          autosarReferrableObject = this.VariationPoint[shortName];
          if (autosarReferrableObject != null)
          {
            return autosarReferrableObject;
          }
        }

        // Only these children are searched; the reference properties are not looked into.
        return null;
      }
    }
  #endregion

  #region Methods

    /// <summary>
    /// Creates and returns an object having the type <see cref="IVariationPoint"/>
    /// which is initialized with default values.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      // Any existing variation point is replaced; assigning through the property makes this
      // connector its parent.
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }
  #endregion

    /// <inheritdoc/>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object and everything below it are left out of the traversal.
      if (this.IsDeleted)
      {
        return;
      }

      // The visitor sees this object before its children, and children are visited one level
      // deeper.
      visitor.Visit(this, role);

      // 'ShortNameFragments'
      visitor.CurrentLevel++;
      // Children are skipped once the level passes MaxLevel; the level is restored at the end, so
      // the depth stays balanced.
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
      {
        this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      }

      // 'LongName'
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
      {
        this.LongName.AcceptVisitor(visitor, "LongName");
      }

      // 'Desc'
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
      {
        this.Desc.AcceptVisitor(visitor, "Desc");
      }

      // 'AdminData'
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
      {
        this.AdminData.AcceptVisitor(visitor, "AdminData");
      }

      // 'Introduction'
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
      {
        this.Introduction.AcceptVisitor(visitor, "Introduction");
      }

      // 'Annotations'
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
      {
        this.Annotations.AcceptVisitor(visitor, "Annotations");
      }

      // 'MappingRef'
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.MappingRef != null)
      {
        this.MappingRef.AcceptVisitor(visitor, "MappingRef");
      }

      // 'VariationPoint'
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
      {
        this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      }

      // 'ProvidedOuterPortRef'
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.ProvidedOuterPortRef != null)
      {
        this.ProvidedOuterPortRef.AcceptVisitor(visitor, "ProvidedOuterPortRef");
      }

      // 'RequiredOuterPortRef'
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.RequiredOuterPortRef != null)
      {
        this.RequiredOuterPortRef.AcceptVisitor(visitor, "RequiredOuterPortRef");
      }

      // 'ServiceInterfaceElementMappingRefs'
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.ServiceInterfaceElementMappingRefs.Count > 0)
      {
        this.ServiceInterfaceElementMappingRefs.AcceptVisitor(visitor, "ServiceInterfaceElementMappingRefs");
      }

      visitor.CurrentLevel--;
    }
  #region Type Descriptor

    /// <summary>
    /// Retrieves a type descriptor, which collects meta information for this D-Class.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built once on first access and shared by all instances; the check is not locked, so
        // concurrent first calls may each build one.
        if (_typeDescriptor == null)
        {
          // metaclass
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(PassThroughSwConnector));
          _typeDescriptor.XsdName = "PASS-THROUGH-SW-CONNECTOR";
          _typeDescriptor.QualifiedName = "PassThroughSwConnector";
          _typeDescriptor.Description = "This kind of SwConnector can be used inside a CompositionSwComponentType to connect two delegation PortPrototypes.";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPassThroughSwConnectorHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwConnectorHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          // property
          _typeDescriptor.PropertyDescriptors.Add(ISwConnectorHelper.TypeDescriptor.PropertyDescriptors["MappingRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IPassThroughSwConnectorHelper.TypeDescriptor.PropertyDescriptors["ProvidedOuterPortRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IPassThroughSwConnectorHelper.TypeDescriptor.PropertyDescriptors["RequiredOuterPortRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IPassThroughSwConnectorHelper.TypeDescriptor.PropertyDescriptors["ServiceInterfaceElementMappingRefs"]);
        }

        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Retrieves the type descriptor, which this object implements.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets the value of the specified property.
    /// </summary>
    /// <param name="propertyName">The name of the property for which the value
    /// shall be returned.</param>
    /// <param name="found">Is true, when a property with this name exists for this object.</param>
    /// <returns>The value of the property requested.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Inherited properties are resolved first, so a base property with the same name takes
      // precedence.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return result;
      }

      if (propertyName == "MappingRef")
      {
        found = true;
        return this.MappingRef;
      }

      if (propertyName == "VariationPoint")
      {
        found = true;
        return this.VariationPoint;
      }

      if (propertyName == "ProvidedOuterPortRef")
      {
        found = true;
        return this.ProvidedOuterPortRef;
      }

      if (propertyName == "RequiredOuterPortRef")
      {
        found = true;
        return this.RequiredOuterPortRef;
      }

      if (propertyName == "ServiceInterfaceElementMappingRefs")
      {
        found = true;
        return this.ServiceInterfaceElementMappingRefs;
      }

      // Reset so a caller sees false even if it passed found as true.
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the value of the specified property.
    /// </summary>
    /// <param name="propertyName">The name of the property for which the value
    /// shall be set.</param>
    /// <param name="value">The new value of the property.</param>
    /// <returns>false if the property name was unknown.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // A true result from the base means the name belonged to an inherited property and has
      // already been set.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      // Reference properties have no setter; they are changed through the reference object
      // returned by the getter.
      if (propertyName == "MappingRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'PassThroughSwConnector.MappingRef' is readonly.");
      }

      if (propertyName == "VariationPoint")
      {
        this.VariationPoint = value as IVariationPoint;
        return true;
      }

      if (propertyName == "ProvidedOuterPortRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'PassThroughSwConnector.ProvidedOuterPortRef' is readonly.");
      }

      if (propertyName == "RequiredOuterPortRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'PassThroughSwConnector.RequiredOuterPortRef' is readonly.");
      }

      if (propertyName == "ServiceInterfaceElementMappingRefs")
      {
        // Replaces the whole content rather than merging, so an empty sequence leaves the
        // collection empty.
        this.ServiceInterfaceElementMappingRefs.Clear();
        // A value that is not an enumerable of references makes the cast yield null, and the
        // foreach then throws after the collection has already been cleared.
        foreach (IServiceInterfaceElementMappingObjectRef item in value as IEnumerable<IServiceInterfaceElementMappingObjectRef>)
        {
          this.ServiceInterfaceElementMappingRefs.Add(item);
        }

        return true;
      }

      return false;
    }
  #endregion

    /// <inheritdoc/>
    public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // The child's own descendants are deleted and the child is flagged before it is detached
        // from this object.
        objectToBeDeleted.DeleteChild(null);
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
        if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null || this.ServiceInterfaceElementMappingRefs.Contains(objectToBeDeleted as IServiceInterfaceElementMappingObjectRef))
      {
        this.ServiceInterfaceElementMappingRefs.DeleteChild(objectToBeDeleted);
        return;
      }

      // Reached only for a non-null object that none of the slots above hold.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    /// <inheritdoc/>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Inherited elements go first, and the order below must match the order ReadElementsFromXml
      // expects.
      base.WriteElementsAsXml(xmlWriter);

      // The reference getters never return null, so the TargetPath test is what keeps an unset
      // reference out of the output.
      if (this.MappingRef != null && !string.IsNullOrEmpty(this.MappingRef.TargetPath))
      {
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

      if (this.ProvidedOuterPortRef != null && !string.IsNullOrEmpty(this.ProvidedOuterPortRef.TargetPath))
      {
        xmlWriter.WriteStartElement("PROVIDED-OUTER-PORT-REF", XmlFormatHelpers.ArNamespaceUrl);
        this.ProvidedOuterPortRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (this.RequiredOuterPortRef != null && !string.IsNullOrEmpty(this.RequiredOuterPortRef.TargetPath))
      {
        xmlWriter.WriteStartElement("REQUIRED-OUTER-PORT-REF", XmlFormatHelpers.ArNamespaceUrl);
        this.RequiredOuterPortRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // The wrapper element is written only when there is at least one entry; an empty collection
      // produces nothing.
      if (this.ServiceInterfaceElementMappingRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("SERVICE-INTERFACE-ELEMENT-MAPPING-REFS", XmlFormatHelpers.ArNamespaceUrl);

        foreach (IServiceInterfaceElementMappingObjectRef fibexElement in this.ServiceInterfaceElementMappingRefs)
        {
          xmlWriter.WriteStartElement("SERVICE-INTERFACE-ELEMENT-MAPPING-REF", XmlFormatHelpers.ArNamespaceUrl);
          fibexElement.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }

        xmlWriter.WriteEndElement();
      }
    }

    /// <inheritdoc/>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      // Each optional child is matched only if it sits at the reader's current position, so the
      // elements must arrive in this order; one out of order is left for whatever reads after this
      // method.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAPPING-REF")
      {
        this.MappingRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // The element already starts at VARIATION-POINT; the fresh instance reads its content, and
        // the following Read moves past it.
        this.VariationPoint = this.CreateVariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROVIDED-OUTER-PORT-REF")
      {
        this.ProvidedOuterPortRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUIRED-OUTER-PORT-REF")
      {
        this.RequiredOuterPortRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-INTERFACE-ELEMENT-MAPPING-REFS")
      {
        // A self-closing wrapper has no children and no separate end tag, so the loop is skipped.
        if (!xmlReader.IsEmptyElement)
        {
          // Steps inside the wrapper; the loop then consumes one child per pass and stops on the
          // closing SERVICE-INTERFACE-ELEMENT-MAPPING-REFS tag.
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-INTERFACE-ELEMENT-MAPPING-REF")
            {
              this.ServiceInterfaceElementMappingRefs.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SERVICE-INTERFACE-ELEMENT-MAPPING-REFS")
            {
              break;
            }
            else
            {
              // Any other node inside the wrapper is passed to the shared handler, which must
              // advance the reader or this loop never ends.
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SERVICE-INTERFACE-ELEMENT-MAPPING-REFS");
            }
          }
        }

        // Moves past either the end tag or a self-closing empty wrapper, so both forms leave the
        // reader on the next sibling.
        xmlReader.Read();
      }
    }
  } // class PassThroughSwConnector
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
