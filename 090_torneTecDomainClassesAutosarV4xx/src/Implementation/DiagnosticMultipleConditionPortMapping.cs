using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This class is a default implementation of the interface IDiagnosticMultipleConditionPortMapping.
  /// </summary>
  /// <remarks>
  /// Defines to which SWC service port that can handle a collection of diagostic conditions the specific condition is mapped.
  /// </remarks>
  public class DiagnosticMultipleConditionPortMapping : AutosarIdentifiableObject, IDiagnosticMultipleConditionPortMapping
  {
    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="DiagnosticMultipleConditionPortMapping"/> class.
    /// </summary>
    public DiagnosticMultipleConditionPortMapping()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DiagnosticMultipleConditionPortMapping"/> class with the given parent.
    /// </summary>
    /// <param name="parent">The parent element.</param>
    public DiagnosticMultipleConditionPortMapping(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DiagnosticMultipleConditionPortMapping"/> class with the given short name.
    /// </summary>
    /// <param name="shortName">The short name.</param>
    public DiagnosticMultipleConditionPortMapping(string shortName)
      : base(shortName)
    {
    }
    #endregion

    #region Properties

    /// <summary>
    /// Gets or sets the owned variation point (<see cref="IDiagnosticMultipleConditionPortMapping"/>) (type is <see cref="IVariationPoint"/>, lifecycle: valid).
    /// </summary>
    /// <value>The VariationPoint property value.</value>
    public IVariationPoint VariationPoint
    {
      get { return this._variationPoint; }
      set
      {
        // The field is assigned before the parent link is set. The previous child, if any, keeps
        // its own ParentElement pointing at this instance.
        this._variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Gets the ProviderSoftwareClusterRef (<see cref="IDiagnosticMultipleConditionPortMapping"/>) (type is <see cref="ICpSoftwareClusterObjectRef"/>, lifecycle: valid).
    /// </summary>
    /// <remarks>
    /// Provider of this mapping.
    /// </remarks>
    /// <value>The ProviderSoftwareClusterRef property value.</value>
    public ICpSoftwareClusterObjectRef ProviderSoftwareClusterRef
    {
      get
      {
        // This getter creates the reference object the first time it is read, with this instance
        // as its parent. Because of that, the getter never returns null.
        if (this._providerSoftwareClusterRef == null)
        {
          this._providerSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
        }
        return this._providerSoftwareClusterRef;
      }
    }

    /// <summary>
    /// Gets the RequesterSoftwareClusterRef (<see cref="IDiagnosticMultipleConditionPortMapping"/>) (type is <see cref="ICpSoftwareClusterObjectRef"/>, lifecycle: valid).
    /// </summary>
    /// <remarks>
    /// Requester of this mapping.
    /// </remarks>
    /// <value>The RequesterSoftwareClusterRef property value.</value>
    public ICpSoftwareClusterObjectRef RequesterSoftwareClusterRef
    {
      get
      {
        if (this._requesterSoftwareClusterRef == null)
        {
          this._requesterSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
        }
        return this._requesterSoftwareClusterRef;
      }
    }

    /// <summary>
    /// Gets or sets the OverrideId (<see cref="IDiagnosticMultipleConditionPortMapping"/>) (type is <see cref="System.String"/>, lifecycle: valid).
    /// </summary>
    /// <remarks>
    /// OverrideId in case the mapping shall override the mapping ids as defined in the RTE XML
    /// configuration. If not defined the default rule as formalized in
    /// [TPS_SWCT_02067] Generation rules for RTE function names &lt;RteRunnableName&gt; and IDs
    /// RteApiId shall be applied.
    /// 
    /// Otherwise the OverrideId shall be used numeric constant which in C is defined with
    /// #define.OverrideId
    /// </remarks>
    /// <value>The OverrideId property value.</value>
    public string OverrideId
    {
      get
      {
        return this._overrideId;
      }
      set
      {
        // A failed check only submits a validation message and never throws. The value is stored
        // anyway, so invalid ids round-trip unchanged.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "OverrideId", value, null /* patterns */ ));
        }

        this._overrideId = value;
      }
    }

    /// <summary>
    /// Gets the DiagnosticConditionRef (<see cref="IDiagnosticMultipleConditionPortMapping"/>) (type is <see cref="IDiagnosticConditionObjectRef"/>, lifecycle: valid).
    /// </summary>
    /// <remarks>
    /// Diagnostic condition that will be mapped to an SWC service port.
    /// </remarks>
    /// <value>The DiagnosticConditionRef property value.</value>
    public IDiagnosticConditionObjectRef DiagnosticConditionRef
    {
      get
      {
        if (this._diagnosticConditionRef == null)
        {
          this._diagnosticConditionRef = new DiagnosticConditionObjectRef(this);
        }
        return this._diagnosticConditionRef;
      }
    }

    /// <summary>
    /// Gets the ProcessRef (<see cref="IDiagnosticMultipleConditionPortMapping"/>) (type is <see cref="IProcessDesignObjectRef"/>, lifecycle: valid).
    /// </summary>
    /// <remarks>
    /// Process for which the diagnostic condition is mapped.
    /// </remarks>
    /// <value>The ProcessRef property value.</value>
    public IProcessDesignObjectRef ProcessRef
    {
      get
      {
        if (this._processRef == null)
        {
          this._processRef = new ProcessDesignObjectRef(this);
        }
        return this._processRef;
      }
    }

    /// <summary>
    /// Gets or sets the owned RPortPrototypeInExecutableIref (<see cref="IDiagnosticMultipleConditionPortMapping"/>) (type is <see cref="IRPortPrototypeInExecutableInstanceRef"/>, lifecycle: valid).
    /// </summary>
    /// <remarks>
    /// R-Port that is mapping a diagonstic condition.
    /// </remarks>
    /// <value>The RPortPrototypeInExecutableIref property value.</value>
    public IRPortPrototypeInExecutableInstanceRef RPortPrototypeInExecutableIref
    {
      get { return this._rPortPrototypeInExecutableIref; }
      set
      {
        this._rPortPrototypeInExecutableIref = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Gets the child instance with the specified ShortName. This property is readonly.
    /// </summary>
    /// <remarks>
    /// This property only returns direct child elements, but not multiple owned elements.
    /// </remarks>
    /// <value>The child instance.</value>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject obj;
        // The children are searched in a fixed order, and the first match wins. Short names that
        // repeat across children therefore resolve to the earliest one.
        if (Desc != null)
        {
          obj = Desc[shortName];
          if (obj != null)
          {
            return obj;
          }
        }

        if (this.AdminData != null)
        {
          obj = this.AdminData[shortName];
          if (obj != null)
          {
            return obj;
          }
        }

        if (this.Introduction != null)
        {
          obj = this.Introduction[shortName];
          if (obj != null)
          {
            return obj;
          }
        }

        obj = base.Annotations[shortName];
        if (obj != null)
        {
          return obj;
        }

        if (this.VariationPoint != null)
        {
          obj = this.VariationPoint[shortName];
          if (obj != null)
          {
            return obj;
          }
        }

        return null;
      }
    }
    #endregion

    #region Methode

    /// <summary>
    /// Creates an instance of <see cref="VariationPoint"/> which is added as <see cref="VariationPoint"/> of this instance.
    /// </summary>
    /// <remarks>
    /// Factory method for the <see cref="VariationPoint"/> objects.
    /// </remarks>
    /// <returns>A new instance of type VariationPoint.</returns>
    public IVariationPoint CreateVariationPoint()
    {
      // Assigning through the property, instead of the field, is what sets the new child's parent
      // to this instance.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    /// <summary>
    /// Creates an instance of <see cref="RPortPrototypeInExecutableIref"/> which is added as <see cref="RPortPrototypeInExecutableIref"/> of this instance.
    /// </summary>
    /// <remarks>
    /// Factory method for the <see cref="RPortPrototypeInExecutableIref"/> objects.
    /// </remarks>
    /// <returns>A new instance of type RPortPrototypeInExecutableIref.</returns>
    public IRPortPrototypeInExecutableInstanceRef CreateRPortPrototypeInExecutableIref()
    {
      RPortPrototypeInExecutableIref = V4xxMain.Factory.CreateRPortPrototypeInExecutableInstanceRef();
      return RPortPrototypeInExecutableIref;
    }
    #endregion

    #region IVisitable Members

    /// <summary>
    /// Provides processing by a domain class visitor.
    /// </summary>
    /// <param name="visitor">Implementation of domain class visitor to be used.</param>
    /// <param name="role">Represents the role of the current element in its context, e.g. Annotation.Origin or Annotation.Text.</param>
    /// <remarks>
    /// The type of "visitor" may depend on the type of VisitableObject, e.g. for a CAN-bus, it will be a visitor of a concrete output format.
    /// </remarks>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted element is skipped completely, together with its children, so the visitor never
      // sees children that were removed by DeleteChild.
      if (this.IsDeleted)
      {
        return;
      }

      // Call beginning of visit.
      visitor.Visit(this, role);

      // The level goes up before the children are visited and comes back down at the end, so every
      // child is compared against MaxLevel at depth + 1. With MaxLevel 0, only this element is
      // visited.
      visitor.CurrentLevel++;

      // Let all objects that participate in composition visit this instance recursively.
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (((System.Collections.Generic.ICollection<IShortNameFragment>)this.ShortNameFragments).Count > 0)
        {
          ((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.LongName != null)
        {
          ((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.Desc != null)
        {
          ((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.AdminData != null)
        {
          ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.Introduction != null)
        {
          ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (((System.Collections.Generic.ICollection<IAnnotation>)this.Annotations).Count > 0)
        {
          ((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.VariationPoint != null)
        {
          ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
        }
      }

      // Reading the reference properties here creates them if they are missing, so the provider,
      // requester, condition and process references are always visited, even when no target has
      // been set.
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.ProviderSoftwareClusterRef != null)
        {
          ((IAutosarObjectBase)this.ProviderSoftwareClusterRef).AcceptVisitor(visitor, "ProviderSoftwareClusterRef");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.RequesterSoftwareClusterRef != null)
        {
          ((IAutosarObjectBase)this.RequesterSoftwareClusterRef).AcceptVisitor(visitor, "RequesterSoftwareClusterRef");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.DiagnosticConditionRef != null)
        {
          ((IAutosarObjectBase)this.DiagnosticConditionRef).AcceptVisitor(visitor, "DiagnosticConditionRef");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.ProcessRef != null)
        {
          ((IAutosarObjectBase)this.ProcessRef).AcceptVisitor(visitor, "ProcessRef");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.RPortPrototypeInExecutableIref != null)
        {
          ((IAutosarObjectBase)this.RPortPrototypeInExecutableIref).AcceptVisitor(visitor, "RPortPrototypeInExecutableIref");
        }
      }

      // This decrement must be reached on every path. An exception thrown by a child leaves the
      // level raised on the visitor.
      visitor.CurrentLevel--;
    }
    #endregion

    #region ITypeHandling Members

    /// <summary>
    /// Gets the static AUTOSAR type descriptor of this instance (<see cref="IDiagnosticMultipleConditionPortMapping"/>).
    /// </summary>
    /// <remarks>
    /// Defines to which SWC service port that can handle a collection of diagostic conditions the specific condition is mapped.
    /// </remarks>
    /// <value>The static AUTOSAR type descriptor of this instance.</value>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built lazily with no lock. Two threads arriving at the same time may
        // each build one, and the last one written wins.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(DiagnosticMultipleConditionPortMapping));
          _typeDescriptor.XsdName = "DIAGNOSTIC-MULTIPLE-CONDITION-PORT-MAPPING";
          _typeDescriptor.QualifiedName = "DiagnosticMultipleConditionPortMapping";
          _typeDescriptor.Description = "Defines to which SWC service port that can handle a collection of diagostic conditions the specific condition is mapped.";
          _typeDescriptor.RecommendedPackage = "DiagnosticPortMappings";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMultipleConditionPortMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMultipleResourcePortMappingHelper.TypeDescriptor);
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

          // The property descriptors are taken from the interface helpers, so their names must
          // match the strings used in GetPropertyValue and SetPropertyValue.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["ProviderSoftwareClusterRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["RequesterSoftwareClusterRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMultipleResourcePortMappingHelper.TypeDescriptor.PropertyDescriptors["OverrideId"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMultipleConditionPortMappingHelper.TypeDescriptor.PropertyDescriptors["DiagnosticConditionRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMultipleConditionPortMappingHelper.TypeDescriptor.PropertyDescriptors["ProcessRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMultipleConditionPortMappingHelper.TypeDescriptor.PropertyDescriptors["RPortPrototypeInExecutableIref"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the AUTOSAR type descriptor of the current instance (Polymorphism!). <see cref="ITypeDescriptor"/>
    /// </summary>
    /// <returns>type descriptor.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      // In case of inheritance this method must be overridden!
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets the value for a given property name of Autosar element. <see cref="ITypeDescriptor"/>
    /// </summary>
    /// <param name="propertyName">The property name.</param>
    /// <param name="found">Flag indicating whether the property was found at all.</param>
    /// <returns>The property value.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Properties from the base class take priority, so a name the base class already knows is
      // never answered by the checks below.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }

      // Handle all inherited or non composite (text) properties.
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
      if (propertyName == "OverrideId")
      {
	      found = true;
        return this.OverrideId;
      }
      if (propertyName == "DiagnosticConditionRef")
      {
	      found = true;
        return this.DiagnosticConditionRef;
      }
      if (propertyName == "ProcessRef")
      {
	      found = true;
        return this.ProcessRef;
      }
      if (propertyName == "RPortPrototypeInExecutableIref")
      {
	      found = true;
        return this.RPortPrototypeInExecutableIref;
      }
      // The flag is set again here because the base call may have left it with some other value.
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the value of the given property name to a new value (Attributes only). <see cref="ITypeDescriptor"/>
    /// </summary>
    /// <param name="propertyName">The property name.</param>
    /// <param name="value">The new value.</param>
    /// <returns>True, if data type of property value fits to the property.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      // Handle all inherited or non composite (text) properties.
      if (propertyName == "VariationPoint")
      {
        // A value of the wrong type becomes null through the "as" cast and clears the child, yet
        // the method still returns true.
        this.VariationPoint = value as IVariationPoint;
        return true;
      }
      if (propertyName == "ProviderSoftwareClusterRef")
      {
        // Reference properties are created lazily and have no setter. To change the target,
        // callers must change the returned reference object instead of replacing it.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticMultipleConditionPortMapping.ProviderSoftwareClusterRef' is readonly.");
      }
      if (propertyName == "RequesterSoftwareClusterRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticMultipleConditionPortMapping.RequesterSoftwareClusterRef' is readonly.");
      }
      if (propertyName == "OverrideId")
      {
        // As with the other setters, a value that is not a string is stored as null, and the
        // validator is then told about null.
        OverrideId = value as string;
        return true;
      }
      if (propertyName == "DiagnosticConditionRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticMultipleConditionPortMapping.DiagnosticConditionRef' is readonly.");
      }
      if (propertyName == "ProcessRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticMultipleConditionPortMapping.ProcessRef' is readonly.");
      }
      if (propertyName == "RPortPrototypeInExecutableIref")
      {
        RPortPrototypeInExecutableIref = value as IRPortPrototypeInExecutableInstanceRef;
        return true;
      }
      return false;
    }
    #endregion

    #region IHasComposite

    /// <summary>
    /// Deletes the child (<see cref="IAutosarObject"/>)  in the collection properties (1..* to composites).
    /// </summary>
    /// <remarks>
    /// This method must be overridden at each class having collection properties. It must call the corresponding 
    /// method in the base class to ensure that all collections are checked. Up to now, 
    /// instances of collections of references must not be deleted because the
    /// referenced objects may also be referenced wiht other instances.
    /// </remarks>
    /// <param name="objectToBeDeleted">The child to be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The child's own children are cleared first by passing null, and then the child is flagged
      // as deleted, before this instance searches for where the child is held.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if ((objectToBeDeleted == null) || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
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
      if ((objectToBeDeleted == null) || (this.Annotations.Contains(objectToBeDeleted as IAnnotation)))
      {
        this.Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // The fields are compared instead of the properties so that the test has no side effects.
      // The reference properties are never matched, because they are read-only and cannot be
      // detached.
      if ((objectToBeDeleted == null) || (this._variationPoint == objectToBeDeleted))
      {
        this.VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (this._rPortPrototypeInExecutableIref == objectToBeDeleted))
      {
        this.RPortPrototypeInExecutableIref = null;
        return;
      }
      // Throw an exception, because all owned objects are checked at this point.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion

    #region IXmlFormat Members

    /// <summary>
    /// Generates the AUTOSAR 4.x XML data for the composed elements to the current position in the specified output file in descendant classes.
    /// </summary>
    /// <param name="xmlWriter">The XML writer to be used.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Write from the inherited member function.
      base.WriteElementsAsXml(xmlWriter);

      // The child elements are written in the same order that ReadElementsFromXml expects them.
      // Changing one order without the other means elements written out are skipped on reading.
      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // Reading the property creates an empty reference if none exists, so the null test never
      // fails. An empty TargetPath is what actually stops an unset reference from being written.
      if ((ProviderSoftwareClusterRef != null) && !String.IsNullOrEmpty(ProviderSoftwareClusterRef.TargetPath))
      {
        xmlWriter.WriteStartElement("PROVIDER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)ProviderSoftwareClusterRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if ((RequesterSoftwareClusterRef != null) && !String.IsNullOrEmpty(RequesterSoftwareClusterRef.TargetPath))
      {
        xmlWriter.WriteStartElement("REQUESTER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)RequesterSoftwareClusterRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // The field is tested instead of the property so that an unset id is left out. An empty
      // string is not null, so it is still written as an empty element.
      if (this._overrideId != null)
      {
        xmlWriter.WriteStartElement("OVERRIDE-ID", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.OverrideId);
        xmlWriter.WriteEndElement();
      }
      if ((DiagnosticConditionRef != null) && !String.IsNullOrEmpty(DiagnosticConditionRef.TargetPath))
      {
        xmlWriter.WriteStartElement("DIAGNOSTIC-CONDITION-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)DiagnosticConditionRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if ((ProcessRef != null) && !String.IsNullOrEmpty(ProcessRef.TargetPath))
      {
        xmlWriter.WriteStartElement("PROCESS-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)ProcessRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (RPortPrototypeInExecutableIref != null)
      {
        xmlWriter.WriteStartElement("R-PORT-PROTOTYPE-IN-EXECUTABLE-IREF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)RPortPrototypeInExecutableIref).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }
    #endregion

    #region IReadFromXml Members

    /// <summary>
    /// Reads the AUTOSAR 4.x XML data for the composed elements at the current position in the specified input file in descendant classes.
    /// </summary>
    /// <param name="xmlReader">The XML reader to be used.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Read from the inherited member function.
      base.ReadElementsFromXml(xmlReader);

      // The branches must run in this exact order because each one checks only the reader's
      // current node; an element that appears earlier in the file than its branch is not read here
      // and stays unconsumed.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
      {
        // CreateVariationPoint already assigns the property, so this assignment repeats it. Either
        // way, the new child has its ParentElement set to this instance.
        VariationPoint = CreateVariationPoint();
        ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PROVIDER-SOFTWARE-CLUSTER-REF"))
      {
        ((IXmlFormat)ProviderSoftwareClusterRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "REQUESTER-SOFTWARE-CLUSTER-REF"))
      {
        ((IXmlFormat)RequesterSoftwareClusterRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "OVERRIDE-ID"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // CheckTextNode runs before ReadContentAsString so that content which is not text is
          // reported against this element by name.
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "OVERRIDE-ID");
          // The value goes through the property setter, so a value that is not a positive integer
          // is reported to the validator but is still stored.
          this.OverrideId = xmlReader.ReadContentAsString();
        }
        // This Read moves the reader past the OVERRIDE-ID element in both cases: past the end tag
        // after the text, or past the self-closing tag when the element is empty. In the empty
        // case OverrideId keeps its previous value.
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DIAGNOSTIC-CONDITION-REF"))
      {
        ((IXmlFormat)DiagnosticConditionRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PROCESS-REF"))
      {
        ((IXmlFormat)ProcessRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "R-PORT-PROTOTYPE-IN-EXECUTABLE-IREF"))
      {
        // Like the variation point, a fresh instance replaces any existing one, and its parent
        // link is set by the property setter.
        RPortPrototypeInExecutableIref = CreateRPortPrototypeInExecutableIref();
        ((IXmlFormat)RPortPrototypeInExecutableIref).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
    #endregion

    #region Members

    // These variables are used internally only.
    private IVariationPoint _variationPoint;
    private ICpSoftwareClusterObjectRef _providerSoftwareClusterRef;
    private ICpSoftwareClusterObjectRef _requesterSoftwareClusterRef;
    private string _overrideId;
    private IDiagnosticConditionObjectRef _diagnosticConditionRef;
    private IProcessDesignObjectRef _processRef;
    private IRPortPrototypeInExecutableInstanceRef _rPortPrototypeInExecutableIref;
    private static ITypeDescriptor _typeDescriptor;
    #endregion
  }
}
