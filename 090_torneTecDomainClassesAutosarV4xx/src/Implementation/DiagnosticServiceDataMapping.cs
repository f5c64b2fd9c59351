/*
 * Models a single diagnostic service data mapping as a node in an AUTOSAR element tree, with
 * visitor traversal, property access by name, child deletion and XML round-tripping. It holds
 * seven child slots. Variation point, mapped data element instance reference and parameter element
 * access are owned objects that stay null until assigned; assigning one through its setter makes
 * this mapping its parent. The four object references (provider and requester software cluster,
 * diagnostic data element, diagnostic parameter) are created on first read and are never null
 * afterwards. Writing XML, reading XML, visiting and the type descriptor all handle the slots in
 * the same fixed order, after the inherited base elements.
 */
using System;

using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This represents the ability to define a mapping of a diagnostic service to a software-component. This kind of service mapping 
  /// is applicable for the usage of SenderReceiverInterfaces or event/notifier semantics in ServiceInterfaces on 
  /// the adaptive platform.
  /// </summary>
  public class DiagnosticServiceDataMapping : AutosarIdentifiableObject, IIdentifiable, IReferrable, IMultilanguageReferrable,
    IPackageableElement, ICollectableElement, IHasVariationPoint, IDiagnosticMapping, GalroDorElement, IDiagnosticCommonElement,
    IDiagnosticServiceDataMapping, IDiagnosticSwMapping, GalroDorPackage_Element
  {
    #region class private fields

    /// <summary>
    /// Owned child slots; each setter below points the assigned object's ParentElement back to this
    /// mapping.
    /// </summary>
    private IVariationPoint _variationPoint;
    /// <summary>
    /// Reference slots; they are filled on first access by their getters, so code outside the
    /// getters sees them as null only before that first read.
    /// </summary>
    private ICpSoftwareClusterObjectRef _providerSoftwareClusterRef;
    private ICpSoftwareClusterObjectRef _requesterSoftwareClusterRef;
    private IDiagnosticDataElementObjectRef _diagnosticDataElementRef;
    private IDataPrototypeInSystemInstanceRef _mappedDataElementIref;
    private IDiagnosticParameterElementAccess _parameterElementAccess;
    private IDiagnosticParameterIdentObjectRef _diagnosticParameterRef;

    /// <summary>
    /// Shared by all instances and built on the first read of TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    #endregion

    #region public constructors
    /// <summary>
    /// Initializes a new instance of DiagnosticServiceDataMapping class
    /// </summary>
    public DiagnosticServiceDataMapping()
      : base()
    {
    }

    /// <summary>
    /// Initializes a new instance of DiagnosticServiceDataMapping class with a supplied parent
    /// </summary>
    /// <param name="parent">Parent element</param>
    public DiagnosticServiceDataMapping(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Initializes a new instance of DiagnosticServiceDataMapping class with a supplied shortname
    /// </summary>
    /// <param name="shortName">Short Name</param>
    public DiagnosticServiceDataMapping(String shortName)
      : base(shortName)
    {
    }
    #endregion

    #region public properties
    /// <summary>
    /// The variation point of this mapping
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        // The field is stored before the parent link is set. Assigning null clears the slot and
        // leaves the parent of the object it held unchanged.
        _variationPoint = value;
        if (value != null)
          value.ParentElement = this;
      }
    }

    /// <summary>
    /// Reference to the primitive softwarecluster "where-used" scope information of the mapping.
    /// This information specifies the provider side of the data-mapping scope.
    /// This reference can be used to disambiguate multiple mapping sets for the same SR-interface (e.g. usage in multiple
    /// primitive software-clusters or paths of the fan-out/fan-in configuration).
    /// It is used to determine the mapping algorithm of the signal over the communication bus.
    /// </summary>
    public ICpSoftwareClusterObjectRef ProviderSoftwareClusterRef
    {
      get
      {
        // Lazy creation means reading this property, for example from the visitor or the XML
        // writer, creates an empty reference owned by this mapping even if none was ever read from
        // XML.
        if (_providerSoftwareClusterRef == null)
        {
          _providerSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
        }
        return _providerSoftwareClusterRef;
      }
    }

    /// <summary>
    /// Reference to the primitive softwarecluster "where-used" scope information of the mapping.
    /// This information specifies the requester side of the data-mapping scope.
    /// This reference can be used to disambiguate multiple mapping sets for the same SR-interface (e.g. usage in multiple
    /// primitive software-clusters or paths of the fan-out/fan-in configuration).
    /// It is used to determine the filtering algorithms for group-signals in primitive software-clusters.
    /// </summary>
    public ICpSoftwareClusterObjectRef RequesterSoftwareClusterRef
    {
      get
      {
        if (_requesterSoftwareClusterRef == null)
        {
          // Same lazy pattern as the provider reference: each mapping has its own requester
          // reference object, parented to this mapping.
          _requesterSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
        }
        return _requesterSoftwareClusterRef;
      }
    }

    /// <summary>
    /// The diagnostic data element which is mapped to a data prototype of a service.
    /// </summary>
    public IDiagnosticDataElementObjectRef DiagnosticDataElementRef
    {
      get
      {
        if (_diagnosticDataElementRef == null)
        {
          // Created on demand with this mapping as owner. The property has no setter, so the
          // target is changed through the returned reference object.
          _diagnosticDataElementRef = new DiagnosticDataElementObjectRef(this);
        }
        return _diagnosticDataElementRef;
      }
    }

    /// <summary>
    /// References the IIdenitifiabe object that is mapped to by the Diagnostic Data Element.
    /// </summary>
    public IDataPrototypeInSystemInstanceRef MappedDataElementIref
    {
      get
      {
        return _mappedDataElementIref;
      }
      set
      {
        // Replacing the instance reference does not detach the previous one; it simply drops out
        // of this slot.
        _mappedDataElementIref = value;
        if (value != null)
          value.ParentElement = this;
      }
    }

    /// <summary>
    /// Enables the definition of access to an element of a diagnostic parameter.
    /// This property is used when DIAGNOSTIC-PARAMETER-REFS occurs in the pattern of the ServiceInterface.
    /// </summary>
    public IDiagnosticParameterElementAccess ParameterElementAccess
    {
      get
      {
        return _parameterElementAccess;
      }
      set
      {
        // Follows the same store-then-reparent pattern as VariationPoint and
        // MappedDataElementIref.
        _parameterElementAccess = value;
        if (value != null)
          value.ParentElement = this;
      }
    }

    /// <summary>
    /// Reference to a mapping specific parameter. This is relevant for Event Service Mapping, where 
    /// PARAMETER-REF tags are used as mapping specific parameters.
    /// </summary>
    public IDiagnosticParameterIdentObjectRef DiagnosticParameterRef
    {
      get
      {
        if (_diagnosticParameterRef == null)
        {
          // Like the other three references, this is created on first read and exposed read-only;
          // SetPropertyValue rejects assignment to it.
          _diagnosticParameterRef = new DiagnosticParameterIdentObjectRef(this);
        }
        return _diagnosticParameterRef;
      }
    }

    /// <summary>
    /// Gets the IAutosarReferrableObject with the supplied shortname.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Searches the owned sub-objects in a fixed order and returns the first non-null match.
        // For example, if both Desc and Annotations contain an entry named "x", the one in Desc is
        // returned. Only VariationPoint among this class's own slots is searched; the four
        // reference objects and the other two owned slots are not.
        IAutosarReferrableObject result;

        if (Desc != null)
        {
          result = Desc[shortName];
          if (result != null)
            return result;
        }

        if (AdminData != null)
        {
          result = AdminData[shortName];
          if (result != null)
            return result;
        }

        if (Introduction != null)
        {
          result = Introduction[shortName];
          if (result != null)
            return result;
        }

        // Annotations is queried without a null check, unlike the optional Desc, AdminData and
        // Introduction above.
        result = Annotations[shortName];
        if (result != null)
          return result;

        if (VariationPoint != null)
        {
          result = VariationPoint[shortName];
          if (result != null)
            return result;
        }

        // Null means no searched sub-object contains the name.
        return null;
      }
    }
    #endregion

    #region public methods
    /// <summary>
    /// Creates an instance of IVariationPoint
    /// </summary>
    /// <returns>Created instance</returns>
    public IVariationPoint CreateVariationPoint()
    {
      // The factory result is assigned through the setter, so the new object gets this mapping as
      // parent and replaces any existing variation point. The property is read back afterwards.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    /// <summary>
    /// Creates an instance of IDataPrototypeInSystemInstanceRef
    /// </summary>
    /// <returns>Created instance</returns>
    public IDataPrototypeInSystemInstanceRef CreateMappedDataElementIref()
    {
      // Replaces any existing instance reference with a fresh one parented to this mapping;
      // ReadElementsFromXml uses this before filling it from XML.
      MappedDataElementIref = V4xxMain.Factory.CreateDataPrototypeInSystemInstanceRef();
      return MappedDataElementIref;
    }

    /// <summary>
    /// Creates an instance of IDiagnosticParameterElementAccess
    /// </summary>
    /// <returns>Created instance</returns>
    public IDiagnosticParameterElementAccess CreateParameterElementAccess()
    {
      // Same create-assign-return pattern as the other two Create methods, used when
      // PARAMETER-ELEMENT-ACCESS is read from XML.
      ParameterElementAccess = V4xxMain.Factory.CreateDiagnosticParameterElementAccess();
      return ParameterElementAccess;
    }
    /// <summary>
    /// Lets the visitor visit this DiagnosticServiceDataMapping instance
    /// </summary>
    /// <param name="visitor">The visitor</param>
    /// <param name="role">The role of this object</param>
    public override void AcceptVisitor(IVisitor visitor, String role = null)
    {
      // Deleted objects are skipped entirely, so neither they nor their children reach the
      // visitor.
      if (IsDeleted)
        return;
      visitor.Visit(this, role);
      // The level is raised before any child is visited and lowered at the end, so it is unchanged
      // when this method returns. For example, with CurrentLevel 0 and MaxLevel 0, this mapping is
      // visited, the level becomes 1, every child check fails, and the level returns to 0.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
        ((IAutosarObject)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
        ((IAutosarObject)LongName).AcceptVisitor(visitor, "LongName");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
        ((IAutosarObject)Desc).AcceptVisitor(visitor, "Desc");
      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
        ((IAutosarObject)AdminData).AcceptVisitor(visitor, "AdminData");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
        ((IAutosarObject)Introduction).AcceptVisitor(visitor, "Introduction");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
        ((IAutosarObject)Annotations).AcceptVisitor(visitor, "Annotations");
      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
        ((IAutosarObject)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
      // The reference getters create their objects on demand, so these four checks always pass and
      // visiting creates any reference not yet present.
      if (visitor.CurrentLevel <= visitor.MaxLevel && ProviderSoftwareClusterRef != null)
        ((IAutosarObject)ProviderSoftwareClusterRef).AcceptVisitor(visitor, "ProviderSoftwareClusterRef");
      if (visitor.CurrentLevel <= visitor.MaxLevel && RequesterSoftwareClusterRef != null)
        ((IAutosarObject)RequesterSoftwareClusterRef).AcceptVisitor(visitor, "RequesterSoftwareClusterRef");
      if (visitor.CurrentLevel <= visitor.MaxLevel && DiagnosticDataElementRef != null)
        ((IAutosarObject)DiagnosticDataElementRef).AcceptVisitor(visitor, "DiagnosticDataElementRef");
      if (visitor.CurrentLevel <= visitor.MaxLevel && MappedDataElementIref != null)
        ((IAutosarObject)MappedDataElementIref).AcceptVisitor(visitor, "MappedDataElementIref");
      if (visitor.CurrentLevel <= visitor.MaxLevel && ParameterElementAccess != null)
        ((IAutosarObject)ParameterElementAccess).AcceptVisitor(visitor, "ParameterElementAccess");
      if (visitor.CurrentLevel <= visitor.MaxLevel && DiagnosticParameterRef != null)
        ((IAutosarObject)DiagnosticParameterRef).AcceptVisitor(visitor, "DiagnosticParameterRef");
      // Restores the depth for the caller's next sibling.
      visitor.CurrentLevel--;
    }
    #endregion

    #region public static properties
    /// <summary>
    /// Returns the static type descriptor for this type
    /// </summary>
    /// <returns>Type descriptor</returns>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built once and cached. Every later call returns the same descriptor with the same
        // interface and property lists.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(DiagnosticServiceDataMapping));
          _typeDescriptor.XsdName = "DIAGNOSTIC-SERVICE-DATA-MAPPING";
          _typeDescriptor.QualifiedName = "DiagnosticServiceDataMapping";
          _typeDescriptor.Description = "This represents the ability to define a mapping of a diagnostic service to a software-component. This kind of service mapping " +
            "is applicable for the usage of SenderReceiverInterfaces or event/notifier semantics in ServiceInterfaces on " +
            "the adaptive platform.";
          _typeDescriptor.RecommendedPackage = "DiagnosticServiceMappings";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Registers the interface descriptors this class realizes, so code working from
          // descriptors can treat it as any of these roles.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceDataMappingHelper.TypeDescriptor);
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
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          // Property descriptors are taken from the interface helpers rather than built here, in
          // the same order the properties are written to XML.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["ProviderSoftwareClusterRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["RequesterSoftwareClusterRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceDataMappingHelper.TypeDescriptor.PropertyDescriptors["DiagnosticDataElementRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceDataMappingHelper.TypeDescriptor.PropertyDescriptors["MappedDataElementIref"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceDataMappingHelper.TypeDescriptor.PropertyDescriptors["ParameterElementAccess"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceDataMappingHelper.TypeDescriptor.PropertyDescriptors["DiagnosticParameterRef"]);
        }
        return _typeDescriptor;
      }
    }
    #endregion

    #region Overrides of AutosarObjectBase
    /// <inheritdoc />
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    /// <inheritdoc />
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base properties are resolved first, so a name known to the base never reaches the switch
      // below.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return result;
      switch (propertyName)
      {
        case "VariationPoint":
          {
            found = true;
            return VariationPoint;
          }
        case "ProviderSoftwareClusterRef":
          {
            found = true;
            return ProviderSoftwareClusterRef;
          }
        case "RequesterSoftwareClusterRef":
          {
            found = true;
            return RequesterSoftwareClusterRef;
          }
        case "DiagnosticDataElementRef":
          {
            found = true;
            return DiagnosticDataElementRef;
          }
        case "MappedDataElementIref":
          {
            found = true;
            return MappedDataElementIref;
          }
        case "ParameterElementAccess":
          {
            found = true;
            return ParameterElementAccess;
          }
        case "DiagnosticParameterRef":
          {
            found = true;
            return DiagnosticParameterRef;
          }
        // Unknown names report found as false and return null, which lets a caller tell a missing
        // property from a property whose value is null.
        default:
          found = false;
          return null;
      }
    }

    /// <inheritdoc />
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // The base gets the first chance; a name it handles never reaches this class's cases.
      if (base.SetPropertyValue(propertyName, value))
        return true;

      switch (propertyName)
      {
        case "VariationPoint":
          {
            // The "as" cast turns a value of the wrong type into null, which clears the slot
            // instead of throwing.
            VariationPoint = value as IVariationPoint;
            return true;
          }
        case "ProviderSoftwareClusterRef":
          {
            // Reference properties cannot be replaced by name; callers change the target on the
            // object returned by the getter.
            throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticServiceDataMapping.ProviderSoftwareClusterRef' is readonly.");
          }
        case "RequesterSoftwareClusterRef":
          {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticServiceDataMapping.RequesterSoftwareClusterRef' is readonly.");
          }
        case "DiagnosticDataElementRef":
          {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticServiceDataMapping.DiagnosticDataElementRef' is readonly.");
          }
        case "MappedDataElementIref":
          {
            MappedDataElementIref = value as IDataPrototypeInSystemInstanceRef;
            return true;
          }
        case "ParameterElementAccess":
          {
            ParameterElementAccess = value as IDiagnosticParameterElementAccess;
            return true;
          }
        case "DiagnosticParameterRef":
          {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticServiceDataMapping.DiagnosticParameterRef' is readonly.");
          }
      }

      // False tells the caller that no level of the hierarchy knows this property name.
      return false;
    }

    /// <inheritdoc />
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The deleted object first has all of its own children cleared, through the null argument,
      // and is then flagged as deleted before it is unlinked from this mapping.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument matches every branch, so every child slot is cleared.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
        { ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
      // For a non-null argument, the first slot that holds it is cleared and the method returns;
      // later slots are not checked.
      if (objectToBeDeleted == null || LongName == objectToBeDeleted)
        { LongName = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || Desc == objectToBeDeleted)
        { Desc = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
        { AdminData = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
        { Introduction = null; if (objectToBeDeleted != null) return; }
      // Annotation membership is tested with a cast, so an object that is not an annotation yields
      // a null probe here.
      if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
        { Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
        { VariationPoint = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || MappedDataElementIref == objectToBeDeleted)
        { MappedDataElementIref = null; if (objectToBeDeleted != null) return; }
      // Only the owned slots and inherited children listed here are matched. Any other object,
      // including one of the four reference objects, ends at the exception.
      if (objectToBeDeleted == null || ParameterElementAccess == objectToBeDeleted)
        ParameterElementAccess = null;
      else
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion

    #region Overrides of AutosarIdentifiableObject methods

    /// <inheritdoc />
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Base elements are written first, and the order of the writes below must match the order
      // expected by ReadElementsFromXml.
      base.WriteElementsAsXml(xmlWriter);

      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // References are written only when they have a target path, so an empty reference created by
      // lazy access produces no element.
      if (ProviderSoftwareClusterRef != null && !string.IsNullOrEmpty(ProviderSoftwareClusterRef.TargetPath))
      {
        xmlWriter.WriteStartElement("PROVIDER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
        ProviderSoftwareClusterRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (RequesterSoftwareClusterRef != null && !string.IsNullOrEmpty(RequesterSoftwareClusterRef.TargetPath))
      {
        xmlWriter.WriteStartElement("REQUESTER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
        RequesterSoftwareClusterRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (DiagnosticDataElementRef != null && !string.IsNullOrEmpty(DiagnosticDataElementRef.TargetPath))
      {
        xmlWriter.WriteStartElement("DIAGNOSTIC-DATA-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
        DiagnosticDataElementRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // Owned objects are written whenever present, with no further content check.
      if (MappedDataElementIref != null)
      {
        xmlWriter.WriteStartElement("MAPPED-DATA-ELEMENT-IREF", XmlFormatHelpers.ArNamespaceUrl);
        MappedDataElementIref.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (ParameterElementAccess != null)
      {
        xmlWriter.WriteStartElement("PARAMETER-ELEMENT-ACCESS", XmlFormatHelpers.ArNamespaceUrl);
        ParameterElementAccess.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (DiagnosticParameterRef != null && !string.IsNullOrEmpty(DiagnosticParameterRef.TargetPath))
      {
        xmlWriter.WriteStartElement("DIAGNOSTIC-PARAMETER-REF", XmlFormatHelpers.ArNamespaceUrl);
        DiagnosticParameterRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <inheritdoc />
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      // Each element is recognised only if it is the current node at its turn, so elements must
      // arrive in this order. An element appearing after a later one has already been read is not
      // consumed here.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint already assigns the new object to the property before it is filled
        // from the reader.
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        // After the child has read its content, this advances the reader so the next check looks
        // at the following node.
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROVIDER-SOFTWARE-CLUSTER-REF")
      {
        // The reference getter creates the object if needed, so reading fills the existing
        // reference instead of replacing it.
        ProviderSoftwareClusterRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUESTER-SOFTWARE-CLUSTER-REF")
      {
        RequesterSoftwareClusterRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-DATA-ELEMENT-REF")
      {
        DiagnosticDataElementRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAPPED-DATA-ELEMENT-IREF")
      {
        // A new instance reference replaces any previous one and is parented to this mapping
        // before its content is read.
        MappedDataElementIref = CreateMappedDataElementIref();
        MappedDataElementIref.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PARAMETER-ELEMENT-ACCESS")
      {
        // Follows the same create-then-read pattern as the instance reference above.
        ParameterElementAccess = CreateParameterElementAccess();
        ParameterElementAccess.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-PARAMETER-REF")
      {
        // The last optional element. Any node that follows is left at the reader's current
        // position for the caller.
        DiagnosticParameterRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
    #endregion
  }
}
