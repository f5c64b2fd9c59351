/*
 * Holds a provided service instance in the domain model. Its scalar identifiers and versions are
 * kept as strings. Its lists of routing groups, event handlers, endpoint references and capability
 * records are kept as collections. Collection properties are created on first read with this
 * object as owner, so no caller gets a null collection. Scalar setters run a facet check and
 * report a failure to the shared validator, but they store the value either way. The indexer
 * searches the owned children by short name in a fixed order. AcceptVisitor walks the same
 * children, limited in depth by the visitor's level counter.
 */
using System;
using System.Xml.Schema;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public partial class ProvidedServiceInstance : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IAbstractServiceInstance, IHasVariationPoint, IProvidedServiceInstance, IServiceInstanceCollectionSet_ServiceInstance
  {
    /// <summary>
    /// Each collection field stays null until its property getter first runs. After that the field
    /// keeps the same collection instance, because nothing in this class assigns it again; clearing
    /// and deleting only change its contents.
    /// </summary>
    private ITagWithOptionalValueCollection _capabilityRecords;
    /// <summary>
    /// The string fields hold the text exactly as it was set or read from XML, and null means the
    /// element is absent. The XML writer tests these fields directly and writes an element only
    /// when the field is non-null.
    /// </summary>
    private string _majorVersion;
    private IPduActivationRoutingGroupCollection _methodActivationRoutingGroups;
    private ISoAdRoutingGroupObjectRefCollection _routingGroupRefs;
    /// <summary>
    /// Single optional children. Their property setters also point the child's ParentElement at
    /// this instance, and null means the child is absent.
    /// </summary>
    private IVariationPoint _variationPoint;
    private INetworkEndpointRefConditionalCollection _allowedServiceConsumers;
    private string _autoAvailable;
    private IEventHandlerCollection _eventHandlers;
    private string _instanceIdentifier;
    private string _loadBalancingPriority;
    private string _loadBalancingWeight;
    private IApplicationEndpointRefConditionalCollection _localUnicastAddresss;
    private string _minorVersion;
    private string _priority;
    private IApplicationEndpointRefConditionalCollection _remoteMulticastSubscriptionAddresss;
    private IApplicationEndpointRefConditionalCollection _remoteUnicastAddresss;
    private ISdServerConfig _sdServerConfig;
    private ISomeipSdServerServiceInstanceConfigRefConditionalCollection _sdServerTimerConfigs;
    private string _serviceIdentifier;

    #region IProvidedServiceInstance Members

    public ITagWithOptionalValueCollection CapabilityRecords
    {
      get 
      {
        // The first read creates the collection with this object as its owner, so the getter never
        // returns null. Even a read that only checks Count leaves an empty collection behind.
        if (_capabilityRecords == null)
        {
          _capabilityRecords = new TagWithOptionalValueCollection(this);
        }
        return _capabilityRecords; 
      }
    }

    /// <summary>
    /// MajorVersion and the other integer-like properties keep their values as strings. Text such
    /// as "007" or "abc" is stored as written and is not parsed into a number.
    /// </summary>
    public string MajorVersion
    {
      get { return _majorVersion; }
      set 
      {
        // A value that fails the positive-integer facet check is reported to the shared validator,
        // together with this object's ElementPath and the property name. No exception is thrown.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets((string)value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath,
            "MajorVersion", value, null));
        }

        // This assignment runs whether or not the check passed. An invalid value is therefore kept
        // and later written back to XML unchanged.
        _majorVersion = value; 
      }
    }

    public IPduActivationRoutingGroupCollection MethodActivationRoutingGroups
    {
      get 
      {
        if (_methodActivationRoutingGroups == null)
        {
          _methodActivationRoutingGroups = new PduActivationRoutingGroupCollection(this);
        }
        return _methodActivationRoutingGroups; 
      }
    }

    public ISoAdRoutingGroupObjectRefCollection RoutingGroupRefs
    {
      get 
      {
        if (_routingGroupRefs == null)
        {
          _routingGroupRefs = new SoAdRoutingGroupObjectRefCollection(this);
        }
        return _routingGroupRefs; 
      }
    }

    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      set 
      {
        // The field is assigned first. A non-null child then has its ParentElement pointed at this
        // instance, while null just empties the slot and changes no other object.
        _variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    public INetworkEndpointRefConditionalCollection AllowedServiceConsumers
    {
      get 
      {
        if (_allowedServiceConsumers == null)
        {
          _allowedServiceConsumers = new NetworkEndpointRefConditionalCollection(this);
        }
        return _allowedServiceConsumers; 
      }
    }

    /// <summary>
    /// Unlike the integer properties, AutoAvailable is checked against boolean facets. A failing
    /// value is reported and still stored, the same as the others.
    /// </summary>
    public string AutoAvailable
    {
      get { return _autoAvailable; }
      set 
      {
        if (!DomainClassHelpers.CheckBooleanFacets((string)value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath,
            "AutoAvailable", value, null));
        }

        _autoAvailable = value; 
      }
    }

    public IEventHandlerCollection EventHandlers
    {
      get 
      {
        if (_eventHandlers == null)
        {
          _eventHandlers = new EventHandlerCollection(this);
        }
        return _eventHandlers; 
      }
    }

    public string InstanceIdentifier
    {
      get { return _instanceIdentifier; }
      set 
      {
        if (!DomainClassHelpers.CheckPositiveIntegerFacets((string)value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath,
            "InstanceIdentifier", value, null));
        }

        _instanceIdentifier = value; 
      }
    }

    public string LoadBalancingPriority
    {
      get { return _loadBalancingPriority; }
      set 
      {
        if (!DomainClassHelpers.CheckPositiveIntegerFacets((string)value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath,
            "LoadBalancingPriority", value, null));
        }

        _loadBalancingPriority = value; 
      }
    }

    public string LoadBalancingWeight
    {
      get { return _loadBalancingWeight; }
      set 
      {
        if (!DomainClassHelpers.CheckPositiveIntegerFacets((string)value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath,
            "LoadBalancingWeight", value, null));
        }

        _loadBalancingWeight = value; 
      }
    }

    /// <summary>
    /// LocalUnicastAddresss, RemoteMulticastSubscriptionAddresss and RemoteUnicastAddresss share
    /// one collection type but are three separate lists. Each is created lazily with this object as
    /// owner.
    /// </summary>
    public IApplicationEndpointRefConditionalCollection LocalUnicastAddresss
    {
      get 
      {
        if (_localUnicastAddresss == null)
        {
          _localUnicastAddresss = new ApplicationEndpointRefConditionalCollection(this);
        }
        return _localUnicastAddresss; 
      }
    }

    public string MinorVersion
    {
      get { return _minorVersion; }
      set 
      {
        if (!DomainClassHelpers.CheckPositiveIntegerFacets((string)value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath,
            "MinorVersion", value, null));
        }

        _minorVersion = value; 
      }
    }

    public string Priority
    {
      get { return _priority; }
      set 
      {
        if (!DomainClassHelpers.CheckPositiveIntegerFacets((string)value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath,
            "Priority", value, null));
        }

        _priority = value; 
      }
    }

    public IApplicationEndpointRefConditionalCollection RemoteMulticastSubscriptionAddresss
    {
      get 
      {
        if (_remoteMulticastSubscriptionAddresss == null)
        {
          _remoteMulticastSubscriptionAddresss = new ApplicationEndpointRefConditionalCollection(this);
        }
        return _remoteMulticastSubscriptionAddresss; 
      }
    }

    public IApplicationEndpointRefConditionalCollection RemoteUnicastAddresss
    {
      get 
      {
        if (_remoteUnicastAddresss == null)
        {
          _remoteUnicastAddresss = new ApplicationEndpointRefConditionalCollection(this);
        }
        return _remoteUnicastAddresss; 
      }
    }

    public ISdServerConfig SdServerConfig
    {
      get { return _sdServerConfig; }
      set 
      {
        // Follows the same pattern as VariationPoint: store the value, then re-parent a non-null
        // value to this instance.
        _sdServerConfig = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    public ISomeipSdServerServiceInstanceConfigRefConditionalCollection SdServerTimerConfigs
    {
      get 
      {
        if (_sdServerTimerConfigs == null)
        {
          _sdServerTimerConfigs = new SomeipSdServerServiceInstanceConfigRefConditionalCollection(this);
        }
        return _sdServerTimerConfigs; 
      }
    }

    public string ServiceIdentifier
    {
      get { return _serviceIdentifier; }
      set 
      {
        if (!DomainClassHelpers.CheckPositiveIntegerFacets((string)value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath,
            "ServiceIdentifier", value, null));
        }

        _serviceIdentifier = value; 
      }
    }

    #endregion

    /// <summary>
    /// Gets a named object out of the aggregation defined in ProvidedServiceInstance.
    /// </summary>
    /// <param name="shortName">The short name of the object.</param>
    /// <returns>The desired object.</returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      // The lookup returns the first non-null match and stops there. When two children share a
      // short name, the child from the member checked earlier wins; an event handler named "X",
      // for example, is returned before an annotation also named "X".
      get
      {
        IAutosarReferrableObject autosarReferrableObject;

        // Collections are indexed directly because their getters never return null. The first
        // lookup may create an empty collection.
        autosarReferrableObject = MethodActivationRoutingGroups[shortName];
        if (autosarReferrableObject != null)
        {
          return autosarReferrableObject;
        }

        autosarReferrableObject = EventHandlers[shortName];
        if (autosarReferrableObject != null)
        {
          return autosarReferrableObject;
        }

        // An optional single child is queried only when it is present. The cast to IAutosarObject
        // gives access to its own short-name indexer.
        autosarReferrableObject = Desc != null ? ((IAutosarObject)Desc)[shortName] : null;
        if (autosarReferrableObject != null)
        {
          return autosarReferrableObject;
        }

        autosarReferrableObject = AdminData != null ? ((IAutosarObject)AdminData)[shortName] : null;
        if (autosarReferrableObject != null)
        {
          return autosarReferrableObject;
        }

        autosarReferrableObject = Introduction != null ? ((IAutosarObject)Introduction)[shortName] : null;
        if (autosarReferrableObject != null)
        {
          return autosarReferrableObject;
        }

        autosarReferrableObject = Annotations[shortName];
        if (autosarReferrableObject != null)
        {
          return autosarReferrableObject;
        }

        autosarReferrableObject = CapabilityRecords[shortName];
        if (autosarReferrableObject != null)
        {
          return autosarReferrableObject;
        }

        autosarReferrableObject = VariationPoint != null ? ((IAutosarObject)VariationPoint)[shortName] : null;
        if (autosarReferrableObject != null)
        {
          return autosarReferrableObject;
        }

        autosarReferrableObject = AllowedServiceConsumers[shortName];
        if (autosarReferrableObject != null)
        {
          return autosarReferrableObject;
        }

        autosarReferrableObject = LocalUnicastAddresss[shortName];
        if (autosarReferrableObject != null)
        {
          return autosarReferrableObject;
        }

        autosarReferrableObject = RemoteMulticastSubscriptionAddresss[shortName];
        if (autosarReferrableObject != null)
        {
          return autosarReferrableObject;
        }

        autosarReferrableObject = RemoteUnicastAddresss[shortName];
        if (autosarReferrableObject != null)
        {
          return autosarReferrableObject;
        }

        autosarReferrableObject = SdServerConfig != null ? ((IAutosarObject)SdServerConfig)[shortName] : null;
        if (autosarReferrableObject != null)
        {
          return autosarReferrableObject;
        }

        autosarReferrableObject = SdServerTimerConfigs[shortName];
        if (autosarReferrableObject != null)
        {
          return autosarReferrableObject;
        }

        // When no member matches, the indexer returns null rather than throwing, so callers must
        // check the result.
        return null;
      }
    }

    /// <summary>
    /// The new instance goes through the VariationPoint setter before it is returned. Any earlier
    /// variation point is replaced, and the new one already has this object as its parent.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    /// <summary>
    /// Works like CreateVariationPoint but for SdServerConfig, replacing any earlier config.
    /// </summary>
    public ISdServerConfig CreateSdServerConfig()
    {
      SdServerConfig = V4xxMain.Factory.CreateSdServerConfig();
      return SdServerConfig;
    }

    /// <summary>
    /// Visits this object first, then each non-empty or non-null member in a fixed order, passing
    /// the member name as the role. Members are skipped once the visitor's level goes past
    /// MaxLevel.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is skipped together with its whole subtree, and the visitor's level
      // counter is left unchanged.
      if (this.IsDeleted)
      {
        return;
      }

      // This object is visited before the depth test, so it is reported even when its children lie
      // beyond MaxLevel.
      visitor.Visit(this, role);

      // Example: entering with CurrentLevel 2 and MaxLevel 2, this object is visited and the level
      // rises to 3. Every child test then fails because 3 <= 2 is false, and the final decrement
      // restores 2.
      visitor.CurrentLevel++;

      // The depth condition is repeated for each member. Only members with content are visited, so
      // empty collections and null children produce no Visit call.
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
      {
        ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
      {
        LongName.AcceptVisitor(visitor, "LongName");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
      {
        Desc.AcceptVisitor(visitor, "Desc");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null))
      {
        AdminData.AcceptVisitor(visitor, "AdminData");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
      {
        Introduction.AcceptVisitor(visitor, "Introduction");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
      {
        Annotations.AcceptVisitor(visitor, "Annotations");
      }

      // Reading Count goes through the lazy getter, so walking a new object creates its empty
      // collections as a side effect.
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (CapabilityRecords.Count > 0))
      {
        CapabilityRecords.AcceptVisitor(visitor, "CapabilityRecords");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (MethodActivationRoutingGroups.Count > 0))
      {
        MethodActivationRoutingGroups.AcceptVisitor(visitor, "MethodActivationRoutingGroups");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (RoutingGroupRefs.Count > 0))
      {
        RoutingGroupRefs.AcceptVisitor(visitor, "RoutingGroupRefs");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null))
      {
        VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AllowedServiceConsumers.Count > 0))
      {
        AllowedServiceConsumers.AcceptVisitor(visitor, "AllowedServiceConsumers");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (EventHandlers.Count > 0))
      {
        EventHandlers.AcceptVisitor(visitor, "EventHandlers");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LocalUnicastAddresss.Count > 0))
      {
        LocalUnicastAddresss.AcceptVisitor(visitor, "LocalUnicastAddresss");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (RemoteMulticastSubscriptionAddresss.Count > 0))
      {
        RemoteMulticastSubscriptionAddresss.AcceptVisitor(visitor, "RemoteMulticastSubscriptionAddresss");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (RemoteUnicastAddresss.Count > 0))
      {
        RemoteUnicastAddresss.AcceptVisitor(visitor, "RemoteUnicastAddresss");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (SdServerConfig != null))
      {
        SdServerConfig.AcceptVisitor(visitor, "SdServerConfig");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (SdServerTimerConfigs.Count > 0))
      {
        SdServerTimerConfigs.AcceptVisitor(visitor, "SdServerTimerConfigs");
      }

      // Restores the level the caller came in with, so siblings visited after this object are seen
      // at the same depth.
      visitor.CurrentLevel--;
    }
  }
}
