/*
 * Models a required DDS service instance as one node in a tree of AUTOSAR objects, with scalar
 * attributes, child collections created on first access, an optional variation point and a
 * reference to a service interface deployment. The class exposes the same data in several ways: a
 * short-name indexer, a visitor walk, string-keyed property get/set for generic tools, child
 * deletion, and XML writing and reading. Every override first lets the AutosarIdentifiableObject
 * base handle the inherited members, then handles its own members in one fixed order. Reading
 * depends on that order: ReadElementsFromXml checks each element name once, in the order
 * WriteElementsAsXml emits them. DiscoveryType is the only value-typed attribute, so a separate
 * flag records whether it has been assigned.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Identifiable AUTOSAR element. Inherited members such as the short name, LongName, Desc,
  /// AdminData, Introduction and Annotations live in the base class. Each override here calls the
  /// base first and then adds this class's own members.
  /// </summary>
  public class DdsRequiredServiceInstance : AutosarIdentifiableObject, IDdsRequiredServiceInstance
  {
    #region Constructors

    /// <summary>
    /// Leaves the parent unset. All collection fields stay null until their getters first run.
    /// </summary>
    public DdsRequiredServiceInstance() { }

    /// <summary>
    /// Hands the parent to the base constructor so the new object is attached to its owner from the
    /// start.
    /// </summary>
    public DdsRequiredServiceInstance(IAutosarObjectBase parent) : base(parent) { }

    /// <summary>
    /// Sets only the short name through the base. The parent stays unset.
    /// </summary>
    public DdsRequiredServiceInstance(string shortName) : base(shortName) { }

    #endregion

    #region Implementation of IHasVariationPoint

    ///<summary>Child if isOfInterface == DdsRequiredServiceInstance::VariationPoint</summary>
    private IVariationPoint _variationPoint;

    /// <summary>
    /// Single-valued child. The setter also sets the child's ParentElement back-link, so assign
    /// through the property rather than the field. CreateVariationPoint and the XML reader both
    /// rely on this.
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
        // The guard lets callers clear the child by assigning null without dereferencing it. The
        // object previously held is not modified.
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }
    #endregion

    #region Implementation of IAdaptivePlatformServiceInstance

    /// <summary>
    /// Backing fields for the collections and the reference. They stay null until the matching
    /// getter first runs, and from then on the getter always returns that same instance.
    /// </summary>
    private IEnd2EndEventProtectionPropsCollection _e2EEventProtectionPropss;
    private IEnd2EndMethodProtectionPropsCollection _e2EMethodProtectionPropss;
    private IServiceInterfaceElementSecureComConfigCollection _secureComConfigs;
    private IServiceInterfaceDeploymentObjectRef _serviceInterfaceDeploymentRef;

    /// <summary>
    /// Optional non-indexed association to collection of <see cref="IEnd2EndEventProtectionProps"/>. Multiplicity is [0..*].
    /// </summary>
    /// <remarks>Child if isOfInterface == DdsRequiredServiceInstance::E2EEventProtectionPropss</remarks>
    public IEnd2EndEventProtectionPropsCollection E2EEventProtectionPropss
    {
      get 
      {
        // Created on first read with this object as owner. Any read, even of Count in
        // AcceptVisitor, DeleteChild or WriteElementsAsXml, allocates the empty collection.
        if (_e2EEventProtectionPropss == null)
        {
          _e2EEventProtectionPropss = new End2EndEventProtectionPropsCollection(this);        
        }
        return _e2EEventProtectionPropss;
      }
    }

    /// <summary>
    /// Optional non-indexed association to collection of <see cref="IEnd2EndMethodProtectionProps"/>. Multiplicity is [0..*].
    /// </summary>
    /// <remarks>Child if isOfInterface == DdsRequiredServiceInstance::E2EMethodProtectionPropss</remarks>
    public IEnd2EndMethodProtectionPropsCollection E2EMethodProtectionPropss
    {
      get 
      {
        // Same lazy creation as the event collection. The owner passed in is this instance.
        if (_e2EMethodProtectionPropss == null)
        {
          _e2EMethodProtectionPropss = new End2EndMethodProtectionPropsCollection(this);        
        }
        return _e2EMethodProtectionPropss;
      }
    }

    /// <summary>
    /// Optional non-indexed association to collection of <see cref="IServiceInterfaceElementSecureComConfig"/>. Multiplicity is [0..*].
    /// </summary>
    /// <remarks>Child if isOfInterface == DdsRequiredServiceInstance::SecureComConfigs</remarks>
    public IServiceInterfaceElementSecureComConfigCollection SecureComConfigs
    {
      get 
      {
        // Same lazy creation as the other collections. The indexer, visitor, delete and XML code
        // all reach it through this getter.
        if (_secureComConfigs == null)
        {
          _secureComConfigs = new ServiceInterfaceElementSecureComConfigCollection(this);        
        }
        return _secureComConfigs;
      }
    }

    /// <summary>
    /// Optional non-indexed association to <see cref="IServiceInterfaceDeploymentObjectRef"/>. Multiplicity is [0..1].
    /// </summary>
    /// <remarks>Child if isOfInterface == DdsRequiredServiceInstance::ServiceInterfaceDeploymentRef</remarks>
    public IServiceInterfaceDeploymentObjectRef ServiceInterfaceDeploymentRef
    {
      get 
      {
        // The reference has no setter. Callers change the object returned here, for example its
        // TargetPath, and SetPropertyValue refuses to replace it. XML writing skips it while
        // TargetPath is null or empty.
        if (_serviceInterfaceDeploymentRef == null)
        {
          _serviceInterfaceDeploymentRef = new ServiceInterfaceDeploymentObjectRef(this);        
        }
        return _serviceInterfaceDeploymentRef;
      }
    }
    #endregion

    #region Implementation of IDdsQosProps

    /// <summary>
    /// Plain string with no validation. XML writing tests this field for null, so an empty string
    /// is still written as an empty element.
    /// </summary>
    private string _qosProfile;

    /// <summary>
    /// Optional attribute of simple type string.
    /// </summary>
    /// <remarks>XsdName: QOS-PROFILE. Is of interface DdsRequiredServiceInstance::QosProfile</remarks>
    public string QosProfile 
    {
      get 
      {
        return _qosProfile;
      }
      set 
      {
        _qosProfile = value;
      }
    }
    #endregion

    #region Implementation of IDdsServiceInstanceProps

    /// <summary>
    /// Validated in the setter. XML writing tests this field for null.
    /// </summary>
    private string _domainId;

    /// <summary>
    /// The domain id of the bus instance to use.
    /// Optional attribute of simple type string.
    /// </summary>
    /// <remarks>XsdName: DOMAIN-ID. Is of interface DdsRequiredServiceInstance::DomainId</remarks>
    public string DomainId 
    {
      get 
      {
        return _domainId;
      }
      set 
      {
        // Validation only reports. A value that fails CheckIntegerFacets produces a
        // pattern-constraint message naming "DomainId", and the next line still stores it, so the
        // setter never rejects a value.
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "DomainId", value));
        }
        _domainId = value;
      }
    }
    #endregion

    #region Implementation of IDdsRequiredServiceInstance

    /// <summary>
    /// BlocklistedVersions, EventQosPropss and FieldNotifierQosPropss follow the same lazy pattern
    /// as the collections above.
    /// </summary>
    private IDdsServiceVersionCollection _blocklistedVersions;
    /// <summary>
    /// An enum cannot be null, so this field is meaningful only while _hasDiscoveryType is true.
    /// The DiscoveryType getter throws AutosarPropertyValueNotSetException while the flag is false,
    /// and its setter raises the flag.
    /// </summary>
    private DdsServiceInstanceDiscoveryTypeEnum _discoveryType;
    /// <summary>
    /// Setting HasDiscoveryType to false is how the value is unset. The old enum value stays in
    /// _discoveryType, but the getter throws again until a new value is assigned.
    /// </summary>
    private bool _hasDiscoveryType;
    private IDdsEventQosPropsCollection _eventQosPropss;
    private IDdsFieldQosPropsCollection _fieldNotifierQosPropss;
    private string _requiredServiceInstanceId;    

    /// <summary>
    /// Finds a direct child by short name. It tries, in order, the two protection-props
    /// collections, SecureComConfigs, Desc, AdminData, Introduction, Annotations and the variation
    /// point, and returns the first non-null hit. It returns null when nothing matches, so a
    /// duplicated short name resolves to the earliest member in this order.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject adobj;
        // The lazy getter creates the collection if needed, so no null check is required here.
        adobj = this.E2EEventProtectionPropss[shortName];
        if (adobj != null)
        {
          return adobj;
        }
        adobj = this.E2EMethodProtectionPropss[shortName];
        if (adobj != null)
        {
          return adobj;
        }
        adobj = this.SecureComConfigs[shortName];
        if (adobj != null)
        {
          return adobj;
        }
        // The base-class members may be null, unlike the lazily created collections, so each one
        // is tested before it is indexed.
        if (Desc != null)
        {
          adobj = Desc[shortName];
          if (adobj != null)
          {
            return adobj;
          }
        }
        if (AdminData != null)
        {
          adobj = AdminData[shortName];
          if (adobj != null)
          {
            return adobj;
          }
        }
        if (Introduction != null)
        {
          adobj = Introduction[shortName];
          if (adobj != null)
          {
            return adobj;
          }
        }
        // Annotations is indexed without a null check, like the collections here. AcceptVisitor
        // and DeleteChild also use it without one.
        adobj = this.Annotations[shortName];
        if (adobj != null)
        {
          return adobj;
        }
        // The variation point is tried last and may be null.
        if (VariationPoint != null)
        {
          adobj = VariationPoint[shortName];
          if (adobj != null)
          {
            return adobj;
          }
        }
        return null;
      }
    }

    /// <summary>
    /// This element contains collection of DdsServiceVersion elements.
    /// </summary>
    /// <remarks>XsdName: BLOCKLISTED-VERSIONS. Is of interface DdsRequiredServiceInstance::BlocklistedVersions</remarks>
    public IDdsServiceVersionCollection BlocklistedVersions
    {
      get
      {
        // Lazy creation as for the other collections. Reading, writing and deletion all go through
        // this getter.
        if (_blocklistedVersions == null)
        {
          _blocklistedVersions = new DdsServiceVersionCollection(this);
        }
        return _blocklistedVersions;
      }
    }

    /// <summary>
    /// Optional attribute of enumeration type <see cref="DdsServiceInstanceDiscoveryTypeEnum"/>.
    /// </summary>
    /// <remarks>XsdName: DISCOVERY-TYPE. Is of interface DdsRequiredServiceInstance::DiscoveryType</remarks>
    public DdsServiceInstanceDiscoveryTypeEnum DiscoveryType { get { if (!HasDiscoveryType) { throw new AutosarPropertyValueNotSetException("Getter for optional property 'DdsRequiredServiceInstance.DiscoveryType' failed. A value must be assigned first."); } return _discoveryType; } set { _discoveryType = value; HasDiscoveryType = true; } }

    /// <summary>
    /// Indicates if property is assigned.
    /// </summary>
    public bool HasDiscoveryType { get { return _hasDiscoveryType; } set { _hasDiscoveryType = value; } }

    /// <summary>
    /// This element describes QoS Props for an DDS events used by the element.
    /// </summary>
    /// <remarks>XsdName: EVENT-QOS-PROPSS. Is of interface DdsRequiredServiceInstance::EventQosPropss</remarks>
    public IDdsEventQosPropsCollection EventQosPropss
    {
      get
      {
        // Lazy creation. Items are added by SetPropertyValue, by the XML reader through AddNew, or
        // by callers through the returned collection.
        if (_eventQosPropss == null)
        {
          _eventQosPropss = new DdsEventQosPropsCollection(this);
        }
        return _eventQosPropss;
      }
    }

    /// <summary>
    /// This element describes QoS Props for an DDS field notifier used by the element.
    /// </summary>
    /// <remarks>XsdName: FIELD-NOTIFIER-QOS-PROPSS. Is of interface DdsRequiredServiceInstance::FieldNotifierQosPropss</remarks>
    public IDdsFieldQosPropsCollection FieldNotifierQosPropss
    {
      get
      {
        if (_fieldNotifierQosPropss == null)
        {
          // Lazy creation, the same as for EventQosPropss.
          _fieldNotifierQosPropss = new DdsFieldQosPropsCollection(this);
        }
        return _fieldNotifierQosPropss;
      }
    }

    /// <summary>
    /// Id of the required service instance.
    /// Optional attribute of simple type string.
    /// </summary>
    /// <remarks>XsdName: REQUIRED-SERVICE-INSTANCE-ID. Is of interface DdsRequiredServiceInstance::RequiredServiceInstanceId</remarks>
    public string RequiredServiceInstanceId 
    {
      get 
      {
        return _requiredServiceInstanceId;
      }
      set 
      {
        // Same report-but-store rule as DomainId, using the service-instance-id facet check. A
        // failing value is still kept and written back out to XML.
        if (!DomainClassHelpers.CheckAnyServiceInstanceIdFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "RequiredServiceInstanceId", value));
        }
        _requiredServiceInstanceId = value;
      }
    }
    #endregion

    #region Convenience methods for creating composite children

    /// <summary>
    /// Gets a new object from the V4xx factory and assigns it through the property, so its
    /// ParentElement is set. Any existing variation point is replaced, and the new one is returned.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }
    #endregion

    #region Implementation of IAutosarObjectBase

    /// <summary>
    /// Depth-limited walk. A deleted node is skipped with its whole subtree. Otherwise the visitor
    /// sees this node, the level goes up by one, and each non-empty member is offered under its
    /// role name while CurrentLevel &lt;= MaxLevel. Example: entering at CurrentLevel 0 with
    /// MaxLevel 0, the level becomes 1 and no child is visited. With MaxLevel 1, the children are
    /// visited at level 1.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
      // Raised before the children so they see the depth one below this node. The matching
      // decrement at the end restores it for the next sibling.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
      {
        ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
      {
        LongName.AcceptVisitor(visitor, "LongName");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
      {
        Desc.AcceptVisitor(visitor, "Desc");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
      {
        AdminData.AcceptVisitor(visitor, "AdminData");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
      {
        Introduction.AcceptVisitor(visitor, "Introduction");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
      {
        Annotations.AcceptVisitor(visitor, "Annotations");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
      {
        VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      }
      // Empty collections are not offered to the visitor. Reading Count still creates the
      // collection through the lazy getter.
      if (visitor.CurrentLevel <= visitor.MaxLevel && E2EEventProtectionPropss.Count > 0)
      {
        E2EEventProtectionPropss.AcceptVisitor(visitor, "E2EEventProtectionPropss");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && E2EMethodProtectionPropss.Count > 0)
      {
        E2EMethodProtectionPropss.AcceptVisitor(visitor, "E2EMethodProtectionPropss");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && SecureComConfigs.Count > 0)
      {
        SecureComConfigs.AcceptVisitor(visitor, "SecureComConfigs");
      }
      // Offered whenever the getter returns an object, even if its TargetPath is empty.
      if (visitor.CurrentLevel <= visitor.MaxLevel && ServiceInterfaceDeploymentRef != null)
      {
        ServiceInterfaceDeploymentRef.AcceptVisitor(visitor, "ServiceInterfaceDeploymentRef");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && BlocklistedVersions.Count > 0)
      {
        BlocklistedVersions.AcceptVisitor(visitor, "BlocklistedVersions");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && EventQosPropss.Count > 0)
      {
        EventQosPropss.AcceptVisitor(visitor, "EventQosPropss");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && FieldNotifierQosPropss.Count > 0)
      {
        FieldNotifierQosPropss.AcceptVisitor(visitor, "FieldNotifierQosPropss");
      }
      // Restores the caller's level. Without this, every later sibling would be judged one level
      // deeper.
      visitor.CurrentLevel--;
    }
    #endregion

    #region TypeDescriptor

    /// <summary>
    /// One descriptor shared by all instances. It is built on the first read of TypeDescriptor and
    /// cached here.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The descriptor holds XML name, qualified name, description, recommended package, base
          // type, realized interfaces and property descriptors.
          _typeDescriptor = new TypeDescriptor(typeof(DdsRequiredServiceInstance));
          _typeDescriptor.XsdName = "DDS-REQUIRED-SERVICE-INSTANCE";
          _typeDescriptor.QualifiedName = "DdsRequiredServiceInstance";
          _typeDescriptor.Description = @"This meta-class represents the ability to describe the existence and configuration of a required service instance in a concrete implementation on top of DDS.";
          _typeDescriptor.RecommendedPackage = "ServiceInstances";
          // Chained to the base type's descriptor, so inherited properties are described there
          // rather than repeated here.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Lists every interface the class realizes. Each descriptor comes from that interface's
          // helper class.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsRequiredServiceInstanceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsServiceInstancePropsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRequiredApServiceInstanceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAdaptivePlatformServiceInstanceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsQosPropsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // Property descriptors are taken from the interface helpers by name. Each key must exist
          // in that helper's PropertyDescriptors, and the names match those handled in
          // GetPropertyValue and SetPropertyValue.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IAdaptivePlatformServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["E2EEventProtectionPropss"]);
          _typeDescriptor.PropertyDescriptors.Add(IAdaptivePlatformServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["E2EMethodProtectionPropss"]);
          _typeDescriptor.PropertyDescriptors.Add(IAdaptivePlatformServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["SecureComConfigs"]);
          _typeDescriptor.PropertyDescriptors.Add(IAdaptivePlatformServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["ServiceInterfaceDeploymentRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IDdsQosPropsHelper.TypeDescriptor.PropertyDescriptors["QosProfile"]);
          _typeDescriptor.PropertyDescriptors.Add(IDdsServiceInstancePropsHelper.TypeDescriptor.PropertyDescriptors["DomainId"]);
          _typeDescriptor.PropertyDescriptors.Add(IDdsRequiredServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["BlocklistedVersions"]);
          _typeDescriptor.PropertyDescriptors.Add(IDdsRequiredServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["DiscoveryType"]);
          _typeDescriptor.PropertyDescriptors.Add(IDdsRequiredServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["EventQosPropss"]);
          _typeDescriptor.PropertyDescriptors.Add(IDdsRequiredServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["FieldNotifierQosPropss"]);
          _typeDescriptor.PropertyDescriptors.Add(IDdsRequiredServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["RequiredServiceInstanceId"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Returns the shared static descriptor, not a per-instance copy.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion

    #region Property implementation

    /// <summary>
    /// Name-based read. The base resolves inherited names first. Otherwise each own property name
    /// is matched exactly and found is set to true. Unknown names set found to false and return
    /// null. Collection properties return the live collection, not a snapshot.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base sets found for inherited properties, which ends the lookup before any local name
      // is compared.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }
      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }
      if (propertyName == "E2EEventProtectionPropss")
      {
        found = true;
        return E2EEventProtectionPropss;
      }
      if (propertyName == "E2EMethodProtectionPropss")
      {
        found = true;
        return E2EMethodProtectionPropss;
      }
      if (propertyName == "SecureComConfigs")
      {
        found = true;
        return SecureComConfigs;
      }
      if (propertyName == "ServiceInterfaceDeploymentRef")
      {
        found = true;
        // Returns the lazily created reference object itself.
        return ServiceInterfaceDeploymentRef;
      }
      if (propertyName == "QosProfile")
      {
        found = true;
        return QosProfile;
      }
      if (propertyName == "DomainId")
      {
        found = true;
        return DomainId;
      }
      if (propertyName == "BlocklistedVersions")
      {
        found = true;
        return BlocklistedVersions;
      }
      if (propertyName == "DiscoveryType")
      {
        found = true;
        // Returns null for an unassigned DiscoveryType instead of letting the getter throw. An
        // assigned value comes back boxed.
        return HasDiscoveryType ? DiscoveryType : (object)null;
      }
      if (propertyName == "EventQosPropss")
      {
        found = true;
        return EventQosPropss;
      }
      if (propertyName == "FieldNotifierQosPropss")
      {
        found = true;
        return FieldNotifierQosPropss;
      }
      if (propertyName == "RequiredServiceInstanceId")
      {
        found = true;
        return RequiredServiceInstanceId;
      }
      // Reports to the caller that the name is unknown to this class and its base.
      found = false;
      return null;
    }

    /// <summary>
    /// Name-based write. Returns true when the base or one of the branches below handled the name,
    /// and false for unknown names.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if (propertyName == "VariationPoint")
      {
        // The "as" cast turns a value of any other type into null, which clears the variation
        // point.
        VariationPoint = value as IVariationPoint;
        return true;
      }
      if (propertyName == "E2EEventProtectionPropss")
      {
        // Replaces the collection contents: clear first, then add each item. If value is null or
        // not the right enumerable, the foreach throws NullReferenceException after the clear,
        // leaving the collection empty.
        E2EEventProtectionPropss.Clear();
        foreach (IEnd2EndEventProtectionProps item in value as IEnumerable<IEnd2EndEventProtectionProps>)
        {
          E2EEventProtectionPropss.Add(item);
        }
        return true;
      }
      if (propertyName == "E2EMethodProtectionPropss")
      {
        E2EMethodProtectionPropss.Clear();
        foreach (IEnd2EndMethodProtectionProps item in value as IEnumerable<IEnd2EndMethodProtectionProps>)
        {
          E2EMethodProtectionPropss.Add(item);
        }
        return true;
      }
      if (propertyName == "SecureComConfigs")
      {
        SecureComConfigs.Clear();
        foreach (IServiceInterfaceElementSecureComConfig item in value as IEnumerable<IServiceInterfaceElementSecureComConfig>)
        {
          SecureComConfigs.Add(item);
        }
        return true;
      }
      if (propertyName == "ServiceInterfaceDeploymentRef")
      {
        // The reference cannot be replaced by name. Callers change the object returned by the
        // ServiceInterfaceDeploymentRef getter instead.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'DdsRequiredServiceInstance.ServiceInterfaceDeploymentRef' is readonly.");
      }
      if (propertyName == "QosProfile")
      {
        // Non-string values become null through the "as" cast.
        QosProfile = value as string;
        return true;
      }
      if (propertyName == "DomainId")
      {
        // Goes through the DomainId setter, so the facet check and its validator message still
        // apply.
        DomainId = value as string;
        return true;
      }
      if (propertyName == "BlocklistedVersions")
      {
        // Same clear-then-add replacement as the other collections, with the same behaviour on
        // null input.
        BlocklistedVersions.Clear();
        foreach (IDdsServiceVersion item in value as IEnumerable<IDdsServiceVersion>)
        {
          BlocklistedVersions.Add(item);
        }
        return true;
      }
      if (propertyName == "DiscoveryType")
      {
        // Null is the way to unset the value: it lowers the flag. Any other value is unboxed to
        // the enum, and an incompatible value throws InvalidCastException.
        if (value == null)
        {
          HasDiscoveryType = false;
        }
        else
        {
          DiscoveryType = (DdsServiceInstanceDiscoveryTypeEnum)value;
        }
        return true;
      }
      if (propertyName == "EventQosPropss")
      {
        EventQosPropss.Clear();
        foreach (IDdsEventQosProps item in value as IEnumerable<IDdsEventQosProps>)
        {
          EventQosPropss.Add(item);
        }
        return true;
      }
      if (propertyName == "FieldNotifierQosPropss")
      {
        FieldNotifierQosPropss.Clear();
        foreach (IDdsFieldQosProps item in value as IEnumerable<IDdsFieldQosProps>)
        {
          FieldNotifierQosPropss.Add(item);
        }
        return true;
      }
      if (propertyName == "RequiredServiceInstanceId")
      {
        // Goes through the validating setter, like DomainId.
        RequiredServiceInstanceId = value as string;
        return true;
      }
      // Lets a derived class or caller treat the name as unhandled.
      return false;
    }
    #endregion

    #region DeleteChild

    /// <summary>
    /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // For a non-null argument, the object's own children are deleted first and it is marked
      // deleted before its holder is searched. Later walks then skip it.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // Every member follows one pattern. A null argument enters every branch and clears all of
      // them. A non-null one enters only the member that holds it, and the "as" cast turns the
      // type test and the membership test into one check.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        // Returning after the first match removes an object from only one member, even if it
        // appears in more than one.
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || LongName == objectToBeDeleted)
      {
        // Single-valued members are removed by assigning null to them.
        LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Desc == objectToBeDeleted)
      {
        Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
      {
        AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        // Assigned through the property setter, so a null is stored without touching the removed
        // object's ParentElement.
        VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || E2EEventProtectionPropss.Contains(objectToBeDeleted as IEnd2EndEventProtectionProps))
      {
        E2EEventProtectionPropss.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || E2EMethodProtectionPropss.Contains(objectToBeDeleted as IEnd2EndMethodProtectionProps))
      {
        E2EMethodProtectionPropss.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || SecureComConfigs.Contains(objectToBeDeleted as IServiceInterfaceElementSecureComConfig))
      {
        SecureComConfigs.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || BlocklistedVersions.Contains(objectToBeDeleted as IDdsServiceVersion))
      {
        BlocklistedVersions.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || EventQosPropss.Contains(objectToBeDeleted as IDdsEventQosProps))
      {
        EventQosPropss.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // The last branch has no early return. With a null argument execution ends here after
      // clearing this collection, so the exception below is only reached by a non-null object
      // found in no member.
      if (objectToBeDeleted == null || FieldNotifierQosPropss.Contains(objectToBeDeleted as IDdsFieldQosProps))
      {
        FieldNotifierQosPropss.DeleteChild(objectToBeDeleted);
      }
      else
      {
        // Thrown when the object is held by none of the members checked above.
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }
    #endregion

    #region Serialization and deserialization

    /// <summary>
    /// Writes child elements in the AUTOSAR namespace after the base's inherited elements. It uses
    /// the same member order that ReadElementsFromXml expects. Null references, empty collections,
    /// unset DiscoveryType and null strings are omitted entirely.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      if (VariationPoint != null)
      {
        // The element name is written here and the child writes its own content.
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (E2EEventProtectionPropss.Count > 0)
      {
        xmlWriter.WriteStartElement("E-2-E-EVENT-PROTECTION-PROPSS", XmlFormatHelpers.ArNamespaceUrl);
        // Each collection becomes a plural wrapper holding one singular element per item. The
        // foreach casts each item to the concrete class, so an item of any other
        // IEnd2EndEventProtectionProps implementation throws InvalidCastException.
        foreach (End2EndEventProtectionProps element in E2EEventProtectionPropss)
        {
          xmlWriter.WriteStartElement("END-2-END-EVENT-PROTECTION-PROPS", XmlFormatHelpers.ArNamespaceUrl);
          element.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (E2EMethodProtectionPropss.Count > 0)
      {
        xmlWriter.WriteStartElement("E-2-E-METHOD-PROTECTION-PROPSS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (End2EndMethodProtectionProps element in E2EMethodProtectionPropss)
        {
          xmlWriter.WriteStartElement("END-2-END-METHOD-PROTECTION-PROPS", XmlFormatHelpers.ArNamespaceUrl);
          element.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (SecureComConfigs.Count > 0)
      {
        xmlWriter.WriteStartElement("SECURE-COM-CONFIGS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (ServiceInterfaceElementSecureComConfig element in SecureComConfigs)
        {
          xmlWriter.WriteStartElement("SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIG", XmlFormatHelpers.ArNamespaceUrl);
          element.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      // The reference is written only when it actually points somewhere. An object with an empty
      // TargetPath produces no element.
      if (ServiceInterfaceDeploymentRef != null && !String.IsNullOrEmpty(ServiceInterfaceDeploymentRef.TargetPath))
      {
        xmlWriter.WriteStartElement("SERVICE-INTERFACE-DEPLOYMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)ServiceInterfaceDeploymentRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // The field is tested rather than the property. An empty string still yields an empty
      // QOS-PROFILE element.
      if (_qosProfile != null)
      {
        xmlWriter.WriteStartElement("QOS-PROFILE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(QosProfile);
        xmlWriter.WriteEndElement();
      }
      if (_domainId != null)
      {
        xmlWriter.WriteStartElement("DOMAIN-ID", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DomainId);
        xmlWriter.WriteEndElement();
      }
      if (BlocklistedVersions.Count > 0)
      {
        xmlWriter.WriteStartElement("BLOCKLISTED-VERSIONS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (DdsServiceVersion element in BlocklistedVersions)
        {
          xmlWriter.WriteStartElement("DDS-SERVICE-VERSION", XmlFormatHelpers.ArNamespaceUrl);
          element.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (HasDiscoveryType)
      {
        xmlWriter.WriteStartElement("DISCOVERY-TYPE", XmlFormatHelpers.ArNamespaceUrl);
        // The enum member name is written with underscores turned into hyphens, and reading
        // reverses this. Example: a member named X_Y is written as "X-Y".
        xmlWriter.WriteString(DiscoveryType.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
      if (EventQosPropss.Count > 0)
      {
        xmlWriter.WriteStartElement("EVENT-QOS-PROPSS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (DdsEventQosProps element in EventQosPropss)
        {
          xmlWriter.WriteStartElement("DDS-EVENT-QOS-PROPS", XmlFormatHelpers.ArNamespaceUrl);
          element.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (FieldNotifierQosPropss.Count > 0)
      {
        xmlWriter.WriteStartElement("FIELD-NOTIFIER-QOS-PROPSS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (DdsFieldQosProps element in FieldNotifierQosPropss)
        {
          xmlWriter.WriteStartElement("DDS-FIELD-QOS-PROPS", XmlFormatHelpers.ArNamespaceUrl);
          element.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      // Same null test as the other string attributes. The stored value is written as is, even if
      // it failed validation when set.
      if (_requiredServiceInstanceId != null)
      {
        xmlWriter.WriteStartElement("REQUIRED-SERVICE-INSTANCE-ID", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(RequiredServiceInstanceId);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Called with the reader on the first element after those the base consumed. Each block checks
    /// the current node once and, if it matches, consumes the element including its end tag. An
    /// element out of the expected order is therefore not read here.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // Matching on LocalName alone, so the namespace prefix does not matter.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint replaces any existing variation point and sets the parent link
        // before the child reads its own content.
        VariationPoint = CreateVariationPoint();
        ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
        // Moves past the child element so the next block sees the following sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "E-2-E-EVENT-PROTECTION-PROPSS")
      {
        // An empty element such as <X/> has no children and no end tag, so the loop is skipped and
        // the single Read below moves past it.
        if (!xmlReader.IsEmptyElement)
        {
          // Steps from the wrapper's start tag to its first child node.
          xmlReader.Read();
          while (true)
          {
            // AddNew(null) creates an item inside the collection and the item reads itself. The
            // following Read then moves to the next sibling.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "END-2-END-EVENT-PROTECTION-PROPS")
            {
              ((IXmlFormat)E2EEventProtectionPropss.AddNew(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "E-2-E-EVENT-PROTECTION-PROPSS")
            {
              break;
            }
            else
            {
              // Unknown nodes are handed to HandleUnexpectedXmlNode before the loop continues. The
              // loop relies on that call advancing the reader, or it would see the same node
              // again.
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "E-2-E-EVENT-PROTECTION-PROPSS");
              continue;
            }
          }
        }
        // Moves past the wrapper's end tag, or past the empty element when there were no children.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "E-2-E-METHOD-PROTECTION-PROPSS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            // Same item-reading loop as for the event protection props.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "END-2-END-METHOD-PROTECTION-PROPS")
            {
              ((IXmlFormat)E2EMethodProtectionPropss.AddNew(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "E-2-E-METHOD-PROTECTION-PROPSS")
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "E-2-E-METHOD-PROTECTION-PROPSS");
              continue;
            }
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECURE-COM-CONFIGS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            // Same item-reading loop, adding to SecureComConfigs.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIG")
            {
              ((IXmlFormat)SecureComConfigs.AddNew(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SECURE-COM-CONFIGS")
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SECURE-COM-CONFIGS");
              continue;
            }
          }
        }
        xmlReader.Read();
      }
      // The content is read into the existing lazily created reference object. No new object is
      // assigned.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-INTERFACE-DEPLOYMENT-REF")
      {
        ((IXmlFormat)ServiceInterfaceDeploymentRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "QOS-PROFILE")
      {
        // An empty QOS-PROFILE element leaves QosProfile unchanged, so it does not become an empty
        // string.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Checks that the node is text before the content is read as a string.
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "QOS-PROFILE");
          // Reading the content moves the reader to the end tag, and the Read below steps past it.
          QosProfile = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DOMAIN-ID")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "DOMAIN-ID");
          // Assigned through the setter, so a value that fails the facet check is reported during
          // loading but still kept.
          DomainId = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLOCKLISTED-VERSIONS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            // BlocklistedVersions items are created with the parameterless AddNew. The reading
            // pattern is otherwise the same.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DDS-SERVICE-VERSION")
            {
              ((IXmlFormat)BlocklistedVersions.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BLOCKLISTED-VERSIONS")
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLOCKLISTED-VERSIONS");
              continue;
            }
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISCOVERY-TYPE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "DISCOVERY-TYPE");
          DdsServiceInstanceDiscoveryTypeEnum newValue;
          // Hyphens are turned back into underscores before parsing. If TryParseEnum fails,
          // DiscoveryType is not assigned and HasDiscoveryType keeps its previous value.
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out newValue, this, "DiscoveryType"))
          {
            DiscoveryType = newValue;
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-QOS-PROPSS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            // Same loop, adding DDS-EVENT-QOS-PROPS items to EventQosPropss.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DDS-EVENT-QOS-PROPS")
            {
              ((IXmlFormat)EventQosPropss.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "EVENT-QOS-PROPSS")
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EVENT-QOS-PROPSS");
              continue;
            }
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FIELD-NOTIFIER-QOS-PROPSS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            // Same loop, adding DDS-FIELD-QOS-PROPS items to FieldNotifierQosPropss.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DDS-FIELD-QOS-PROPS")
            {
              ((IXmlFormat)FieldNotifierQosPropss.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "FIELD-NOTIFIER-QOS-PROPSS")
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FIELD-NOTIFIER-QOS-PROPSS");
              continue;
            }
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUIRED-SERVICE-INSTANCE-ID")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "REQUIRED-SERVICE-INSTANCE-ID");
          // Goes through the validating setter. A failing id is reported but still stored.
          RequiredServiceInstanceId = xmlReader.ReadContentAsString();
        }
        // Leaves the reader on whatever follows, for the caller to handle.
        xmlReader.Read();
      }
    }
    #endregion
  }
}
