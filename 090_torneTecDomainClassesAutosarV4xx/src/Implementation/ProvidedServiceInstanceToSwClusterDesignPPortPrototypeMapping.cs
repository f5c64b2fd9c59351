namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Xml;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>
  /// This concrete meta-class represents the ability to assign a transport-layer-dependent ProvidedServiceInstance to a PPortPrototype in the context of the SoftwareClusterDesign. With this mapping it is possible to define the list of provided and required AdaptivePlatformServiceInstances in the scope of the SoftwareClusterDesign.
  /// </summary>
  public class ProvidedServiceInstanceToSwClusterDesignPPortPrototypeMapping : AutosarIdentifiableObject, IProvidedServiceInstanceToSwClusterDesignPPortPrototypeMapping
  {
    private IVariationPoint _variationPoint;
    private IPPortPrototypeInSoftwareClusterDesignInstanceRef _providedPortPrototypeIref;
    private IProvidedApServiceInstanceObjectRef _providedServiceInstanceRef;

    /// <summary>
    /// Initializes a new instance of the class.
    /// </summary>
    public ProvidedServiceInstanceToSwClusterDesignPPortPrototypeMapping()
    {
    }

    /// <summary>
    /// Initializes a new instance of the class with the given parent.
    /// </summary>
    /// <param name="parent">The parent object.</param>
    public ProvidedServiceInstanceToSwClusterDesignPPortPrototypeMapping(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// Initializes a new instance of the class with the given short name.
    /// </summary>
    /// <param name="shortName">The short name.</param>
    public ProvidedServiceInstanceToSwClusterDesignPPortPrototypeMapping(string shortName) : base(shortName)
    {
    }

    /// <summary>
    /// Gets or sets the value of the property VariationPoint. (bound to aggregated ub property).
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        _variationPoint = value;
        // Links the new child back to this object. Assigning null only clears the field and leaves
        // the old child's ParentElement unchanged.
        if (value != null) value.ParentElement = this;
      }
    }

    /// <summary>
    /// Gets or sets the value of the property ProvidedPortPrototypeIref. (bound to aggregated ub property).
    /// </summary>
    public IPPortPrototypeInSoftwareClusterDesignInstanceRef ProvidedPortPrototypeIref
    {
      get
      {
        return _providedPortPrototypeIref;
      }
      set
      {
        _providedPortPrototypeIref = value;
        // Links the new child back to this object. Assigning null only clears the field and leaves
        // the old child's ParentElement unchanged.
        if (value != null) value.ParentElement = this;
      }
    }

    /// <summary>
    /// Gets or sets the value of the property ProvidedServiceInstanceRef. (bound to reference property).
    /// </summary>
    public IProvidedApServiceInstanceObjectRef ProvidedServiceInstanceRef
    {
      get
      {
        // Created on first read, so this getter never returns null and callers can fill in the
        // reference in place. Because of this, the null checks on this property in AcceptVisitor
        // and WriteElementsAsXml always pass.
        if (_providedServiceInstanceRef == null) _providedServiceInstanceRef = new ProvidedApServiceInstanceObjectRef(this);
        return _providedServiceInstanceRef;
      }
    }

    /// <summary>
    /// Gets  an IAutosarObject that is owned by this IAutosarObject via an end point 'shortName'.
    /// The method searches within the referrable objects. For those objects not being IReferrable, which are aggregated via an aggregation relationship rClassIsAggregatedBy, it delegates the call to them.
    /// </summary>
    /// <param name="shortName">The short name of the searched object.</param>
    /// <returns>The IAutosarObject in the containment tree of this IAutosarObject with the given short name.</returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Children are searched in a fixed order, and the first match is returned. The same short
        // name lower in the list is therefore never reached.
        IAutosarReferrableObject searchResult;
        if (Desc != null)
        {
          searchResult = Desc[shortName];
          if (searchResult != null) return searchResult;
        }

        if (this.AdminData != null)
        {
          searchResult = this.AdminData[shortName];
          if (searchResult != null) return searchResult;
        }

        if (this.Introduction != null)
        {
          searchResult = this.Introduction[shortName];
          if (searchResult != null) return searchResult;
        }

        // Annotations is indexed without a null check, unlike the optional children above.
        searchResult = this.Annotations[shortName];
        if (searchResult != null) return searchResult;

        if (this.VariationPoint != null)
        {
          searchResult = this.VariationPoint[shortName];
          if (searchResult != null) return searchResult;
        }


        // Null means no searched child holds the short name.
        return null;
      }
    }
    /// <summary>
    /// Creates an object of the type VariationPoint.
    /// </summary>
    /// <returns>The created VariationPoint.</returns>
    public IVariationPoint CreateVariationPoint()
    {
      // Goes through the property setter so the new object gets this object as its parent. Any
      // existing VariationPoint is replaced.
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }

    /// <summary>
    /// Creates an object of the type PPortPrototypeInSoftwareClusterDesignInstanceRef.
    /// </summary>
    /// <returns>The created PPortPrototypeInSoftwareClusterDesignInstanceRef.</returns>
    public IPPortPrototypeInSoftwareClusterDesignInstanceRef CreateProvidedPortPrototypeIref()
    {
      // Goes through the property setter so the new object gets this object as its parent. Any
      // existing instance reference is replaced.
      ProvidedPortPrototypeIref = V4xxMain.Factory.CreatePPortPrototypeInSoftwareClusterDesignInstanceRef();
      return ProvidedPortPrototypeIref;
    }

    /// <summary>
    /// Accepts an IVisitor and delegates to the specific type system visit method.
    /// </summary>
    /// <param name="visitor">The IVisitor to accept.</param>
    /// <param name="role">The role the IAutosarObject has.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted objects are not reported to the visitor, nor are their children.
      if (IsDeleted) return;

      visitor.Visit(this, role);
      // The level is raised before the children are visited and lowered again at the end, so
      // siblings see the same depth. With MaxLevel 1, the children of this object are visited, but
      // none of theirs.
      visitor.CurrentLevel++;

      // Each child is checked against MaxLevel separately, because a child's visit can change the
      // visitor's state.
      if ((visitor.CurrentLevel <= visitor.MaxLevel))
        if (((ICollection<IShortNameFragment>)this.ShortNameFragments).Count > 0)
          this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");

      if ((visitor.CurrentLevel <= visitor.MaxLevel))
        if (this.LongName != null)
          this.LongName.AcceptVisitor(visitor, "LongName");

      if ((visitor.CurrentLevel <= visitor.MaxLevel))
        if (this.Desc != null)
          this.Desc.AcceptVisitor(visitor, "Desc");

      if ((visitor.CurrentLevel <= visitor.MaxLevel))
        if (this.AdminData != null)
          this.AdminData.AcceptVisitor(visitor, "AdminData");

      if ((visitor.CurrentLevel <= visitor.MaxLevel))
        if (this.Introduction != null)
          this.Introduction.AcceptVisitor(visitor, "Introduction");

      if ((visitor.CurrentLevel <= visitor.MaxLevel))
        if (((ICollection<IAnnotation>)this.Annotations).Count > 0)
          this.Annotations.AcceptVisitor(visitor, "Annotations");

      if ((visitor.CurrentLevel <= visitor.MaxLevel))
        if (this.VariationPoint != null)
          this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");

      if ((visitor.CurrentLevel <= visitor.MaxLevel))
        if (this.ProvidedPortPrototypeIref != null)
          this.ProvidedPortPrototypeIref.AcceptVisitor(visitor, "ProvidedPortPrototypeIref");

      if ((visitor.CurrentLevel <= visitor.MaxLevel))
        if (this.ProvidedServiceInstanceRef != null)
          this.ProvidedServiceInstanceRef.AcceptVisitor(visitor, "ProvidedServiceInstanceRef");

      visitor.CurrentLevel--;
    }

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the type descriptor.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built once, on first access, and then reused for every instance.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(ProvidedServiceInstanceToSwClusterDesignPPortPrototypeMapping));
          _typeDescriptor.XsdName = "PROVIDED-SERVICE-INSTANCE-TO-SW-CLUSTER-DESIGN-P-PORT-PROTOTYPE-MAPPING";
          _typeDescriptor.QualifiedName = "ProvidedServiceInstanceToSwClusterDesignPPortPrototypeMapping";
          _typeDescriptor.Description = "This concrete meta-class represents the ability to assign a transport-layer-dependent ProvidedServiceInstance to a PPortPrototype in the context of the SoftwareClusterDesign. With this mapping it is possible to define the list of provided and required AdaptivePlatformServiceInstances in the scope of the SoftwareClusterDesign.";
          _typeDescriptor.RecommendedPackage = "ServiceInstanceToSwClusterDesignPortPrototypeMappings";
          // Linking to the base descriptor lets lookups find the inherited properties that are not
          // listed below.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IProvidedServiceInstanceToSwClusterDesignPPortPrototypeMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceInstanceToSwClusterDesignPortPrototypeMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // Only the properties this class adds are listed here. Inherited ones come through
          // BaseTypeDescriptor.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IProvidedServiceInstanceToSwClusterDesignPPortPrototypeMappingHelper.TypeDescriptor.PropertyDescriptors["ProvidedPortPrototypeIref"]);
          _typeDescriptor.PropertyDescriptors.Add(IProvidedServiceInstanceToSwClusterDesignPPortPrototypeMappingHelper.TypeDescriptor.PropertyDescriptors["ProvidedServiceInstanceRef"]);
        }

        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the type descriptor.
    /// </summary>
    /// <returns>The type descriptor.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets the property value.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="found">if set to <c>true</c> [found].</param>
    /// <returns>Teh property value.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class is asked first, so an inherited property of the same name wins over the
      // ones below.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found) return result;

      if (propertyName == "VariationPoint")
      {
        found = true;
        return this.VariationPoint;
      }

      if (propertyName == "ProvidedPortPrototypeIref")
      {
        found = true;
        return this.ProvidedPortPrototypeIref;
      }

      if (propertyName == "ProvidedServiceInstanceRef")
      {
        found = true;
        return this.ProvidedServiceInstanceRef;
      }

      // Only the three names above are handled here. Any other name reports not found with a null
      // value.
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the property value.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="value">The value.</param>
    /// <returns>True if no error occurred.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // The base class handles inherited names first. False is returned only when neither the base
      // class nor this class knows the name.
      if (base.SetPropertyValue(propertyName, value)) return true;

      if (propertyName == "VariationPoint")
      {
        // The `as` cast turns a value of the wrong type into null, so the property is cleared and
        // true is still returned.
        this.VariationPoint = value as IVariationPoint;
        return true;
      }

      if (propertyName == "ProvidedPortPrototypeIref")
      {
        // The `as` cast turns a value of the wrong type into null, so the property is cleared and
        // true is still returned.
        this.ProvidedPortPrototypeIref = value as IPPortPrototypeInSoftwareClusterDesignInstanceRef;
        return true;
      }

      if (propertyName == "ProvidedServiceInstanceRef")
      {
        // The reference object can't be replaced through the generic setter. Callers must change
        // the object returned by the getter instead. The exception is raised only after the base
        // class has declined the name.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'ProvidedServiceInstanceToSwClusterDesignPPortPrototypeMapping.ProvidedServiceInstanceRef' is readonly.");
      }

      return false;
    }

    /// <summary>
    /// Deletes the given child from the object.
    /// If 'objectToBeDeleted' is null, the object itself gets deleted.
    /// </summary>
    /// <param name="objectToBeDeleted">The object to be deleted, null if the object itself should be deleted</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The child first deletes its own children and is then flagged. AcceptVisitor skips flagged
      // objects, so a removed subtree is no longer visited even when it is still held elsewhere.
      if (objectToBeDeleted != null) {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      
      if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
      {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      
      if ((objectToBeDeleted == null) || (this.LongName == objectToBeDeleted))
      {
        LongName = null;
        if (objectToBeDeleted != null) return;
      }
      
      if ((objectToBeDeleted == null) || (this.Desc == objectToBeDeleted))
      {
        Desc = null;
        if (objectToBeDeleted != null) return;
      }
      
      if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
      {
        this.AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      
      if ((objectToBeDeleted == null) || (this.Introduction == objectToBeDeleted))
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      
      if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
      {
        Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      
      if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
      {
        this.VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }
      
      if ((objectToBeDeleted == null) || (this.ProvidedPortPrototypeIref == objectToBeDeleted))
      {
        this.ProvidedPortPrototypeIref = null;
        return;
      }
      

      // ProvidedServiceInstanceRef has no branch above. Passing it, or any object not owned here,
      // ends up here after it has already been flagged as deleted.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    /// <summary>
    /// Writes the elements of AutosarElement as xml.
    /// </summary>
    /// <param name="xmlWriter">The xml writer.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Base elements are written first, and ReadElementsFromXml reads them in the same order. The
      // two methods must keep matching sequences.
      base.WriteElementsAsXml(xmlWriter);

      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (this.ProvidedPortPrototypeIref != null)
      {
        xmlWriter.WriteStartElement("PROVIDED-PORT-PROTOTYPE-IREF", XmlFormatHelpers.ArNamespaceUrl);
        this.ProvidedPortPrototypeIref.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (this.ProvidedServiceInstanceRef != null)
      {
        // A reference without a target path is left out of the XML, so reading the file back
        // yields an empty reference object rather than the same state.
        if (!string.IsNullOrEmpty(ProvidedServiceInstanceRef.TargetPath))
        {
            xmlWriter.WriteStartElement("PROVIDED-SERVICE-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
            this.ProvidedServiceInstanceRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
        }
      }
    }

    /// <summary>
    /// Reads the elements from xml.
    /// </summary>
    /// <param name="xmlReader">The xml reader.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // The base class reads its elements first and leaves the reader on the next unread element,
      // which the checks below inspect.
      base.ReadElementsFromXml(xmlReader);

      // Elements are matched in the same fixed order WriteElementsAsXml writes them, each at most
      // once. An element out of this order stays unread, as the reader never moves back.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
      {
        // CreateVariationPoint already assigns the property through the setter, so this assignment
        // stores the same object again.
        this.VariationPoint = CreateVariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        // Moves the reader past the end of the child element, so the next check sees the following
        // sibling.
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PROVIDED-PORT-PROTOTYPE-IREF"))
      {
        this.ProvidedPortPrototypeIref = CreateProvidedPortPrototypeIref();
        this.ProvidedPortPrototypeIref.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      // The reference already exists through the lazy getter, so it is filled in place rather than
      // created.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PROVIDED-SERVICE-INSTANCE-REF"))
      {
        this.ProvidedServiceInstanceRef.ReadFromXml(xmlReader);
        xmlReader.Read();
        return;
      }
    }
  }
}
