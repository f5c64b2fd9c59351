/*
 * Models an EVENT-HANDLER element of an AUTOSAR model as an identifiable object with child
 * collections, optional children and two numeric-text values. Collection properties and the
 * application endpoint reference create their contents on first read, so callers get an object
 * back instead of null. The same set of children is reached in several ways: by short name through
 * the indexer, by a depth-limited visitor walk, by string property name through the property
 * access methods, and by removal through DeleteChild. WriteElementsAsXml and ReadElementsFromXml
 * both run through the elements in one fixed order after the base class handles inherited content.
 * The reader only accepts elements in that order.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation 
{
  /// <summary>
  /// <para atpType="atp">EVENT-HANDLER</para><para>This element represents an event group as part of the
  /// Provided Service Instance.</para><para>atpStatus: valid</para>
  /// </summary>
  public class EventHandler : AutosarIdentifiableObject,
    IEventHandler
  {
    /// <summary>
    /// Stays null until the ApplicationEndpointRef getter first runs. From then on it holds an
    /// owned reference object. No public setter replaces it.
    /// </summary>
    private IApplicationEndpointObjectRef _applicationEndpointRef = null;
    private IConsumedEventGroupObjectRefCollection _consumedEventGroupRefs =
      null;
    /// <summary>
    /// Kept as raw text, not as a number. The setter stores whatever it is given, even text that
    /// fails validation.
    /// </summary>
    private string _eventGroupIdentifier = null;
    /// <summary>
    /// Backing store for EventMulticastAddresss. It is allocated on first access with this handler
    /// as owner.
    /// </summary>
    private IApplicationEndpointRefConditionalCollection _eventMulticastAddresss
      = null;
    /// <summary>
    /// Raw text like _eventGroupIdentifier. It is stored even when validation reports a problem.
    /// </summary>
    private string _multicastThreshold = null;
    private IPduActivationRoutingGroupCollection _pduActivationRoutingGroups =
      null;
    /// <summary>
    /// Backing store for RoutingGroupRefs, which this handler owns once it has been created.
    /// </summary>
    private ISoAdRoutingGroupObjectRefCollection _routingGroupRefs = null;
    /// <summary>
    /// The constructor of the EventHandler class.
    /// </summary>
    public EventHandler()
    {
    }

    /// <summary>
    /// Initializes a new instance of the EventHandler class with
    /// a given parent.
    /// </summary>
    /// <param name="parent">The parent Autosar object.</param>
    public EventHandler(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// Initializes a new instance of the EventHandler class with
    /// a given short name.
    /// </summary>
    /// <param name="shortName">The short name of the object.</param>
    public EventHandler(string shortName) : base(shortName)
    {
    }

    /// <summary>
    /// Optional child. It is only non-null after SdServerConfig is set or CreateSdServerConfig
    /// runs.
    /// </summary>
    private ISdServerConfig _sdServerConfig = null;
    private ISomeipSdServerEventGroupTimingConfigRefConditionalCollection
      _sdServerEgTimingConfigs = null;
    /// <summary>
    /// Optional child with the same lifetime rules as _sdServerConfig.
    /// </summary>
    private IVariationPoint _variationPoint = null;
    /// <summary>
    /// <para atpType="aggr">APPLICATION-ENDPOINT-REF:
    /// ApplicationEndpointRef</para>
    /// <para>Reference to an application endpoint which shall be used for the
    /// communication of the event.</para><para>atpStatus: valid</para>
    /// </summary>
    public IApplicationEndpointObjectRef ApplicationEndpointRef
    {
      get 
      {
        // Lazy creation means this getter never returns null, even when no reference was ever read
        // or set. Other code therefore checks TargetPath, not null, to tell whether a reference is
        // really present.
        if (_applicationEndpointRef == null)
        {
          _applicationEndpointRef = 
            new ApplicationEndpointObjectRef(this);
        }

        return _applicationEndpointRef;
      }
    }

    /// <summary>
    /// <para atpType="aggr">CONSUMED-EVENT-GROUP-REFS:
    /// ConsumedEventGroupRefs</para><para>This role is deprecated and not used
    /// anymore.</para><para>atpStatus: valid</para>
    /// </summary>
    /// <remarks>It contains 0..* IConsumedEventGroupObjectRef elements, with a
    /// lower bound of 0 and without upper bound.</remarks>
    public IConsumedEventGroupObjectRefCollection ConsumedEventGroupRefs
    {
      get 
      {
        // The first read allocates an empty collection owned by this handler. Code that only
        // checks Count still creates the collection as a side effect.
        if (_consumedEventGroupRefs == null)
        {
          _consumedEventGroupRefs =
            new ConsumedEventGroupObjectRefCollection(this);
        }

        return _consumedEventGroupRefs;
      }
    }

    /// <summary>
    /// <para atpType="element">EVENT-GROUP-IDENTIFIER:
    /// EventGroupIdentifier</para>
    /// <para>The identifier of the eventgroup, which will be sent within the
    /// the subscription message.</para><para>atpStatus: valid</para>
    /// </summary>
    public string EventGroupIdentifier
    {
      get
      {
        return this._eventGroupIdentifier;
      }
      set 
      {
        // Validation only reports. A value the check rejects gets a pattern-constraint message
        // sent to the global validator, and is then stored anyway on the next line.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this,
            FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
            this.ElementPath, "EventGroupIdentifier", value, null));
        }

        this._eventGroupIdentifier = value;
      }
    }

    /// <summary>
    /// <para atpType="aggr">EVENT-MULTICAST-ADDRESSS:
    /// EventMulticastAddresss</para>
    /// <para>A multicast application endpoint which shall be used for the
    /// communication of the event via UDP.</para><para>atpStatus: valid</para>
    /// </summary>
    /// <remarks>It contains 0..* IApplicationEndpointRefConditional elements,
    /// with a lower bound of 0 and without upper bound.</remarks>
    public IApplicationEndpointRefConditionalCollection EventMulticastAddresss
    {
      get 
      {
        // The collection is created on demand, so the indexer, the visitor and the XML writer can
        // read Count without null checks.
        if (_eventMulticastAddresss == null)
        {
          _eventMulticastAddresss =
            new ApplicationEndpointRefConditionalCollection(this);
        }

        return _eventMulticastAddresss;
      }
    }

    /// <summary>
    /// <para atpType="element">MULTICAST-THRESHOLD:
    /// MulticastThreshold</para>
    /// <para>The number of event messages that need to be sent within the debounce time before sending on multicast.</para><para>atpStatus: valid</para>
    /// </summary>
    public string MulticastThreshold
    {
      get
      {
        return this._multicastThreshold;
      }
      set 
      {
        // Same report-then-store rule as EventGroupIdentifier. A failed check never prevents the
        // assignment.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this,
            FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
            this.ElementPath, "MulticastThreshold", value, null));
        }

        this._multicastThreshold = value;
      }
    }

    /// <summary>
    /// <para atpType="aggr">PDU-ACTIVATION-ROUTING-GROUPS:
    /// PduActivationRoutingGroups</para>
    /// <para>A PDU Activation Routing Group is used to control the transmission
    /// of PDUs via some PDU specific routing enable/disable mechanism (parallel
    /// to the ARGs which are provided on the level of the overall
    /// Communication).</para><para>atpStatus: valid</para>
    /// </summary>
    /// <remarks>It contains 0..* IPduActivationRoutingGroup elements, with a
    /// lower bound of 0 and without upper bound.</remarks>
    public IPduActivationRoutingGroupCollection PduActivationRoutingGroups
    {
      get 
      {
        // Created on first read with this handler as owner. The indexer reaches this collection
        // first on every lookup.
        if (_pduActivationRoutingGroups == null)
        {
          _pduActivationRoutingGroups =
            new PduActivationRoutingGroupCollection(this);
        }

        return _pduActivationRoutingGroups;
      }
    }

    /// <summary>
    /// <para atpType="aggr">ROUTING-GROUP-REFS: RoutingGroupRefs</para>
    /// <para>References to routing groups to which the event group belongs. By
    /// deactivating/activating a routing group all belonging event groups are
    /// stopped/started to be offered. This mechanism is used by
    /// COM-Transactions to switch between different PDU routes.</para><para>atpStatus: valid</para>
    /// </summary>
    /// <remarks>It contains 0..* ISoAdRoutingGroupObjectRef elements, with a
    /// lower bound of 0 and without upper bound.</remarks>
    public ISoAdRoutingGroupObjectRefCollection RoutingGroupRefs
    {
      get 
      {
        // Lazy creation as with the other collections. An unused handler reads this as empty,
        // never as null.
        if (_routingGroupRefs == null)
        {
          _routingGroupRefs =
            new SoAdRoutingGroupObjectRefCollection(this);
        }

        return _routingGroupRefs;
      }
    }

    /// <summary>
    /// <para atpType="aggr">SD-SERVER-CONFIG: SdServerConfig</para>
    /// <para>atpStatus: valid</para>
    /// </summary>
    public ISdServerConfig SdServerConfig
    {
      get
      {
        return this._sdServerConfig;
      }
      set
      {
        // The old object is not detached here. Setting null only drops this handler's hold on it,
        // while its own ParentElement is left as it was.
        this._sdServerConfig = value;
        if (value != null)
        {
          // Reparenting makes the assigned object point back to this handler, which
          // ElementPath-style lookups and deletion of the child depend on.
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// <para atpType="aggr">SD-SERVER-EG-TIMING-CONFIGS:
    /// SdServerEgTimingConfigs</para>
    /// <para>This association is used to associate event groups with service
    /// instances to timing specifications, which are necessary for the Service
    /// Discovery.</para><para>atpStatus: valid</para>
    /// </summary>
    /// <remarks>It contains 0..* ISomeipSdServerEventGroupTimingConfigRefConditional elements,
    /// with a lower bound of 0 and without upper bound.</remarks>
    public ISomeipSdServerEventGroupTimingConfigRefConditionalCollection
      SdServerEgTimingConfigs
    {
      get 
      {
        // Created lazily like the other collections, so the XML writer and the indexer can treat
        // it as always present.
        if (_sdServerEgTimingConfigs == null)
        {
          _sdServerEgTimingConfigs =
            new SomeipSdServerEventGroupTimingConfigRefConditionalCollection(
            this);
        }

        return _sdServerEgTimingConfigs;
      }
    }

    /// <summary>
    /// <para atpType="aggr">VARIATION-POINT: VariationPoint</para>
    /// <para>The actual attribute value is determined by an associated
    /// VariationPoint.</para><para>atpStatus: valid</para>
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get
      {
        return this._variationPoint;
      }
      set
      {
        // Same assign-then-reparent order as SdServerConfig. Null simply clears the slot.
        this._variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }
    /// <summary>Indexer to return an object with specific short name.
    /// </summary>
    /// <param name="shortName">The given short name to retrieve the object.
    /// </param>
    /// <returns>The non-identifiable object with the given short name.
    /// </returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      get 
      {
        // Searches children in a fixed order and returns the first match. If two children share a
        // short name, the one in the earlier source wins; e.g. a name found in both
        // PduActivationRoutingGroups and Annotations resolves to the routing group.
        // ConsumedEventGroupRefs, RoutingGroupRefs and ApplicationEndpointRef are not searched.
        IAutosarReferrableObject obj = PduActivationRoutingGroups[shortName];
        if (obj != null)
        {
          return obj;
        }

        // Optional children are guarded by null checks, while the always-created collections are
        // queried directly.
        if (this.Desc != null)
        {
          obj = this.Desc[shortName];
          if(obj != null)
          {
            return obj;
          }
        }

        if (this.AdminData != null)
        {
          obj = this.AdminData[shortName];
          if(obj != null)
          {
            return obj;
          }
        }

        if (this.Introduction != null)
        {
          obj = this.Introduction[shortName];
          if(obj != null)
          {
            return obj;
          }
        }

        obj = this.Annotations[shortName];
        if(obj != null)
        {
          return obj;
        }

        obj = this.EventMulticastAddresss[shortName];
        if(obj != null)
        {
          return obj;
        }

        if (this.SdServerConfig != null)
        {
          obj = this.SdServerConfig[shortName];
          if(obj != null)
          {
            return obj;
          }
        }

        obj = this.SdServerEgTimingConfigs[shortName];
        if(obj != null)
        {
          return obj;
        }

        if (this.VariationPoint != null)
        {
          obj = this.VariationPoint[shortName];
          if(obj != null)
          {
            return obj;
          }
        }

        // Null means no searched child carries the given short name.
        return null;
      }
    }

    /// <summary>Creates an SdServerConfig object.</summary>
    /// <returns>The created object.</returns>
    public ISdServerConfig CreateSdServerConfig()
    {
      // Replaces any existing config with a fresh factory object. Assigning through the property
      // sets the parent link before the object is returned.
      this.SdServerConfig = V4xxMain.Factory.CreateSdServerConfig();
      return this.SdServerConfig;
    }

    /// <summary>Creates a VariationPoint object.</summary>
    /// <returns>The created object.</returns>
    public IVariationPoint CreateVariationPoint()
    {
      // Overwrites any current variation point. The property setter attaches the new object to
      // this handler.
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }

    #region IAutosarObjectBase Implementation

    /// <summary>
    /// Accepts the given <see cref="IVisitor"/> and performs the
    /// required actions for the given visitor.
    /// </summary>
    /// <param name="visitor">The given visitor.</param>
    /// <param name="role">The role.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted handler is skipped completely, and so are all of its children, since the walk
      // below never starts.
      if (this.IsDeleted)
      {
        return;
      }

      // The handler itself is visited before its children, so visitors see the parent first.
      visitor.Visit(this, role);
      // The depth is raised before any child is checked against MaxLevel. For example, with
      // CurrentLevel 0 and MaxLevel 0 the handler is visited, the level becomes 1, every check
      // fails, and no child is walked.
      visitor.CurrentLevel++;
      // Collections are only walked when non-empty. Single children are only walked when present.
      // Each gets its role name so the visitor can tell slots apart.
      if (visitor.CurrentLevel <= visitor.MaxLevel && 
        this.ShortNameFragments.Count > 0)
      {
        ((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(
            visitor, "ShortNameFragments");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && 
        this.LongName != null)
      {
        ((IAutosarObjectBase)this.LongName).AcceptVisitor(
            visitor, "LongName");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && 
        this.Desc != null)
      {
        ((IAutosarObjectBase)this.Desc).AcceptVisitor(
            visitor, "Desc");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && 
        this.AdminData != null)
      {
        ((IAutosarObjectBase)this.AdminData).AcceptVisitor(
            visitor, "AdminData");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && 
        this.Introduction != null)
      {
        ((IAutosarObjectBase)this.Introduction).AcceptVisitor(
            visitor, "Introduction");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && 
        this.Annotations.Count > 0)
      {
        ((IAutosarObjectBase)this.Annotations).AcceptVisitor(
            visitor, "Annotations");
      }

      // Because the getter always supplies an object, this reference is walked whenever the depth
      // allows, even if it points nowhere.
      if (visitor.CurrentLevel <= visitor.MaxLevel && 
        this.ApplicationEndpointRef != null)
      {
        ((IAutosarObjectBase)this.ApplicationEndpointRef).AcceptVisitor(
            visitor, "ApplicationEndpointRef");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && 
        this.ConsumedEventGroupRefs.Count > 0)
      {
        ((IAutosarObjectBase)this.ConsumedEventGroupRefs).AcceptVisitor(
            visitor, "ConsumedEventGroupRefs");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && 
        this.EventMulticastAddresss.Count > 0)
      {
        ((IAutosarObjectBase)this.EventMulticastAddresss).AcceptVisitor(
            visitor, "EventMulticastAddresss");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && 
        this.PduActivationRoutingGroups.Count > 0)
      {
        ((IAutosarObjectBase)this.PduActivationRoutingGroups).AcceptVisitor(
            visitor, "PduActivationRoutingGroups");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && 
        this.RoutingGroupRefs.Count > 0)
      {
        ((IAutosarObjectBase)this.RoutingGroupRefs).AcceptVisitor(
            visitor, "RoutingGroupRefs");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && 
        this.SdServerConfig != null)
      {
        ((IAutosarObjectBase)this.SdServerConfig).AcceptVisitor(
            visitor, "SdServerConfig");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && 
        this.SdServerEgTimingConfigs.Count > 0)
      {
        ((IAutosarObjectBase)this.SdServerEgTimingConfigs).AcceptVisitor(
            visitor, "SdServerEgTimingConfigs");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && 
        this.VariationPoint != null)
      {
        ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(
            visitor, "VariationPoint");
      }

      // Restores the depth raised above so sibling nodes of this handler are measured from the
      // same level.
      visitor.CurrentLevel--;
    }
    #endregion

    #region IXmlFormat Implementation

    #region ITypeDescriptorProvider Members

    /// <summary>
    /// Returns the type descriptor of the current Autosar object.
    /// </summary>
    /// <returns>The type descriptor of the current object</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      // Every instance returns the one shared static descriptor, not a per-object copy.
      return TypeDescriptor;
    }

    #endregion

    #region IPropertyValueAccess Members

    #region Static stuff

    /// <summary>
    /// Cached descriptor shared by all EventHandler instances. It is built on the first read of
    /// TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor = null;

    /// <summary>
    /// Returns the type descriptor of this type.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Filled once on first access and reused afterwards. The base descriptor link lets lookups
        // fall back to inherited descriptors from AutosarIdentifiableObject.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(EventHandler));
          _typeDescriptor.XsdName = "EVENT-HANDLER";
          _typeDescriptor.QualifiedName = "EventHandler";
          _typeDescriptor.Description = "This element represents an event group as part of the Provided Service Instance.";
          _typeDescriptor.BaseTypeDescriptor =
            AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Records every interface this type realizes, including the inherited identifiable and
          // referrable chains and the variation point holder.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(
            IEventHandlerHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(
            IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(
            IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(
            IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(
            IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(
            Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(
            IHasVariationPointHelper.TypeDescriptor);

          // Property descriptors are reused from the interface helpers, not built here. The names
          // match the strings that GetPropertyValue and SetPropertyValue compare against.
          _typeDescriptor.PropertyDescriptors.Add(
            IEventHandlerHelper.TypeDescriptor.PropertyDescriptors[
            "ApplicationEndpointRef"]);
          _typeDescriptor.PropertyDescriptors.Add(
            IEventHandlerHelper.TypeDescriptor.PropertyDescriptors[
            "ConsumedEventGroupRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(
            IEventHandlerHelper.TypeDescriptor.PropertyDescriptors[
            "EventGroupIdentifier"]);
          _typeDescriptor.PropertyDescriptors.Add(
            IEventHandlerHelper.TypeDescriptor.PropertyDescriptors[
            "EventMulticastAddresss"]);
          _typeDescriptor.PropertyDescriptors.Add(
            IEventHandlerHelper.TypeDescriptor.PropertyDescriptors[
            "MulticastThreshold"]);
          _typeDescriptor.PropertyDescriptors.Add(
            IEventHandlerHelper.TypeDescriptor.PropertyDescriptors[
            "PduActivationRoutingGroups"]);
          _typeDescriptor.PropertyDescriptors.Add(
            IEventHandlerHelper.TypeDescriptor.PropertyDescriptors[
            "RoutingGroupRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(
            IEventHandlerHelper.TypeDescriptor.PropertyDescriptors[
            "SdServerConfig"]);
          _typeDescriptor.PropertyDescriptors.Add(
            IEventHandlerHelper.TypeDescriptor.PropertyDescriptors[
            "SdServerEgTimingConfigs"]);
          // VariationPoint comes from the variation point helper, not from the EventHandler
          // helper, because it belongs to that interface.
          _typeDescriptor.PropertyDescriptors.Add(
            IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors[
            "VariationPoint"]);
        }

        return _typeDescriptor;
      }
    }

    #endregion
    /// <summary>
    /// Returns the value of the given property within the current type
    /// instance. It does not lookup the inheritance hierarchy.
    /// </summary>
    /// <param name="propertyName">The given property name to be retrieved.
    /// </param>
    /// <param name="found">True if a property with the given name is found,
    /// false otherwise.</param>
    /// <returns>The value of the given property.</returns>
    public override object GetPropertyValue(string propertyName, 
      ref bool found)
    {
      // Inherited properties are resolved first. A name the base knows never reaches the checks
      // below.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }

      // Names are compared exactly and case-sensitively. Reading a collection name returns the
      // live collection, creating it if needed, so changes to the result affect this handler.
      if (propertyName == @"ApplicationEndpointRef")
      {
        found = true;
        return this.ApplicationEndpointRef;
      }

      if (propertyName == @"ConsumedEventGroupRefs")
      {
        found = true;
        return this.ConsumedEventGroupRefs;
      }

      if (propertyName == @"EventGroupIdentifier")
      {
        found = true;
        return this.EventGroupIdentifier;
      }

      if (propertyName == @"EventMulticastAddresss")
      {
        found = true;
        return this.EventMulticastAddresss;
      }

      if (propertyName == @"MulticastThreshold")
      {
        found = true;
        return this.MulticastThreshold;
      }

      if (propertyName == @"PduActivationRoutingGroups")
      {
        found = true;
        return this.PduActivationRoutingGroups;
      }

      if (propertyName == @"RoutingGroupRefs")
      {
        found = true;
        return this.RoutingGroupRefs;
      }

      if (propertyName == @"SdServerConfig")
      {
        found = true;
        return this.SdServerConfig;
      }

      if (propertyName == @"SdServerEgTimingConfigs")
      {
        found = true;
        return this.SdServerEgTimingConfigs;
      }

      if (propertyName == @"VariationPoint")
      {
        found = true;
        return this.VariationPoint;
      }

      // An unknown name gives null with found set to false. This lets callers tell a missing
      // property apart from a property whose value is null.
      found = false;
      return null;
    }
    /// <summary>
    /// Sets the value of the given property within the current type
    /// instance to the specified value val.
    /// </summary>
    /// <param name="propertyName">The given property name to be set.</param>
    /// <param name="value">The given property value.</param>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // The base class gets the first chance. Only names it rejects are handled here.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      if (propertyName == @"ApplicationEndpointRef")
      {
        // The endpoint reference has no setter, so setting it by name fails with an exception
        // instead of returning false.
        throw new AutosarArgumentOutOfRangeException(
          "Object reference property 'EventHandler.ApplicationEndpointRef'" +
          " is readonly.");
      }

      if (propertyName == @"ConsumedEventGroupRefs")
      {
        // Collection properties are replaced, not merged. The collection is cleared first and then
        // refilled in enumeration order. The value must be an IEnumerable of the item type, or the
        // cast yields null and the enumeration call throws after the clear has already happened.
        this.ConsumedEventGroupRefs.Clear();
        IEnumerator<IConsumedEventGroupObjectRef> e2 = 
          (value as IEnumerable<IConsumedEventGroupObjectRef>).GetEnumerator();
        while (e2.MoveNext())
        {
          IConsumedEventGroupObjectRef item = e2.Current;
          this.ConsumedEventGroupRefs.Add(item);
        }
        return true;
      }

      if (propertyName == @"EventGroupIdentifier")
      {
        // The as-cast turns a non-string value into null, which is then stored. The setter still
        // runs its validation.
        this.EventGroupIdentifier = value as string;
        return true;
      }

      if (propertyName == @"EventMulticastAddresss")
      {
        // Same clear-then-refill replacement as ConsumedEventGroupRefs, with the same requirement
        // on the value's type.
        this.EventMulticastAddresss.Clear();
        IEnumerator<IApplicationEndpointRefConditional> e4 = 
          (value as IEnumerable<IApplicationEndpointRefConditional>).GetEnumerator();
        while (e4.MoveNext())
        {
          IApplicationEndpointRefConditional item = e4.Current;
          this.EventMulticastAddresss.Add(item);
        }
        return true;
      }

      if (propertyName == @"MulticastThreshold")
      {
        this.MulticastThreshold = value as string;
        return true;
      }

      if (propertyName == @"PduActivationRoutingGroups")
      {
        // Replaces the routing groups wholesale. Passing an empty enumerable leaves the collection
        // empty.
        this.PduActivationRoutingGroups.Clear();
        IEnumerator<IPduActivationRoutingGroup> e6 = 
          (value as IEnumerable<IPduActivationRoutingGroup>).GetEnumerator();
        while (e6.MoveNext())
        {
          IPduActivationRoutingGroup item = e6.Current;
          this.PduActivationRoutingGroups.Add(item);
        }
        return true;
      }

      if (propertyName == @"RoutingGroupRefs")
      {
        // Clear-then-refill, so the new contents are exactly what the enumerable yields.
        this.RoutingGroupRefs.Clear();
        IEnumerator<ISoAdRoutingGroupObjectRef> e8 = 
          (value as IEnumerable<ISoAdRoutingGroupObjectRef>).GetEnumerator();
        while (e8.MoveNext())
        {
          ISoAdRoutingGroupObjectRef item = e8.Current;
          this.RoutingGroupRefs.Add(item);
        }
        return true;
      }

      if (propertyName == @"SdServerConfig")
      {
        // A value of the wrong type becomes null through the cast and clears the slot. A matching
        // value is reparented by the setter.
        this.SdServerConfig = value as ISdServerConfig;
        return true;
      }

      if (propertyName == @"SdServerEgTimingConfigs")
      {
        // Replacement by clear-then-refill. The value must enumerate the conditional timing config
        // reference type.
        this.SdServerEgTimingConfigs.Clear();
        IEnumerator<ISomeipSdServerEventGroupTimingConfigRefConditional> e10 = 
          (value as IEnumerable<ISomeipSdServerEventGroupTimingConfigRefConditional>).GetEnumerator();
        while (e10.MoveNext())
        {
          ISomeipSdServerEventGroupTimingConfigRefConditional item = e10.Current;
          this.SdServerEgTimingConfigs.Add(item);
        }
        return true;
      }

      if (propertyName == @"VariationPoint")
      {
        // The as-cast makes a non-variation-point value clear the slot, not raise an error.
        this.VariationPoint = value as IVariationPoint;
        return true;
      }

      // False tells the caller that neither this class nor its base knows the name.
      return false;
    }
    #endregion

    #region IObject Members

    /// <summary>Deletes a given object.</summary>
    /// <param name="objectToBeDeleted">The object to be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // For a specific object, its own children are removed first through DeleteChild(null) and it
      // is flagged deleted, before this handler looks for the slot that holds it.
      if (objectToBeDeleted != null)
      {
        // Delete the given object first.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // Delete object in container/property.
      if (objectToBeDeleted == null ||
        this.ShortNameFragments.Contains(
            objectToBeDeleted as IShortNameFragment))
      {
        ((IAutosarObjectBase)
            this.ShortNameFragments).DeleteChild(
            objectToBeDeleted);
        // With a specific object, the first slot that holds it removes it and the method ends.
        // With null, every branch runs, so all children of this handler are removed in turn.
        if (objectToBeDeleted != null) return;
      }

      // Single slots are matched by reference identity. The object casts avoid any overloaded
      // equality operator.
      if (objectToBeDeleted == null ||
        (object)this.LongName == (object)objectToBeDeleted)
      {
        this.LongName = null;
        if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null ||
        (object)this.Desc == (object)objectToBeDeleted)
      {
        this.Desc = null;
        if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null ||
        (object)this.AdminData == (object)objectToBeDeleted)
      {
        this.AdminData = null;
        if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null ||
        (object)this.Introduction == (object)objectToBeDeleted)
      {
        this.Introduction = null;
        if (objectToBeDeleted != null) return;
      }

      // Collection slots are matched with Contains after a type cast, so an object of another type
      // cannot match this container.
      if (objectToBeDeleted == null ||
        this.Annotations.Contains(
            objectToBeDeleted as IAnnotation))
      {
        ((IAutosarObjectBase)
            this.Annotations).DeleteChild(
            objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null ||
        this.EventMulticastAddresss.Contains(
            objectToBeDeleted as IApplicationEndpointRefConditional))
      {
        ((IAutosarObjectBase)
            this.EventMulticastAddresss).DeleteChild(
            objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null ||
        this.PduActivationRoutingGroups.Contains(
            objectToBeDeleted as IPduActivationRoutingGroup))
      {
        ((IAutosarObjectBase)
            this.PduActivationRoutingGroups).DeleteChild(
            objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null ||
        (object)this.SdServerConfig == (object)objectToBeDeleted)
      {
        this.SdServerConfig = null;
        if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null ||
        this.SdServerEgTimingConfigs.Contains(
            objectToBeDeleted as ISomeipSdServerEventGroupTimingConfigRefConditional))
      {
        ((IAutosarObjectBase)
            this.SdServerEgTimingConfigs).DeleteChild(
            objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null ||
        this.ConsumedEventGroupRefs.Contains(
            objectToBeDeleted as IConsumedEventGroupObjectRef))
      {
        ((IAutosarObjectBase)
            this.ConsumedEventGroupRefs).DeleteChild(
            objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null ||
        this.RoutingGroupRefs.Contains(
            objectToBeDeleted as ISoAdRoutingGroupObjectRef))
      {
        ((IAutosarObjectBase)
            this.RoutingGroupRefs).DeleteChild(
            objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // This is the last slot. A null argument ends here after all slots were cleared, so null
      // never reaches the exception below.
      if (objectToBeDeleted == null ||
        (object)this.VariationPoint == (object)objectToBeDeleted)
      {
        this.VariationPoint = null;
        return;
      }

      // An object that is no longer found in any container or slot, including an
      // ApplicationEndpointRef, ends here. By this point it has already been marked deleted.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    #endregion

    #region IXmlFormat Members

    /// <summary>Writes the elements to the given xml writer.</summary>
    /// <param name="xmlWriter">The xml writer.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Inherited elements are written first, then this type's elements in the same order
      // ReadElementsFromXml expects them.
      base.WriteElementsAsXml(xmlWriter);
      // The getter never yields null, so an empty TargetPath is what marks an unset reference and
      // keeps the element out of the output.
      if (this.ApplicationEndpointRef != null &&
        !string.IsNullOrEmpty(this.ApplicationEndpointRef.TargetPath))
      {
        xmlWriter.WriteStartElement(
            "APPLICATION-ENDPOINT-REF", XmlFormatHelpers.ArNamespaceUrl);
        this.ApplicationEndpointRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // Empty collections write nothing, not an empty wrapper element.
      if (this.ConsumedEventGroupRefs.Count > 0)
      {
        xmlWriter.WriteStartElement(
            "CONSUMED-EVENT-GROUP-REFS", XmlFormatHelpers.ArNamespaceUrl);
        IEnumerator<IConsumedEventGroupObjectRef> e2 =
          this.ConsumedEventGroupRefs.GetEnumerator();
        while (e2.MoveNext())
        {
          IConsumedEventGroupObjectRef item = e2.Current;
          xmlWriter.WriteStartElement(
              "CONSUMED-EVENT-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }

        xmlWriter.WriteEndElement();
      }

      // Checks the backing field. Null omits the element, while an empty string still writes an
      // empty element.
      if (this._eventGroupIdentifier != null)
      {
        xmlWriter.WriteStartElement(
            "EVENT-GROUP-IDENTIFIER",
            XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.EventGroupIdentifier);
        xmlWriter.WriteEndElement();
      }

      if (this.EventMulticastAddresss.Count > 0)
      {
        xmlWriter.WriteStartElement(
            "EVENT-MULTICAST-ADDRESSS", XmlFormatHelpers.ArNamespaceUrl);
        IEnumerator<IApplicationEndpointRefConditional> e4 =
          this.EventMulticastAddresss.GetEnumerator();
        while (e4.MoveNext())
        {
          // The cast to the concrete class means every item in this collection must be an
          // ApplicationEndpointRefConditional instance, or the write throws an invalid cast
          // exception.
          ApplicationEndpointRefConditional item = 
            (ApplicationEndpointRefConditional)e4.Current;
          xmlWriter.WriteStartElement(
              "APPLICATION-ENDPOINT-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }

        xmlWriter.WriteEndElement();
      }

      // Written only when a value was set, as with the identifier above.
      if (this._multicastThreshold != null)
      {
        xmlWriter.WriteStartElement(
            "MULTICAST-THRESHOLD",
            XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.MulticastThreshold);
        xmlWriter.WriteEndElement();
      }

      if (this.PduActivationRoutingGroups.Count > 0)
      {
        xmlWriter.WriteStartElement(
            "PDU-ACTIVATION-ROUTING-GROUPS", XmlFormatHelpers.ArNamespaceUrl);
        IEnumerator<IPduActivationRoutingGroup> e6 =
          this.PduActivationRoutingGroups.GetEnumerator();
        while (e6.MoveNext())
        {
          // Items must be the concrete PduActivationRoutingGroup class for this cast to succeed.
          PduActivationRoutingGroup item = 
            (PduActivationRoutingGroup)e6.Current;
          xmlWriter.WriteStartElement(
              "PDU-ACTIVATION-ROUTING-GROUP", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }

        xmlWriter.WriteEndElement();
      }

      if (this.RoutingGroupRefs.Count > 0)
      {
        xmlWriter.WriteStartElement(
            "ROUTING-GROUP-REFS", XmlFormatHelpers.ArNamespaceUrl);
        IEnumerator<ISoAdRoutingGroupObjectRef> e8 =
          this.RoutingGroupRefs.GetEnumerator();
        while (e8.MoveNext())
        {
          ISoAdRoutingGroupObjectRef item = e8.Current;
          xmlWriter.WriteStartElement(
              "ROUTING-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }

        xmlWriter.WriteEndElement();
      }

      // The optional config is written only when present, wrapped in its own element.
      if (this.SdServerConfig != null)
      {
        xmlWriter.WriteStartElement(
            "SD-SERVER-CONFIG", XmlFormatHelpers.ArNamespaceUrl);
        this.SdServerConfig.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (this.SdServerEgTimingConfigs.Count > 0)
      {
        xmlWriter.WriteStartElement(
            "SD-SERVER-EG-TIMING-CONFIGS", XmlFormatHelpers.ArNamespaceUrl);
        IEnumerator<ISomeipSdServerEventGroupTimingConfigRefConditional> e10 =
          this.SdServerEgTimingConfigs.GetEnumerator();
        while (e10.MoveNext())
        {
          // As in the other loops, the concrete-class cast requires every item to be the matching
          // implementation type.
          SomeipSdServerEventGroupTimingConfigRefConditional item = 
            (SomeipSdServerEventGroupTimingConfigRefConditional)e10.Current;
          xmlWriter.WriteStartElement(
              "SOMEIP-SD-SERVER-EVENT-GROUP-TIMING-CONFIG-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }

        xmlWriter.WriteEndElement();
      }

      // The variation point is written last, which matches where the reader looks for it.
      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement(
            "VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }
    /// <summary>Reads the elements from the given xml reader.</summary>
    /// <param name="xmlReader">The xml reader.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // The base consumes the inherited elements and leaves the reader on the first node after
      // them. Each block below then checks the current node once, in schema order. An absent
      // element is skipped; an element out of order is not consumed by this method.
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element &&
        xmlReader.LocalName == "APPLICATION-ENDPOINT-REF")
      {
        ((IXmlFormat)this.ApplicationEndpointRef).ReadFromXml(xmlReader);
        // This Read moves on from where ReadFromXml stops, so the next check sees the following
        // sibling.
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element &&
        xmlReader.LocalName == "CONSUMED-EVENT-GROUP-REFS")
      {
        // A self-closing wrapper has no separate end node. The inner loop is skipped and the
        // single Read below moves past it.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            // Each matching child adds a new item and fills it from XML. The loop only ends on
            // this wrapper's end node.
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "CONSUMED-EVENT-GROUP-REF")
            {
              ((IXmlFormat)this.ConsumedEventGroupRefs.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.EndElement) &&
              (xmlReader.LocalName == "CONSUMED-EVENT-GROUP-REFS"))
            {
              break;
            }
            else
            {
              // Any other node goes to the shared handler. The loop depends on that handler moving
              // the reader forward.
              XmlFormatUtilities.HandleUnexpectedXmlNode(
                  xmlReader, this, "CONSUMED-EVENT-GROUP-REFS");
            }
          }
        }

        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element &&
        xmlReader.LocalName == "EVENT-GROUP-IDENTIFIER")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Checks that the content is a text node before reading it. The value then goes through
          // the property setter, so loaded text is validated just like assigned text.
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "EVENT-GROUP-IDENTIFIER");
          this.EventGroupIdentifier = xmlReader.ReadContentAsString();
        }

        // An empty element leaves the identifier unchanged and only moves the reader on.
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element &&
        xmlReader.LocalName == "EVENT-MULTICAST-ADDRESSS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          // Same wrapper pattern as CONSUMED-EVENT-GROUP-REFS. The items here use the
          // APPLICATION-ENDPOINT-REF-CONDITIONAL tag.
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "APPLICATION-ENDPOINT-REF-CONDITIONAL")
            {
              ((IXmlFormat)this.EventMulticastAddresss.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.EndElement) &&
              (xmlReader.LocalName == "EVENT-MULTICAST-ADDRESSS"))
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(
                  xmlReader, this, "EVENT-MULTICAST-ADDRESSS");
            }
          }
        }

        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element &&
        xmlReader.LocalName == "MULTICAST-THRESHOLD")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "MULTICAST-THRESHOLD");
          // The threshold is stored through the setter, so a loaded value that fails the check is
          // reported and still kept.
          this.MulticastThreshold = xmlReader.ReadContentAsString();
        }

        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element &&
        xmlReader.LocalName == "PDU-ACTIVATION-ROUTING-GROUPS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "PDU-ACTIVATION-ROUTING-GROUP")
            {
              ((IXmlFormat)this.PduActivationRoutingGroups.AddNew(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.EndElement) &&
              (xmlReader.LocalName == "PDU-ACTIVATION-ROUTING-GROUPS"))
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(
                  xmlReader, this, "PDU-ACTIVATION-ROUTING-GROUPS");
            }
          }
        }

        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element &&
        xmlReader.LocalName == "ROUTING-GROUP-REFS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            // Each ROUTING-GROUP-REF becomes a new reference item, read in document order.
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "ROUTING-GROUP-REF")
            {
              ((IXmlFormat)this.RoutingGroupRefs.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.EndElement) &&
              (xmlReader.LocalName == "ROUTING-GROUP-REFS"))
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(
                  xmlReader, this, "ROUTING-GROUP-REFS");
            }
          }
        }

        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element &&
        xmlReader.LocalName == "SD-SERVER-CONFIG")
      {
        // A fresh config replaces any existing one before it is filled from the XML. The property
        // assignment keeps this handler as its parent.
        this.SdServerConfig = this.CreateSdServerConfig();
        ((IXmlFormat)this.SdServerConfig).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element &&
        xmlReader.LocalName == "SD-SERVER-EG-TIMING-CONFIGS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            // The item tag differs from the wrapper name. Only
            // SOMEIP-SD-SERVER-EVENT-GROUP-TIMING-CONFIG-REF-CONDITIONAL children are added.
            if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "SOMEIP-SD-SERVER-EVENT-GROUP-TIMING-CONFIG-REF-CONDITIONAL")
            {
              ((IXmlFormat)this.SdServerEgTimingConfigs.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.EndElement) &&
              (xmlReader.LocalName == "SD-SERVER-EG-TIMING-CONFIGS"))
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(
                  xmlReader, this, "SD-SERVER-EG-TIMING-CONFIGS");
            }
          }
        }

        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element &&
        xmlReader.LocalName == "VARIATION-POINT")
      {
        // As with SD-SERVER-CONFIG, a new variation point is created and attached before it reads
        // its own content.
        this.VariationPoint = this.CreateVariationPoint();
        ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
    #endregion
    #endregion
  }
}
