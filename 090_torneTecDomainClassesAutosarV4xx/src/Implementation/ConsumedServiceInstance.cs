/*
 * Models one consumed service instance and moves its data between the object model, a name-based
 * property interface, a visitor and AUTOSAR XML. Child collections and the provided-instance
 * reference are created on first read, with this object as owner. The variation point and SD
 * client config are optional children that take this object as parent when assigned. String
 * setters report failed facet checks to the validator but keep the value, and the enum has a
 * separate has-value flag. Writing and reading walk the same fixed element order after the base
 * class handles its own elements, so both must change together.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Service instances that are consumed by the ECU that is connected via the ApplicationEndpoint to a CommunicationConnector.<br/>
  /// Defined in V4xx.
  /// </summary>
  public class ConsumedServiceInstance : AutosarIdentifiableObject, IConsumedServiceInstance
  {
    #region Member Variables

		/// <summary>
		/// Stays null until CapabilityRecords is first read; the getter then creates the collection
		/// with this object as owner. The other collection fields and _providedServiceInstanceRef
		/// follow the same pattern.
		/// </summary>
		private ITagWithOptionalValueCollection _capabilityRecords;

		/// <summary>
		/// Raw text as assigned or read from XML. A value that fails the positive-integer facet
		/// check is still kept here, after the validator has been told.
		/// </summary>
		private string _majorVersion;

		private IPduActivationRoutingGroupCollection _methodActivationRoutingGroups;

		private ISoAdRoutingGroupObjectRefCollection _routingGroupRefs;

		/// <summary>
		/// Optional child, where null means absent. The property setter makes this object its
		/// parent element.
		/// </summary>
		private IVariationPoint _variationPoint;

		private INetworkEndpointRefConditionalCollection _allowedServiceProviders;

		/// <summary>
		/// Kept as text rather than bool, so whatever string passed through the setter, valid or
		/// not, is written back to XML unchanged.
		/// </summary>
		private string _autoRequire;

		private ISomeipServiceVersionCollection _blacklistedVersions;

		private ISomeipServiceVersionCollection _blocklistedVersions;

		private IConsumedEventGroupCollection _consumedEventGroups;

		private IApplicationEndpointRefConditionalCollection _eventMulticastSubscriptionAddresss;

		private string _instanceIdentifier;

		private IApplicationEndpointRefConditionalCollection _localUnicastAddresss;

		private string _minorVersion;

		/// <summary>
		/// Unlike the other single children, this reference is created lazily by its getter, so
		/// once read it is never null again.
		/// </summary>
		private IProvidedServiceInstanceObjectRef _providedServiceInstanceRef;

		private IApplicationEndpointRefConditionalCollection _remoteUnicastAddresss;

		private ISdClientConfig _sdClientConfig;

		private ISomeipSdClientServiceInstanceConfigRefConditionalCollection _sdClientTimerConfigs;

		private string _serviceIdentifier;

		/// <summary>
		/// Meaningful only while _hasVersionDrivenFindBehavior is true. After the flag is cleared
		/// the old value stays here, but the getter refuses to return it.
		/// </summary>
		private ServiceVersionAcceptanceKindEnum _versionDrivenFindBehavior;

		/// <summary>
		/// Has-value flag for the enum, since an enum field cannot be null. The
		/// VersionDrivenFindBehavior setter sets it, and SetPropertyValue with a null value clears
		/// it.
		/// </summary>
		private bool _hasVersionDrivenFindBehavior;

    #endregion Member Variables

    #region Constructors

    /// <summary>
    /// Initializes a new instance of ConsumedServiceInstance.
    /// </summary>
    public ConsumedServiceInstance()
    { }

    /// <summary>
    /// Initializes a new instance of ConsumedServiceInstance. The specified AUTOSAR parent element will incompletely initialize the new object, i.e. it won't be its parent element.
    /// You have to afterwards manually set the parent element or add this object where it belongs to. Failure to do so may process and memory exception. 
    /// Only really useful to implement IAutosarModelVersionConverter implementations.
    /// </summary>
    /// <param name="parent">Specifies the AUTOSAR parent element for the new object.</param>
    /// <remarks>In all other cases not using this constructor is recommended, as here the parent element cannot be set externally and therefore is guaranteed to be always != null.</remarks>
    public ConsumedServiceInstance(IAutosarObjectBase parent) : base(parent)
    { }

    /// <summary>
    /// Initializes a new instance of ConsumedServiceInstance. Use this constructor when using a factory not coming from torneTec.DomainClasses.Autosar.V4xx.V4xxMain as the 
    /// XPathAlike functionality can't locate the root model this way.
		/// </summary>
		/// <param name="shortName">Sets the ShortName</param>
		public ConsumedServiceInstance(string shortName) : base(shortName)
		{ }

    #endregion Constructors


    #region Implementation of IConsumedServiceInstance

		/// <inheritdoc/>
		public ITagWithOptionalValueCollection CapabilityRecords
		{
			get
			{
				// The first read allocates the collection and passes this object as owner, and
				// every later read returns that same instance. Even a read that only counts items
				// leaves an empty collection behind.
				if (_capabilityRecords == null) _capabilityRecords = new TagWithOptionalValueCollection(this);
				return _capabilityRecords;
			}
		}

		/// <inheritdoc/>
		public string MajorVersion
		{
			get { return _majorVersion; }
			// The facet check only reports: the validator receives a pattern-constraint message
			// naming ElementPath and the property, yet the value is stored anyway. A null value is
			// also passed to the check.
			set { if (!DomainClassHelpers.CheckPositiveIntegerFacets(value)) FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "MajorVersion", value)); _majorVersion = value; }
		}

		/// <inheritdoc/>
		public IPduActivationRoutingGroupCollection MethodActivationRoutingGroups
		{
			get
			{
				// Same lazy pattern: created once, owned by this object, then reused.
				if (_methodActivationRoutingGroups == null) _methodActivationRoutingGroups = new PduActivationRoutingGroupCollection(this);
				return _methodActivationRoutingGroups;
			}
		}

		/// <inheritdoc/>
		public ISoAdRoutingGroupObjectRefCollection RoutingGroupRefs
		{
			get
			{
				if (_routingGroupRefs == null) _routingGroupRefs = new SoAdRoutingGroupObjectRefCollection(this);
				return _routingGroupRefs;
			}
		}

		/// <inheritdoc/>
		public IVariationPoint VariationPoint
		{
			get { return _variationPoint; }
			// Assigns first, then re-parents a non-null child to this object. Assigning null only
			// drops the reference and does not touch the previous child.
			set { _variationPoint = value; if (value != null) ((IAutosarObjectBase)value).ParentElement = (IAutosarObjectBase)this; }
		}

		/// <inheritdoc/>
		public INetworkEndpointRefConditionalCollection AllowedServiceProviders
		{
			get
			{
				if (_allowedServiceProviders == null) _allowedServiceProviders = new NetworkEndpointRefConditionalCollection(this);
				return _allowedServiceProviders;
			}
		}

		/// <inheritdoc/>
		public string AutoRequire
		{
			get { return _autoRequire; }
			// Checked against boolean facets for reporting only; the text is kept whatever the
			// result.
			set { if (!DomainClassHelpers.CheckBooleanFacets(value)) FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "AutoRequire", value)); _autoRequire = value; }
		}

		/// <inheritdoc/>
		public ISomeipServiceVersionCollection BlacklistedVersions
		{
			get
			{
				// Has its own field and collection, separate from BlocklistedVersions. XML, lookup
				// by property name and deletion all treat the two as different children.
				if (_blacklistedVersions == null) _blacklistedVersions = new SomeipServiceVersionCollection(this);
				return _blacklistedVersions;
			}
		}

		/// <inheritdoc/>
		public ISomeipServiceVersionCollection BlocklistedVersions
		{
			get
			{
				if (_blocklistedVersions == null) _blocklistedVersions = new SomeipServiceVersionCollection(this);
				return _blocklistedVersions;
			}
		}

		/// <inheritdoc/>
		public IConsumedEventGroupCollection ConsumedEventGroups
		{
			get
			{
				if (_consumedEventGroups == null) _consumedEventGroups = new ConsumedEventGroupCollection(this);
				return _consumedEventGroups;
			}
		}

		/// <inheritdoc/>
		public IApplicationEndpointRefConditionalCollection EventMulticastSubscriptionAddresss
		{
			get
			{
				if (_eventMulticastSubscriptionAddresss == null) _eventMulticastSubscriptionAddresss = new ApplicationEndpointRefConditionalCollection(this);
				return _eventMulticastSubscriptionAddresss;
			}
		}

		/// <inheritdoc/>
		public string InstanceIdentifier
		{
			get { return _instanceIdentifier; }
			// Uses the service-instance-id facet check. As with the other strings, failure is
			// reported but the value is stored.
			set { if (!DomainClassHelpers.CheckAnyServiceInstanceIdFacets(value)) FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "InstanceIdentifier", value)); _instanceIdentifier = value; }
		}

		/// <inheritdoc/>
		public IApplicationEndpointRefConditionalCollection LocalUnicastAddresss
		{
			get
			{
				if (_localUnicastAddresss == null) _localUnicastAddresss = new ApplicationEndpointRefConditionalCollection(this);
				return _localUnicastAddresss;
			}
		}

		/// <inheritdoc/>
		public string MinorVersion
		{
			get { return _minorVersion; }
			// MinorVersion is checked with the version-string facets, not the positive-integer
			// check used for MajorVersion and ServiceIdentifier.
			set { if (!DomainClassHelpers.CheckAnyVersionStringFacets(value)) FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "MinorVersion", value)); _minorVersion = value; }
		}

		/// <inheritdoc/>
		public IProvidedServiceInstanceObjectRef ProvidedServiceInstanceRef
		{
			get
			{
				// Created on first read, so the getter never returns null. Every null test on
				// ProvidedServiceInstanceRef elsewhere in this class therefore passes. The object
				// cannot be replaced, only filled in, because there is no setter.
				if (_providedServiceInstanceRef == null) _providedServiceInstanceRef = new ProvidedServiceInstanceObjectRef(this);
				return _providedServiceInstanceRef;
			}
		}

		/// <inheritdoc/>
		public IApplicationEndpointRefConditionalCollection RemoteUnicastAddresss
		{
			get
			{
				if (_remoteUnicastAddresss == null) _remoteUnicastAddresss = new ApplicationEndpointRefConditionalCollection(this);
				return _remoteUnicastAddresss;
			}
		}

		/// <inheritdoc/>
		public ISdClientConfig SdClientConfig
		{
			get { return _sdClientConfig; }
			// Same parenting rule as VariationPoint: a non-null config gets this object as
			// ParentElement, and null just removes it.
			set { _sdClientConfig = value; if (value != null) ((IAutosarObjectBase)value).ParentElement = (IAutosarObjectBase)this; }
		}

		/// <inheritdoc/>
		public ISomeipSdClientServiceInstanceConfigRefConditionalCollection SdClientTimerConfigs
		{
			get
			{
				if (_sdClientTimerConfigs == null) _sdClientTimerConfigs = new SomeipSdClientServiceInstanceConfigRefConditionalCollection(this);
				return _sdClientTimerConfigs;
			}
		}

		/// <inheritdoc/>
		public string ServiceIdentifier
		{
			get { return _serviceIdentifier; }
			set { if (!DomainClassHelpers.CheckPositiveIntegerFacets(value)) FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "ServiceIdentifier", value)); _serviceIdentifier = value; }
		}

		/// <inheritdoc/>
		public ServiceVersionAcceptanceKindEnum VersionDrivenFindBehavior
		{
			// Reading before any assignment, or after the flag is cleared, throws
			// AutosarPropertyValueNotSetException rather than returning the enum default.
			// GetPropertyValue and WriteElementsAsXml test HasVersionDrivenFindBehavior first for
			// this reason.
			get { if (!HasVersionDrivenFindBehavior) throw new AutosarPropertyValueNotSetException("Getter for optional property 'ConsumedServiceInstance.VersionDrivenFindBehavior' failed. A value must be assigned first."); return _versionDrivenFindBehavior; }
			// Every assignment marks the property as set, including assigning the enum's default
			// value.
			set { _versionDrivenFindBehavior = value; HasVersionDrivenFindBehavior = true; }
		}

		/// <inheritdoc/>
		public bool HasVersionDrivenFindBehavior
		{
			get { return _hasVersionDrivenFindBehavior; }
			// Setting true without assigning a value lets the getter return whatever the field
			// holds, which is the enum default until something is assigned.
			set { _hasVersionDrivenFindBehavior = value; }
		}

		/// <inheritdoc/>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Searches children by short name and returns the first non-null hit. When two
				// children share a name, the one asked earlier in this sequence wins. Collections
				// are asked through their getters, which creates any that do not exist yet.
				IAutosarReferrableObject ret;
				
				ret = MethodActivationRoutingGroups[shortName];
				if (ret != null) return ret;
			
				ret = ConsumedEventGroups[shortName];
				if (ret != null) return ret;
			
				// Desc, AdminData and Introduction come from the base class and may be null, so
				// they are asked only when set.
				if (this.Desc != null)
				{
					ret = this.Desc[shortName];
					if (ret != null) return ret;
				}
			
				if (this.AdminData != null)
				{
					ret = this.AdminData[shortName];
					if (ret != null) return ret;
				}
			
				if (this.Introduction != null)
				{
					ret = this.Introduction[shortName];
					if (ret != null) return ret;
				}
			
				ret = this.Annotations[shortName];
				if (ret != null) return ret;

				ret = CapabilityRecords[shortName];
				if (ret != null) return ret;

				// The optional single children of this class are asked only when present.
				if (this.VariationPoint != null)
				{
					ret = this.VariationPoint[shortName];
					if (ret != null) return ret;
				}

				ret = AllowedServiceProviders[shortName];
				if (ret != null) return ret;

				ret = EventMulticastSubscriptionAddresss[shortName];
				if (ret != null) return ret;

				ret = LocalUnicastAddresss[shortName];
				if (ret != null) return ret;

				ret = RemoteUnicastAddresss[shortName];
				if (ret != null) return ret;

				if (this.SdClientConfig != null)
				{
					ret = this.SdClientConfig[shortName];
					if (ret != null) return ret;
				}

				ret = SdClientTimerConfigs[shortName];
				if (ret != null) return ret;

				// Null tells the caller that no searched child of this instance carries the name.
				return null;
			}
		}

		/// <inheritdoc/>
		public IVariationPoint CreateVariationPoint()
		{
			// Creates the child through the V4xx factory and assigns it through the setter, which
			// makes this object its parent. Any earlier VariationPoint is simply replaced.
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}

		/// <inheritdoc/>
		public ISdClientConfig CreateSdClientConfig()
		{
			// Same pattern as CreateVariationPoint: factory creation, then assignment through the
			// parenting setter, replacing any existing config.
			this.SdClientConfig = V4xxMain.Factory.CreateSdClientConfig();
			return this.SdClientConfig;
		}

  #endregion


		#region Implementation of IVisitable
      /// <summary>
      /// Accept an IVisitor
      /// </summary>
      /// <remarks>Auto-generated method.</remarks>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
  	    // A deleted object is skipped entirely, so neither it nor any of its children reach the
  	    // visitor.
  	    if (IsDeleted)
  	      return;
  
          // The object itself is visited at the caller's level, and the level is then raised so
          // children are checked against MaxLevel one step deeper. Example: with CurrentLevel 0
          // and MaxLevel 0, this object is visited, the level becomes 1, and 1 <= 0 fails for
          // every child, so none is visited.
          visitor.Visit(this, role);
          visitor.CurrentLevel++;
  		
           // Visiting child elements.
          if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
          // Single children are visited only when set, and collections only when non-empty, each
          // with its property name as the role string.
          if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
          if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
          if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
            ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
          if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
          if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
	
          // Reading Count goes through the lazy getter, so after a visit every collection of this
          // object exists, even if empty.
          if (visitor.CurrentLevel <= visitor.MaxLevel && CapabilityRecords.Count > 0)
            ((IAutosarObjectBase)CapabilityRecords).AcceptVisitor(visitor, "CapabilityRecords");
          if (visitor.CurrentLevel <= visitor.MaxLevel && MethodActivationRoutingGroups.Count > 0)
            ((IAutosarObjectBase)MethodActivationRoutingGroups).AcceptVisitor(visitor, "MethodActivationRoutingGroups");
          if (visitor.CurrentLevel <= visitor.MaxLevel && RoutingGroupRefs.Count > 0)
            ((IAutosarObjectBase)RoutingGroupRefs).AcceptVisitor(visitor, "RoutingGroupRefs");
          if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
            ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
          if (visitor.CurrentLevel <= visitor.MaxLevel && AllowedServiceProviders.Count > 0)
            ((IAutosarObjectBase)AllowedServiceProviders).AcceptVisitor(visitor, "AllowedServiceProviders");
          if (visitor.CurrentLevel <= visitor.MaxLevel && BlacklistedVersions.Count > 0)
            ((IAutosarObjectBase)BlacklistedVersions).AcceptVisitor(visitor, "BlacklistedVersions");
          if (visitor.CurrentLevel <= visitor.MaxLevel && BlocklistedVersions.Count > 0)
            ((IAutosarObjectBase)BlocklistedVersions).AcceptVisitor(visitor, "BlocklistedVersions");
          if (visitor.CurrentLevel <= visitor.MaxLevel && ConsumedEventGroups.Count > 0)
            ((IAutosarObjectBase)ConsumedEventGroups).AcceptVisitor(visitor, "ConsumedEventGroups");
          if (visitor.CurrentLevel <= visitor.MaxLevel && EventMulticastSubscriptionAddresss.Count > 0)
            ((IAutosarObjectBase)EventMulticastSubscriptionAddresss).AcceptVisitor(visitor, "EventMulticastSubscriptionAddresss");
          if (visitor.CurrentLevel <= visitor.MaxLevel && LocalUnicastAddresss.Count > 0)
            ((IAutosarObjectBase)LocalUnicastAddresss).AcceptVisitor(visitor, "LocalUnicastAddresss");
          // ProvidedServiceInstanceRef is never null here because its getter creates it. This
          // child is therefore visited whenever the depth allows, even when it has no target.
          if (visitor.CurrentLevel <= visitor.MaxLevel && ProvidedServiceInstanceRef != null)
            ((IAutosarObjectBase)ProvidedServiceInstanceRef).AcceptVisitor(visitor, "ProvidedServiceInstanceRef");
          if (visitor.CurrentLevel <= visitor.MaxLevel && RemoteUnicastAddresss.Count > 0)
            ((IAutosarObjectBase)RemoteUnicastAddresss).AcceptVisitor(visitor, "RemoteUnicastAddresss");
          if (visitor.CurrentLevel <= visitor.MaxLevel && this.SdClientConfig != null)
            ((IAutosarObjectBase)this.SdClientConfig).AcceptVisitor(visitor, "SdClientConfig");
          if (visitor.CurrentLevel <= visitor.MaxLevel && SdClientTimerConfigs.Count > 0)
            ((IAutosarObjectBase)SdClientTimerConfigs).AcceptVisitor(visitor, "SdClientTimerConfigs");
	
          // Restores the level so the caller's next sibling is compared at the same depth as this
          // object.
          visitor.CurrentLevel--;
      }
  #endregion

	  #region Implementation of IHasTypeDescriptor

		/// <summary>
		/// Static, so one descriptor is shared by all instances; it is built once by the
		/// TypeDescriptor getter.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <inheritdoc/>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built on first use and then reused. The base descriptor links to
				// AutosarIdentifiableObject, which describes the inherited properties. The
				// property descriptors added below are this class's own, in the same order in
				// which WriteElementsAsXml writes the elements.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ConsumedServiceInstance));
					// XML element name for this type, as used in AUTOSAR files.
					_typeDescriptor.XsdName = "CONSUMED-SERVICE-INSTANCE";
					_typeDescriptor.QualifiedName = "ConsumedServiceInstance";
					_typeDescriptor.Description = "Service instances that are consumed by the ECU that is connected via the ApplicationEndpoint to a CommunicationConnector.";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IConsumedServiceInstanceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractServiceInstanceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// Each property descriptor is taken from the descriptor of the interface that
					// declares the property, looked up by property name, rather than being built
					// here.
					_typeDescriptor.PropertyDescriptors.Add(IAbstractServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["CapabilityRecords"]);
					_typeDescriptor.PropertyDescriptors.Add(IAbstractServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["MajorVersion"]);
					_typeDescriptor.PropertyDescriptors.Add(IAbstractServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["MethodActivationRoutingGroups"]);
					_typeDescriptor.PropertyDescriptors.Add(IAbstractServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["RoutingGroupRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IConsumedServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["AllowedServiceProviders"]);
					_typeDescriptor.PropertyDescriptors.Add(IConsumedServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["AutoRequire"]);
					_typeDescriptor.PropertyDescriptors.Add(IConsumedServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["BlacklistedVersions"]);
					_typeDescriptor.PropertyDescriptors.Add(IConsumedServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["BlocklistedVersions"]);
					_typeDescriptor.PropertyDescriptors.Add(IConsumedServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["ConsumedEventGroups"]);
					_typeDescriptor.PropertyDescriptors.Add(IConsumedServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["EventMulticastSubscriptionAddresss"]);
					_typeDescriptor.PropertyDescriptors.Add(IConsumedServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["InstanceIdentifier"]);
					_typeDescriptor.PropertyDescriptors.Add(IConsumedServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["LocalUnicastAddresss"]);
					_typeDescriptor.PropertyDescriptors.Add(IConsumedServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["MinorVersion"]);
					_typeDescriptor.PropertyDescriptors.Add(IConsumedServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["ProvidedServiceInstanceRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IConsumedServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["RemoteUnicastAddresss"]);
					_typeDescriptor.PropertyDescriptors.Add(IConsumedServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["SdClientConfig"]);
					_typeDescriptor.PropertyDescriptors.Add(IConsumedServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["SdClientTimerConfigs"]);
					_typeDescriptor.PropertyDescriptors.Add(IConsumedServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["ServiceIdentifier"]);
					_typeDescriptor.PropertyDescriptors.Add(IConsumedServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["VersionDrivenFindBehavior"]);
				}
				return _typeDescriptor;
			}
		}

		/// <inheritdoc/>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			// Returns the shared static descriptor, so every instance reports the same object.
			return TypeDescriptor;
		}
	  #endregion


    #region Implementation of IPropertyContainer

		/// <inheritdoc/>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class is asked first. Only when it reports found false are this class's
			// names compared, with exact, case-sensitive matches.
			object ret = base.GetPropertyValue(propertyName, ref found);
			if (found == true) return ret;

			// Collection and reference properties return the live, lazily created objects, so
			// callers can change them in place.
			if (propertyName == "CapabilityRecords") { found = true; return CapabilityRecords; }
			if (propertyName == "MajorVersion") {found = true; return MajorVersion; }
			if (propertyName == "MethodActivationRoutingGroups") { found = true; return MethodActivationRoutingGroups; }
			if (propertyName == "RoutingGroupRefs") { found = true; return RoutingGroupRefs; }
			if (propertyName == "VariationPoint") { found = true; return this.VariationPoint; }
			if (propertyName == "AllowedServiceProviders") { found = true; return AllowedServiceProviders; }
			if (propertyName == "AutoRequire") {found = true; return AutoRequire; }
			if (propertyName == "BlacklistedVersions") { found = true; return BlacklistedVersions; }
			if (propertyName == "BlocklistedVersions") { found = true; return BlocklistedVersions; }
			if (propertyName == "ConsumedEventGroups") { found = true; return ConsumedEventGroups; }
			if (propertyName == "EventMulticastSubscriptionAddresss") { found = true; return EventMulticastSubscriptionAddresss; }
			if (propertyName == "InstanceIdentifier") {found = true; return InstanceIdentifier; }
			if (propertyName == "LocalUnicastAddresss") { found = true; return LocalUnicastAddresss; }
			if (propertyName == "MinorVersion") {found = true; return MinorVersion; }
			if (propertyName == "ProvidedServiceInstanceRef") { found = true; return ProvidedServiceInstanceRef; }
			if (propertyName == "RemoteUnicastAddresss") { found = true; return RemoteUnicastAddresss; }
			if (propertyName == "SdClientConfig") { found = true; return this.SdClientConfig; }
			if (propertyName == "SdClientTimerConfigs") { found = true; return SdClientTimerConfigs; }
			if (propertyName == "ServiceIdentifier") {found = true; return ServiceIdentifier; }
			// An unset enum comes back as null instead of through the throwing getter, so generic
			// readers need not check HasVersionDrivenFindBehavior first.
			if (propertyName == "VersionDrivenFindBehavior") { found = true; return HasVersionDrivenFindBehavior ? (object)VersionDrivenFindBehavior : null; }

			// Found false with a null result means the name belongs to neither this class nor its
			// base.
			found = false;
			return null;
		}

		/// <inheritdoc/>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// The base class gets the first chance. A true result from it means the name was
			// handled there, and nothing below runs.
			if (base.SetPropertyValue(propertyName, value) == true) return true;

			// Collection properties are replaced wholesale: the collection is cleared, then every
			// item of the given sequence is added. A null value just empties it. Any other value
			// must be a sequence of the collection's element type for the as-cast to yield
			// something to enumerate.
			if (propertyName == "CapabilityRecords") { CapabilityRecords.Clear(); if (value != null) foreach (ITagWithOptionalValue val in (value as IEnumerable<ITagWithOptionalValue>)) CapabilityRecords.Add(val); return true; }
			// String properties go through their setters, so the facet checks and validator
			// messages still apply. A value that is not a string arrives as null.
			if (propertyName == "MajorVersion") { MajorVersion = value as string; return true; }
			if (propertyName == "MethodActivationRoutingGroups") { MethodActivationRoutingGroups.Clear(); if (value != null) foreach (IPduActivationRoutingGroup val in (value as IEnumerable<IPduActivationRoutingGroup>)) MethodActivationRoutingGroups.Add(val); return true; }
			if (propertyName == "RoutingGroupRefs") { RoutingGroupRefs.Clear(); if (value != null) foreach (ISoAdRoutingGroupObjectRef val in (value as IEnumerable<ISoAdRoutingGroupObjectRef>)) RoutingGroupRefs.Add(val); return true; }
			// Assigning through the property re-parents a new child, and null removes the current
			// one.
			if (propertyName == "VariationPoint") { this.VariationPoint = value as IVariationPoint; return true; }
			if (propertyName == "AllowedServiceProviders") { AllowedServiceProviders.Clear(); if (value != null) foreach (INetworkEndpointRefConditional val in (value as IEnumerable<INetworkEndpointRefConditional>)) AllowedServiceProviders.Add(val); return true; }
			if (propertyName == "AutoRequire") { AutoRequire = value as string; return true; }
			if (propertyName == "BlacklistedVersions") { BlacklistedVersions.Clear(); if (value != null) foreach (ISomeipServiceVersion val in (value as IEnumerable<ISomeipServiceVersion>)) BlacklistedVersions.Add(val); return true; }
			if (propertyName == "BlocklistedVersions") { BlocklistedVersions.Clear(); if (value != null) foreach (ISomeipServiceVersion val in (value as IEnumerable<ISomeipServiceVersion>)) BlocklistedVersions.Add(val); return true; }
			if (propertyName == "ConsumedEventGroups") { ConsumedEventGroups.Clear(); if (value != null) foreach (IConsumedEventGroup val in (value as IEnumerable<IConsumedEventGroup>)) ConsumedEventGroups.Add(val); return true; }
			if (propertyName == "EventMulticastSubscriptionAddresss") { EventMulticastSubscriptionAddresss.Clear(); if (value != null) foreach (IApplicationEndpointRefConditional val in (value as IEnumerable<IApplicationEndpointRefConditional>)) EventMulticastSubscriptionAddresss.Add(val); return true; }
			if (propertyName == "InstanceIdentifier") { InstanceIdentifier = value as string; return true; }
			if (propertyName == "LocalUnicastAddresss") { LocalUnicastAddresss.Clear(); if (value != null) foreach (IApplicationEndpointRefConditional val in (value as IEnumerable<IApplicationEndpointRefConditional>)) LocalUnicastAddresss.Add(val); return true; }
			if (propertyName == "MinorVersion") { MinorVersion = value as string; return true; }
			// The reference object cannot be swapped through this interface; the existing
			// ProvidedServiceInstanceRef has to be changed instead.
			if (propertyName == "ProvidedServiceInstanceRef") { throw new AutosarArgumentOutOfRangeException("Object reference property 'ConsumedServiceInstance.ProvidedServiceInstanceRef' is readonly."); }
			if (propertyName == "RemoteUnicastAddresss") { RemoteUnicastAddresss.Clear(); if (value != null) foreach (IApplicationEndpointRefConditional val in (value as IEnumerable<IApplicationEndpointRefConditional>)) RemoteUnicastAddresss.Add(val); return true; }
			if (propertyName == "SdClientConfig") { this.SdClientConfig = value as ISdClientConfig; return true; }
			if (propertyName == "SdClientTimerConfigs") { SdClientTimerConfigs.Clear(); if (value != null) foreach (ISomeipSdClientServiceInstanceConfigRefConditional val in (value as IEnumerable<ISomeipSdClientServiceInstanceConfigRefConditional>)) SdClientTimerConfigs.Add(val); return true; }
			if (propertyName == "ServiceIdentifier") { ServiceIdentifier = value as string; return true; }
			// Null clears the has-value flag and leaves the old value in the field. Any other
			// value must unbox to ServiceVersionAcceptanceKindEnum; the assignment then also sets
			// the flag.
			if (propertyName == "VersionDrivenFindBehavior") { if (value == null) { HasVersionDrivenFindBehavior = false; return true; } VersionDrivenFindBehavior = (ServiceVersionAcceptanceKindEnum)value; return true; }

			// False tells the caller that no property of this name exists on this class or its
			// base.
			return false;
		}
	  #endregion

    #region Implementation of IDeletable

    /// <inheritdoc/>
		/// <remarks>Autogenerated method</remarks>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// Before any detaching, a non-null target is told to clear its own children through
			// DeleteChild(null) and is flagged IsDeleted. AcceptVisitor then skips it.
			if (objectToBeDeleted != null) { objectToBeDeleted.DeleteChild(null); objectToBeDeleted.IsDeleted = true; }
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) { ((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			// Single children are matched by reference identity and detached by assigning null.
			if (objectToBeDeleted == null || (object)this.LongName == (object)objectToBeDeleted) { this.LongName = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || (object)this.Desc == (object)objectToBeDeleted) { this.Desc = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || (object)this.AdminData == (object)objectToBeDeleted) { this.AdminData = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || (object)this.Introduction == (object)objectToBeDeleted) { this.Introduction = null; if (objectToBeDeleted != null) return; }
			// Collection members are matched with Contains and removed by the collection's own
			// DeleteChild. The as-cast makes an object of an unrelated type test as not contained.
			if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation)) { ((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			
			if (objectToBeDeleted == null || CapabilityRecords.Contains(objectToBeDeleted as ITagWithOptionalValue)) { ((IAutosarObjectBase)CapabilityRecords).DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || MethodActivationRoutingGroups.Contains(objectToBeDeleted as IPduActivationRoutingGroup)) { ((IAutosarObjectBase)MethodActivationRoutingGroups).DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			// Detached through the property setter; with null the setter only clears the
			// reference.
			if (objectToBeDeleted == null || (object)this.VariationPoint == (object)objectToBeDeleted) { this.VariationPoint = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || AllowedServiceProviders.Contains(objectToBeDeleted as INetworkEndpointRefConditional)) { ((IAutosarObjectBase)AllowedServiceProviders).DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || BlacklistedVersions.Contains(objectToBeDeleted as ISomeipServiceVersion)) { ((IAutosarObjectBase)BlacklistedVersions).DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || BlocklistedVersions.Contains(objectToBeDeleted as ISomeipServiceVersion)) { ((IAutosarObjectBase)BlocklistedVersions).DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || ConsumedEventGroups.Contains(objectToBeDeleted as IConsumedEventGroup)) { ((IAutosarObjectBase)ConsumedEventGroups).DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || EventMulticastSubscriptionAddresss.Contains(objectToBeDeleted as IApplicationEndpointRefConditional)) { ((IAutosarObjectBase)EventMulticastSubscriptionAddresss).DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || LocalUnicastAddresss.Contains(objectToBeDeleted as IApplicationEndpointRefConditional)) { ((IAutosarObjectBase)LocalUnicastAddresss).DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || RemoteUnicastAddresss.Contains(objectToBeDeleted as IApplicationEndpointRefConditional)) { ((IAutosarObjectBase)RemoteUnicastAddresss).DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || (object)this.SdClientConfig == (object)objectToBeDeleted) { this.SdClientConfig = null; if (objectToBeDeleted != null) return; }
			// With a non-null object, checks stop at the first child that contains it, so only
			// that child removes it.
			if (objectToBeDeleted == null || RoutingGroupRefs.Contains(objectToBeDeleted as ISoAdRoutingGroupObjectRef)) { ((IAutosarObjectBase)RoutingGroupRefs).DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || SdClientTimerConfigs.Contains(objectToBeDeleted as ISomeipSdClientServiceInstanceConfigRefConditional)) { ((IAutosarObjectBase)SdClientTimerConfigs).DeleteChild(objectToBeDeleted); return; }

			// Reached only for a non-null object that no child holds. By this point that object
			// has already cleared its own children and been flagged IsDeleted at the top.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
    #endregion

    #region Implementation of IXmlFormat

    /// <inheritdoc/>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base class writes its inherited elements first, so the elements below always follow
      // them.
      base.WriteElementsAsXml(xmlWriter);
      // Writing element CAPABILITY-RECORDS
			if (CapabilityRecords.Count > 0)
			{
				// A collection is written only when it has items, as a wrapper element holding one
				// item element per member. An empty collection writes nothing and is read back as
				// empty.
				xmlWriter.WriteStartElement("CAPABILITY-RECORDS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (var value in CapabilityRecords)
				{
					// Items are cast to the concrete class to reach its WriteAsXml, which fills
					// the item element opened just above.
					var castedValue = value as TagWithOptionalValue;
					xmlWriter.WriteStartElement("TAG-WITH-OPTIONAL-VALUE", XmlFormatHelpers.ArNamespaceUrl);
					castedValue.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			// Writing element MAJOR-VERSION
			if (_majorVersion != null)
			{
				// Text values are tested on the backing field. An empty string therefore still
				// produces an empty element, while null produces none.
				xmlWriter.WriteStartElement("MAJOR-VERSION", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.MajorVersion);
				xmlWriter.WriteEndElement();
			}

			// Writing element METHOD-ACTIVATION-ROUTING-GROUPS
			if (MethodActivationRoutingGroups.Count > 0)
			{
				xmlWriter.WriteStartElement("METHOD-ACTIVATION-ROUTING-GROUPS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (var value in MethodActivationRoutingGroups)
				{
					var castedValue = value as PduActivationRoutingGroup;
					xmlWriter.WriteStartElement("PDU-ACTIVATION-ROUTING-GROUP", XmlFormatHelpers.ArNamespaceUrl);
					castedValue.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			// Writing element ROUTING-GROUP-REFS
			if (RoutingGroupRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("ROUTING-GROUP-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (var value in RoutingGroupRefs)
				{
					// References are written through the interface cast to IXmlFormat rather than
					// through a concrete class.
					var castedValue = value as ISoAdRoutingGroupObjectRef;
					xmlWriter.WriteStartElement("ROUTING-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)castedValue).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			// VARIATION-POINT is written after the routing groups, at the same position where
			// ReadElementsFromXml looks for it.
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// Writing element ALLOWED-SERVICE-PROVIDERS
			if (AllowedServiceProviders.Count > 0)
			{
				xmlWriter.WriteStartElement("ALLOWED-SERVICE-PROVIDERS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (var value in AllowedServiceProviders)
				{
					var castedValue = value as NetworkEndpointRefConditional;
					xmlWriter.WriteStartElement("NETWORK-ENDPOINT-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
					castedValue.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			// Writing element AUTO-REQUIRE
			if (_autoRequire != null)
			{
				xmlWriter.WriteStartElement("AUTO-REQUIRE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.AutoRequire);
				xmlWriter.WriteEndElement();
			}

			// Writing element BLACKLISTED-VERSIONS
			if (BlacklistedVersions.Count > 0)
			{
				// Blacklisted and blocklisted versions share the SOMEIP-SERVICE-VERSION item name;
				// only the wrapper tells them apart.
				xmlWriter.WriteStartElement("BLACKLISTED-VERSIONS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (var value in BlacklistedVersions)
				{
					var castedValue = value as SomeipServiceVersion;
					xmlWriter.WriteStartElement("SOMEIP-SERVICE-VERSION", XmlFormatHelpers.ArNamespaceUrl);
					castedValue.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			// Writing element BLOCKLISTED-VERSIONS
			if (BlocklistedVersions.Count > 0)
			{
				xmlWriter.WriteStartElement("BLOCKLISTED-VERSIONS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (var value in BlocklistedVersions)
				{
					var castedValue = value as SomeipServiceVersion;
					xmlWriter.WriteStartElement("SOMEIP-SERVICE-VERSION", XmlFormatHelpers.ArNamespaceUrl);
					castedValue.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			// Writing element CONSUMED-EVENT-GROUPS
			if (ConsumedEventGroups.Count > 0)
			{
				xmlWriter.WriteStartElement("CONSUMED-EVENT-GROUPS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (var value in ConsumedEventGroups)
				{
					var castedValue = value as ConsumedEventGroup;
					xmlWriter.WriteStartElement("CONSUMED-EVENT-GROUP", XmlFormatHelpers.ArNamespaceUrl);
					castedValue.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			// Writing element EVENT-MULTICAST-SUBSCRIPTION-ADDRESSS
			if (EventMulticastSubscriptionAddresss.Count > 0)
			{
				// Three address lists share the APPLICATION-ENDPOINT-REF-CONDITIONAL item name,
				// and the wrapper element decides which collection an item belongs to on reading.
				xmlWriter.WriteStartElement("EVENT-MULTICAST-SUBSCRIPTION-ADDRESSS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (var value in EventMulticastSubscriptionAddresss)
				{
					var castedValue = value as ApplicationEndpointRefConditional;
					xmlWriter.WriteStartElement("APPLICATION-ENDPOINT-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
					castedValue.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			// Writing element INSTANCE-IDENTIFIER
			if (_instanceIdentifier != null)
			{
				xmlWriter.WriteStartElement("INSTANCE-IDENTIFIER", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.InstanceIdentifier);
				xmlWriter.WriteEndElement();
			}

			// Writing element LOCAL-UNICAST-ADDRESSS
			if (LocalUnicastAddresss.Count > 0)
			{
				xmlWriter.WriteStartElement("LOCAL-UNICAST-ADDRESSS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (var value in LocalUnicastAddresss)
				{
					var castedValue = value as ApplicationEndpointRefConditional;
					xmlWriter.WriteStartElement("APPLICATION-ENDPOINT-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
					castedValue.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			// Writing element MINOR-VERSION
			if (_minorVersion != null)
			{
				xmlWriter.WriteStartElement("MINOR-VERSION", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.MinorVersion);
				xmlWriter.WriteEndElement();
			}

			// The reference is written only when it has a non-empty TargetPath. The null test
			// always passes because the getter creates the object.
			if (ProvidedServiceInstanceRef != null && !String.IsNullOrEmpty(ProvidedServiceInstanceRef.TargetPath))
			{
				xmlWriter.WriteStartElement("PROVIDED-SERVICE-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)ProvidedServiceInstanceRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// Writing element REMOTE-UNICAST-ADDRESSS
			if (RemoteUnicastAddresss.Count > 0)
			{
				xmlWriter.WriteStartElement("REMOTE-UNICAST-ADDRESSS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (var value in RemoteUnicastAddresss)
				{
					var castedValue = value as ApplicationEndpointRefConditional;
					xmlWriter.WriteStartElement("APPLICATION-ENDPOINT-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
					castedValue.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			if (this.SdClientConfig != null)
			{
				// Optional single child, written only when set, just before the timer config list.
				xmlWriter.WriteStartElement("SD-CLIENT-CONFIG", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)this.SdClientConfig).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// Writing element SD-CLIENT-TIMER-CONFIGS
			if (SdClientTimerConfigs.Count > 0)
			{
				xmlWriter.WriteStartElement("SD-CLIENT-TIMER-CONFIGS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (var value in SdClientTimerConfigs)
				{
					var castedValue = value as SomeipSdClientServiceInstanceConfigRefConditional;
					xmlWriter.WriteStartElement("SOMEIP-SD-CLIENT-SERVICE-INSTANCE-CONFIG-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
					castedValue.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			// Writing element SERVICE-IDENTIFIER
			if (_serviceIdentifier != null)
			{
				xmlWriter.WriteStartElement("SERVICE-IDENTIFIER", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.ServiceIdentifier);
				xmlWriter.WriteEndElement();
			}

			// Writing element VERSION-DRIVEN-FIND-BEHAVIOR
			if (HasVersionDrivenFindBehavior)
			{
				xmlWriter.WriteStartElement("VERSION-DRIVEN-FIND-BEHAVIOR", XmlFormatHelpers.ArNamespaceUrl);
				// Enum member names use underscores where the XML text uses hyphens, and the
				// reader applies the reverse replacement. Example: a member named X_Y is written
				// as X-Y.
				xmlWriter.WriteString(this.VersionDrivenFindBehavior.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}

		}

		/// <inheritdoc/>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // The base class consumes its own elements first. Each block below then runs only if the
      // reader sits on its element. Every element is therefore optional, but it must appear in
      // this fixed order; an element that appears out of order is not picked up by a later block.
      base.ReadElementsFromXml(xmlReader);
      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAPABILITY-RECORDS")
			{
				// An empty element such as <CAPABILITY-RECORDS/> has no end tag. The inner loop is
				// skipped, and the single Read after this block moves past it.
				if (!xmlReader.IsEmptyElement) // Not an empty element
				{
					// Steps from the wrapper's start tag onto its first child node.
					xmlReader.Read();
					while (true)
					{
						// Each item is created in the collection with AddNew and fills itself from
						// the reader. The following Read steps past the item. Any node other than
						// an item or the wrapper's closing tag goes to HandleUnexpectedXmlNode.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TAG-WITH-OPTIONAL-VALUE") { ((IXmlFormat)CapabilityRecords.AddNew()).ReadFromXml(xmlReader); xmlReader.Read(); }
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CAPABILITY-RECORDS") break;
						else XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CAPABILITY-RECORDS");
					}
				}
				// Moves past the wrapper's end tag, or past the empty element, onto whatever
				// follows.
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAJOR-VERSION")
			{
				if (!xmlReader.IsEmptyElement) // Not an empty element
				{
					// Moves onto the text node for CheckTextNode. ReadContentAsString then
					// consumes the text and stops on the end tag, which the Read after this block
					// skips.
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAJOR-VERSION");
					// Assigning through the property runs the facet check, so invalid text from
					// the file is reported to the validator but still loaded.
					this.MajorVersion = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "METHOD-ACTIVATION-ROUTING-GROUPS")
			{
				if (!xmlReader.IsEmptyElement) // Not an empty element
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-ACTIVATION-ROUTING-GROUP") { ((IXmlFormat)MethodActivationRoutingGroups.AddNew(null)).ReadFromXml(xmlReader); xmlReader.Read(); }
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "METHOD-ACTIVATION-ROUTING-GROUPS") break;
						else XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "METHOD-ACTIVATION-ROUTING-GROUPS");
					}
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ROUTING-GROUP-REFS")
			{
				if (!xmlReader.IsEmptyElement) // Not an empty element
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ROUTING-GROUP-REF") { ((IXmlFormat)RoutingGroupRefs.AddNew()).ReadFromXml(xmlReader); xmlReader.Read(); }
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ROUTING-GROUP-REFS") break;
						else XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ROUTING-GROUP-REFS");
					}
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already creates, assigns and parents the child, and this
				// assignment stores the same object again. ReadFromXml then receives the reader on
				// the VARIATION-POINT start tag.
				this.VariationPoint = this.CreateVariationPoint();
				((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ALLOWED-SERVICE-PROVIDERS")
			{
				if (!xmlReader.IsEmptyElement) // Not an empty element
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NETWORK-ENDPOINT-REF-CONDITIONAL") { ((IXmlFormat)AllowedServiceProviders.AddNew()).ReadFromXml(xmlReader); xmlReader.Read(); }
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ALLOWED-SERVICE-PROVIDERS") break;
						else XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ALLOWED-SERVICE-PROVIDERS");
					}
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUTO-REQUIRE")
			{
				if (!xmlReader.IsEmptyElement) // Not an empty element
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "AUTO-REQUIRE");
					// Stored as text through the setter, so only the boolean facet check
					// interprets it.
					this.AutoRequire = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLACKLISTED-VERSIONS")
			{
				if (!xmlReader.IsEmptyElement) // Not an empty element
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOMEIP-SERVICE-VERSION") { ((IXmlFormat)BlacklistedVersions.AddNew()).ReadFromXml(xmlReader); xmlReader.Read(); }
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BLACKLISTED-VERSIONS") break;
						else XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLACKLISTED-VERSIONS");
					}
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLOCKLISTED-VERSIONS")
			{
				if (!xmlReader.IsEmptyElement) // Not an empty element
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOMEIP-SERVICE-VERSION") { ((IXmlFormat)BlocklistedVersions.AddNew()).ReadFromXml(xmlReader); xmlReader.Read(); }
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BLOCKLISTED-VERSIONS") break;
						else XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLOCKLISTED-VERSIONS");
					}
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSUMED-EVENT-GROUPS")
			{
				if (!xmlReader.IsEmptyElement) // Not an empty element
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSUMED-EVENT-GROUP") { ((IXmlFormat)ConsumedEventGroups.AddNew(null)).ReadFromXml(xmlReader); xmlReader.Read(); }
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CONSUMED-EVENT-GROUPS") break;
						else XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONSUMED-EVENT-GROUPS");
					}
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-MULTICAST-SUBSCRIPTION-ADDRESSS")
			{
				if (!xmlReader.IsEmptyElement) // Not an empty element
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-ENDPOINT-REF-CONDITIONAL") { ((IXmlFormat)EventMulticastSubscriptionAddresss.AddNew()).ReadFromXml(xmlReader); xmlReader.Read(); }
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "EVENT-MULTICAST-SUBSCRIPTION-ADDRESSS") break;
						else XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EVENT-MULTICAST-SUBSCRIPTION-ADDRESSS");
					}
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INSTANCE-IDENTIFIER")
			{
				if (!xmlReader.IsEmptyElement) // Not an empty element
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "INSTANCE-IDENTIFIER");
					this.InstanceIdentifier = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOCAL-UNICAST-ADDRESSS")
			{
				if (!xmlReader.IsEmptyElement) // Not an empty element
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-ENDPOINT-REF-CONDITIONAL") { ((IXmlFormat)LocalUnicastAddresss.AddNew()).ReadFromXml(xmlReader); xmlReader.Read(); }
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "LOCAL-UNICAST-ADDRESSS") break;
						else XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "LOCAL-UNICAST-ADDRESSS");
					}
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MINOR-VERSION")
			{
				if (!xmlReader.IsEmptyElement) // Not an empty element
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "MINOR-VERSION");
					this.MinorVersion = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			// No new object is made here: the lazily created reference reads itself from the
			// reader in place.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROVIDED-SERVICE-INSTANCE-REF")
			{
				((IXmlFormat)ProvidedServiceInstanceRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REMOTE-UNICAST-ADDRESSS")
			{
				if (!xmlReader.IsEmptyElement) // Not an empty element
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-ENDPOINT-REF-CONDITIONAL") { ((IXmlFormat)RemoteUnicastAddresss.AddNew()).ReadFromXml(xmlReader); xmlReader.Read(); }
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "REMOTE-UNICAST-ADDRESSS") break;
						else XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "REMOTE-UNICAST-ADDRESSS");
					}
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SD-CLIENT-CONFIG")
			{
				// Same sequence as the variation point: factory-created child, parented to this
				// object, then filled from XML.
				this.SdClientConfig = this.CreateSdClientConfig();
				((IXmlFormat)this.SdClientConfig).ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SD-CLIENT-TIMER-CONFIGS")
			{
				if (!xmlReader.IsEmptyElement) // Not an empty element
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOMEIP-SD-CLIENT-SERVICE-INSTANCE-CONFIG-REF-CONDITIONAL") { ((IXmlFormat)SdClientTimerConfigs.AddNew()).ReadFromXml(xmlReader); xmlReader.Read(); }
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SD-CLIENT-TIMER-CONFIGS") break;
						else XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SD-CLIENT-TIMER-CONFIGS");
					}
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-IDENTIFIER")
			{
				if (!xmlReader.IsEmptyElement) // Not an empty element
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-IDENTIFIER");
					// Read through the setter, so the positive-integer facet check runs on the
					// file's text.
					this.ServiceIdentifier = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VERSION-DRIVEN-FIND-BEHAVIOR")
			{
				if (!xmlReader.IsEmptyElement) // Not an empty element
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "VERSION-DRIVEN-FIND-BEHAVIOR");
					ServiceVersionAcceptanceKindEnum parsedBehavior;
					// Hyphens are turned back into underscores before parsing. Only a successful
					// parse assigns the value and sets the flag; text that does not match a member
					// leaves the property as it was.
					if (XmlFormatUtilities.TryParseEnum<ServiceVersionAcceptanceKindEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out parsedBehavior, this, "VersionDrivenFindBehavior")) this.VersionDrivenFindBehavior = parsedBehavior;
				}
				// Moves past the end tag, or past the empty element, which ends this object's own
				// elements.
				xmlReader.Read();
			}
		}

    #endregion
  }
}
