namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.V4xx;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// This meta-class represents the ability to describe the existence and configuration of a provided service instance in a concrete implementation on top of DDS.
	/// </summary>
	public class DdsProvidedServiceInstance : AutosarIdentifiableObject , IDdsProvidedServiceInstance
	{ 
		
		#region Fields

		#region Composition Properties

		private IVariationPoint _variationPoint;

		private IEnd2EndEventProtectionPropsCollection _e2EEventProtectionPropss;

		private IEnd2EndMethodProtectionPropsCollection _e2EMethodProtectionPropss;

		private IServiceInterfaceElementSecureComConfigCollection _secureComConfigs;

		#endregion
		
		#region Aggregation Properties

		private IServiceInterfaceDeploymentObjectRef _serviceInterfaceDeploymentRef;

		#endregion
		
		#region Primitive Properties

		private String _qosProfile;
		private String _domainId;
		private DdsServiceInstanceDiscoveryTypeEnum _discoveryType;
		private bool _hasDiscoveryType;

		#endregion
		
		#region Non-Identifying Properties

		private IDdsEventQosPropsCollection _eventQosPropss;

		private IDdsFieldQosPropsCollection _fieldNotifierQosPropss;

		private DdsServiceInstanceResourceIdentifierTypeEnum _resourceIdentifierType;
		private bool _hasResourceIdentifierType;
		private String _serviceInstanceId;

		#endregion

		private static ITypeDescriptor _typeDescriptor;
		
		#endregion
		
		#region Constructors 

		/// <summary>
		/// Initializes an instance of the _DdsProvidedServiceInstance _class. 
		/// </summary>
		/// <remarks>
		/// This constructor is intended for internal purposes only. Internal constructors may be changed or removed by the torneTec Autosar DomainClasses library.
		/// <para />Autosar code should use the <see cref="AutosarParserFactory.CreateElement"/> method to get an instance of an autosar element.
		/// </remarks>
		public DdsProvidedServiceInstance()
		: base()
		{ 
		}

		/// <summary>
		/// Initializes an instance of the _DdsProvidedServiceInstance _class.
		/// </summary> 
		/// <param name="parent">The parent Autosar object (aka owner) of this object. To become a member of the Autosar package hierarchy. Required. Must not null.</param>
		/// <remarks>
		/// This constructor is intended for internal purposes only. Internal constructors may be changed or removed by the torneTec Autosar DomainClasses library.
		/// <para />Autosar code should use the <see cref="AutosarParserFactory.CreateElement"/> method to get an instance of an autosar element.
		/// </remarks>
		/// <exception cref="ArgumentNullException">parent</exception>
		public DdsProvidedServiceInstance(IAutosarObjectBase parent)
		: base(parent)
		{ 
		}

		/// <summary>
		/// Initializes an instance of the _DdsProvidedServiceInstance _class with the minimum required information to fulfill the Autosar meta-model constraints.
		/// </summary> 
		/// <param name="shortName">Identification of an AUTOSAR element.</param>
		public DdsProvidedServiceInstance(string shortName)
		: base(shortName)
		{
		}

		#endregion 

		#region Properties

		#region IHasVariationPoint Properties
		
		/// <summary>
		///	Gets or sets a _VariationPoint _ instance.
		/// </summary>
		/// <remarks>
		/// This is a composition property and the opposite end (parent) is an ihasvariationpoint interface.
		/// </remarks>
		public IVariationPoint VariationPoint
		{ 
			get
			{
				return _variationPoint;
			} 
			set
			{
				_variationPoint = value;
				// The parent link is set only on a non-null value. Assigning null detaches the
				// field without touching the previous child's ParentElement.
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		} 		
		#endregion

		#region IAdaptivePlatformServiceInstance Properties
		
		/// <summary>
		///	Gets the collection of _E2EEventProtectionProps _ instances.
		/// </summary>
		/// <remarks>
		/// This is a composition property and the opposite end (parent) is an iadaptiveplatformserviceinstance interface.
		/// </remarks>
		public IEnd2EndEventProtectionPropsCollection E2EEventProtectionPropss
		{ 
			get 
			{
				// Collections are created on first access, so this getter never returns null.
				// Counting or visiting through it allocates an empty collection as a side effect.
				if (_e2EEventProtectionPropss == null)
				{
					_e2EEventProtectionPropss = new End2EndEventProtectionPropsCollection(this);
				}
				return _e2EEventProtectionPropss;
			} 
		} 
		
		
		/// <summary>
		///	Gets the collection of _E2EMethodProtectionProps _ instances.
		/// </summary>
		/// <remarks>
		/// This is a composition property and the opposite end (parent) is an iadaptiveplatformserviceinstance interface.
		/// </remarks>
		public IEnd2EndMethodProtectionPropsCollection E2EMethodProtectionPropss
		{ 
			get 
			{
				if (_e2EMethodProtectionPropss == null)
				{
					_e2EMethodProtectionPropss = new End2EndMethodProtectionPropsCollection(this);
				}
				return _e2EMethodProtectionPropss;
			} 
		} 
		
		
		/// <summary>
		///	Gets the collection of _ServiceInterfaceElementSecureComConfig _ instances.
		/// </summary>
		/// <remarks>
		/// This is a composition property and the opposite end (parent) is an iadaptiveplatformserviceinstance interface.
		/// </remarks>
		public IServiceInterfaceElementSecureComConfigCollection SecureComConfigs
		{ 
			get 
			{
				if (_secureComConfigs == null)
				{
					_secureComConfigs = new ServiceInterfaceElementSecureComConfigCollection(this);
				}
				return _secureComConfigs;
			} 
		} 
		
		
		/// <summary>
		///	Gets the _ServiceInterfaceDeploymentRef _ instance.
		/// </summary>
		/// <remarks>
		/// This is a reference property and the opposite end (parent) is an iadaptiveplatformserviceinstance interface.
		/// </remarks>
		public IServiceInterfaceDeploymentObjectRef ServiceInterfaceDeploymentRef 
		{
			get 
			{
				// The reference is created on demand, so it is never null when read through this
				// property. Emptiness is judged by its TargetPath instead.
				if (_serviceInterfaceDeploymentRef == null) 
				{
					_serviceInterfaceDeploymentRef = new ServiceInterfaceDeploymentObjectRef(this);
				}
				return _serviceInterfaceDeploymentRef;
				
			}
		} 
		#endregion

		#region IDdsQosProps Properties
		
		/// <summary>
		///	Gets or sets a string value for the _QosProfile _ property.
		/// </summary>
		/// <remarks>
		/// This is a attribute property.
		/// </remarks>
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

		#region IDdsServiceInstanceProps Properties
		
		/// <summary>
		///	Gets or sets a string value for the _DomainId _ property.
		/// </summary>
		/// <remarks>
		/// This is a attribute property.
		/// </remarks>
		public string DomainId
		{ 
			get
			{
				return _domainId;
			} 
			set
			{
				// An invalid value is reported to the validator but is still stored, so parsing
				// and setting never fail on bad text.
				if (!DomainClassHelpers.CheckIntegerFacets(value)) 
				{
					FoundationMain.Validator.SubmitMessage( this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "DomainId",  value, null));
				}
				_domainId = value;
			}
		} 
		#endregion

		#region IDdsProvidedServiceInstance Properties
		
		/// <summary>
		///	Gets or sets a _DdsServiceInstanceDiscoveryTypeEnum _ value for the _DiscoveryType _ property.
		/// </summary>
		/// <remarks>
		/// This is an optional attribute property.
		/// </remarks>
		public DdsServiceInstanceDiscoveryTypeEnum DiscoveryType
		{ 
			get
			{
				// Reading an optional value before it has been assigned throws rather than
				// returning the enum default. Check HasDiscoveryType first, or use
				// GetPropertyValue, which maps the unset case to null.
				if (!HasDiscoveryType)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'DdsProvidedServiceInstance.DiscoveryType' failed. A value must be assigned first.");
				} 
				return _discoveryType;
			} 
			set
			{
				_discoveryType = value;
				// Any assignment, including the enum's default value, marks the property as
				// present. Only setting HasDiscoveryType to false clears it, and that does not
				// reset the stored value.
				HasDiscoveryType = true;
			}
		} 
		
		/// <summary>
		///	Gets or sets the _HasDiscoveryType _ value which indicates whether the optional property _DiscoveryType _ was set.
		/// <para />
		///	<c>false</c> means, that the value for the optional property _DiscoveryType _ was not set.
		/// </summary>
		public bool HasDiscoveryType
		{ 
			get
			{
				return _hasDiscoveryType;
			} 
			set
			{
				_hasDiscoveryType = value;
			}
		} 

		
		
		/// <summary>
		///	Gets the collection of _DdsEventQosProps _ instances.
		/// </summary>
		/// <remarks>
		/// This is a composition property and the opposite end (parent) is an ddsprovidedserviceinstance interface.
		/// </remarks>
		public IDdsEventQosPropsCollection EventQosPropss
		{ 
			get 
			{
				if (_eventQosPropss == null)
				{
					_eventQosPropss = new DdsEventQosPropsCollection(this);
				}
				return _eventQosPropss;
			} 
		} 
		
		
		/// <summary>
		///	Gets the collection of _DdsFieldQosProps _ instances.
		/// </summary>
		/// <remarks>
		/// This is a composition property and the opposite end (parent) is an ddsprovidedserviceinstance interface.
		/// </remarks>
		public IDdsFieldQosPropsCollection FieldNotifierQosPropss
		{ 
			get 
			{
				if (_fieldNotifierQosPropss == null)
				{
					_fieldNotifierQosPropss = new DdsFieldQosPropsCollection(this);
				}
				return _fieldNotifierQosPropss;
			} 
		} 
		
		
		/// <summary>
		///	Gets or sets a _DdsServiceInstanceResourceIdentifierTypeEnum _ value for the _ResourceIdentifierType _ property.
		/// </summary>
		/// <remarks>
		/// This is an optional attribute property.
		/// </remarks>
		public DdsServiceInstanceResourceIdentifierTypeEnum ResourceIdentifierType
		{ 
			get
			{
				if (!HasResourceIdentifierType)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'DdsProvidedServiceInstance.ResourceIdentifierType' failed. A value must be assigned first.");
				} 
				return _resourceIdentifierType;
			} 
			set
			{
				_resourceIdentifierType = value;
				HasResourceIdentifierType = true;
			}
		} 
		
		/// <summary>
		///	Gets or sets the _HasResourceIdentifierType _ value which indicates whether the optional property _ResourceIdentifierType _ was set.
		/// <para />
		///	<c>false</c> means, that the value for the optional property _ResourceIdentifierType _ was not set.
		/// </summary>
		public bool HasResourceIdentifierType
		{ 
			get
			{
				return _hasResourceIdentifierType;
			} 
			set
			{
				_hasResourceIdentifierType = value;
			}
		} 
		
		
		/// <summary>
		///	Gets or sets a string value for the _ServiceInstanceId _ property.
		/// </summary>
		/// <remarks>
		/// This is a attribute property.<para />
		/// <b>Note:</b> The _ServiceInstanceId _ property is declared as a key. This means that an instance of the _DdsProvidedServiceInstance _ class can be identified uniquely within the specified context (propably parent).
		/// </remarks>
		public string ServiceInstanceId
		{ 
			get
			{
				return _serviceInstanceId;
			} 
			set
			{
				// Same report-then-store behaviour as DomainId, but checked against the
				// positive-integer facets. This is the key property, so changing it on an element
				// already in a collection may require re-adding it there.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value)) 
				{
					FoundationMain.Validator.SubmitMessage( this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "ServiceInstanceId",  value, null));
				}
				_serviceInstanceId = value;
			}
		} 
		#endregion

		#region GalroDorPackage_Element Properties
   
		/// <summary>
		/// Returns a value that represents the object either by its name(maybe in the future its also the path?)
		/// <para />
		/// <b>Rationale:</b> Provides an overload for the get accesor of the indexer and takes string as parameter.
		/// </summary>
		/// <param name="shortName">A string which contains the name of an object.</param>
		/// <returns>An object which has the specified name. <c>null</c> if there is no object with same name.</returns>
		// PRQA S 4271, 2031
		public override IAutosarReferrableObject this[string shortName]
		{ 
			get
			{ 
				// Lookup order decides which object wins when several share a short name: the
				// owned collections first, then the inherited description parts, then the
				// variation point. Returns null if nothing matches.
				IAutosarReferrableObject arObject = E2EEventProtectionPropss[shortName];  
				if (arObject != null)  
				{   
					return arObject;  
				}    
				arObject = E2EMethodProtectionPropss[shortName];  
				if (arObject != null)  
				{   
					return arObject;  
				}    
				arObject = SecureComConfigs[shortName];  
				if (arObject != null)  
				{   
					return arObject;  
				}     
	  
				if (Desc != null)
				{ 
					arObject = ((IAutosarObject)Desc)[shortName];
					if (arObject != null)
					{
						return arObject;
					}
				}
				if (AdminData != null)
				{ 
					arObject = ((IAutosarObject)AdminData)[shortName];
					if (arObject != null)
					{
						return arObject;
					}
				}
				if (Introduction != null)
				{ 
					arObject = ((IAutosarObject)Introduction)[shortName];
					if (arObject != null)
					{
						return arObject;
					}
				}
				arObject = Annotations[shortName];
				if (arObject != null)
				{
					return arObject;
				}
 
				if (VariationPoint != null)
				{ 
					arObject = ((IAutosarObject)VariationPoint)[shortName];
					if (arObject != null)
					{
						return arObject;
					}
				}
 				return null;
			} 
 		}
 		#endregion
		#endregion
 			
	 	#region Methods 
		#region IHasVariationPoint Methods

		/// <summary>
		///	Creates a new instance of type _IVariationPoint _ and assignes it to the _VariationPoint _ property.
		/// </summary>
		/// <remarks>
		/// This is a composition property and the opposite end (parent) is an ihasvariationpoint interface.
		/// </remarks>
		public IVariationPoint CreateVariationPoint() 
		{
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint; 
		} 		
		#endregion
		#region IVisitable implementation 
		/// <summary> 
		/// Implements the visitor pattern. 
		/// </summary> 
		/// <param name="visitor">The visitor object which visits this object and optionally its neighbours.</param> 
		/// <param name="role">The role of this object relative to its parent object.</param> 
		public override void AcceptVisitor(IVisitor visitor, string role = null) 
		{ 
			// Deleted elements are invisible to visitors, and so is their whole subtree.
			if (IsDeleted) 
			{ 
				return; 
			} 
			visitor.Visit(this, role); 
			// The depth is raised once for all children, and every child visit checks it against
			// MaxLevel. It is restored at the end, so the visitor's level is balanced on return.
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
			if (visitor.CurrentLevel <= visitor.MaxLevel && ServiceInterfaceDeploymentRef != null)
			{
				ServiceInterfaceDeploymentRef.AcceptVisitor(visitor, "ServiceInterfaceDeploymentRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && EventQosPropss.Count > 0) 
			{ 
				EventQosPropss.AcceptVisitor(visitor, "EventQosPropss");
			} 
			if (visitor.CurrentLevel <= visitor.MaxLevel && FieldNotifierQosPropss.Count > 0) 
			{ 
				FieldNotifierQosPropss.AcceptVisitor(visitor, "FieldNotifierQosPropss");
			} 
			visitor.CurrentLevel--;
		} 
		#endregion
		#region Metadata 

		// PRQA S 4271, 1042, 2002, 2013, 2015, 2016, 2017, 2031, 3641 ++
		/// <summary> 
		/// Gets an <see cref="ITypeDescriptor"/> for this type. 
		/// </summary> 
		/// <remarks> 
		/// This method is a shortcut to the static <see cref="TypeDescriptor"/> member. 
		/// </remarks> 
		/// <returns>The <see cref="ITypeDescriptor"/> of this instance.</returns> 
		public static ITypeDescriptor TypeDescriptor 
		{ 
			get 
			{ 
				// Built lazily on first use without locking. Concurrent first calls may each build
				// a descriptor, and the last assignment wins.
				if (_typeDescriptor == null) 
				{ 
					_typeDescriptor = new TypeDescriptor(typeof(DdsProvidedServiceInstance));
					_typeDescriptor.XsdName = "DDS-PROVIDED-SERVICE-INSTANCE";
					_typeDescriptor.QualifiedName = "DdsProvidedServiceInstance";
					_typeDescriptor.Description = "This meta-class represents the ability to describe the existence and configuration of a provided service instance in a concrete implementation on top of DDS.";
					_typeDescriptor.RecommendedPackage = "ServiceInstances";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IDdsProvidedServiceInstanceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IDdsServiceInstancePropsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IProvidedApServiceInstanceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IAdaptivePlatformServiceInstanceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IUploadableDesignElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IUploadablePackageElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsQosPropsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// Property descriptors are borrowed from the interface descriptors by name, so
					// a missing name there fails while this descriptor is being built.
					_typeDescriptor.PropertyDescriptors.Add(Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(Implementation.IAdaptivePlatformServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["E2EEventProtectionPropss"]);
					_typeDescriptor.PropertyDescriptors.Add(Implementation.IAdaptivePlatformServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["E2EMethodProtectionPropss"]);
					_typeDescriptor.PropertyDescriptors.Add(Implementation.IAdaptivePlatformServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["SecureComConfigs"]);
					_typeDescriptor.PropertyDescriptors.Add(Implementation.IAdaptivePlatformServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["ServiceInterfaceDeploymentRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDdsQosPropsHelper.TypeDescriptor.PropertyDescriptors["QosProfile"]);
					_typeDescriptor.PropertyDescriptors.Add(IDdsServiceInstancePropsHelper.TypeDescriptor.PropertyDescriptors["DomainId"]);
					_typeDescriptor.PropertyDescriptors.Add(IDdsProvidedServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["DiscoveryType"]);
					_typeDescriptor.PropertyDescriptors.Add(IDdsProvidedServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["EventQosPropss"]);
					_typeDescriptor.PropertyDescriptors.Add(IDdsProvidedServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["FieldNotifierQosPropss"]);
					_typeDescriptor.PropertyDescriptors.Add(IDdsProvidedServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["ResourceIdentifierType"]);
					_typeDescriptor.PropertyDescriptors.Add(IDdsProvidedServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["ServiceInstanceId"]);
				} 
				return _typeDescriptor; 
			} 
		} 
		// PRQA S 4271, 1042, 2002, 2013, 2015, 2016, 2017, 2031, 3641 --

		/// <summary> 
		/// You should use this method to get the type descriptor through an instance of the class.
		/// </summary> 
		/// <returns>A type descriptor which describes this class.</returns> 
		public override ITypeDescriptor GetTypeDescriptor() 
		{ 
			return TypeDescriptor; 
		} 
		#endregion
		#region Generic property accessors implementation
		/// <summary>
		/// Gets the property value of an property identified by its name.
		/// <para/>
		/// You should prefer the static member if you know the name of the property.
		/// </summary>
		/// <param name="propertyName">A string with the name of the property which should be acquired.</param>
		/// <param name="found">Gets a value indicating whether the <paramref name="propertyName"/> denotes a valid property.</param>
		/// <returns>The value of the specified property or null, if such a property can not be found.</returns>
		// PRQA S 4035 ++
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Inherited properties are resolved first. The switch below is reached only for names
			// the base class did not recognise.
			object value = base.GetPropertyValue(propertyName, ref found);
			if(found)
				return value;
			
			switch (propertyName)
			{
				case "VariationPoint" : 
				{
					found = true;
					return this.VariationPoint;
				}
				case "E2EEventProtectionPropss" : 
				{
					found = true;
					return this.E2EEventProtectionPropss;
				}
				case "E2EMethodProtectionPropss" : 
				{
					found = true;
					return this.E2EMethodProtectionPropss;
				}
				case "SecureComConfigs" : 
				{
					found = true;
					return this.SecureComConfigs;
				}
				case "ServiceInterfaceDeploymentRef" : 
				{
					found = true;
					return this.ServiceInterfaceDeploymentRef;
				}
				case "QosProfile" : 
				{
					found = true;
					return this.QosProfile;
				}
				case "DomainId" : 
				{
					found = true;
					return this.DomainId;
				}
				case "DiscoveryType" : 
				{
					found = true;
					// Optional enums are returned as null when unset, instead of calling the
					// getter, which would throw.
					if (this.HasDiscoveryType)
					{
						return this.DiscoveryType;
					} 
					return null;
				}
				case "EventQosPropss" : 
				{
					found = true;
					return this.EventQosPropss;
				}
				case "FieldNotifierQosPropss" : 
				{
					found = true;
					return this.FieldNotifierQosPropss;
				}
				case "ResourceIdentifierType" : 
				{
					found = true;
					if (this.HasResourceIdentifierType)
					{
						return this.ResourceIdentifierType;
					} 
					return null;
				}
				case "ServiceInstanceId" : 
				{
					found = true;
					return this.ServiceInstanceId;
				}

				default:
				{ 					
					found = false;
					return null;
				}
			}
		} 
		// PRQA S 4035 --

		/// <summary>
		/// Sets the specified value to the specified property.<para />
		/// </summary>
		/// <param name="propertyName">The name of the property which should be set.</param>
		/// <param name="value">The value which should be assigned to the property.</param>
		/// <remarks>
		/// Which object types can be specified for the value depends on the concrete property.
		/// As a general rule any type can be specified, that implements the needed interface(for object properties) or inherits from the
		/// value type.
		/// <c>Note:</c> You should prefer using the more type safe accessor members if you know the name of the property. 
		/// !!! If you set the name of a key property with this method, you must manually re-intergrate the element into its collection. !!!
		/// </remarks>
		// PRQA S 4065 ++
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// The base class handles the inherited properties first. Only names it rejects fall
			// through to this type's own properties.
			if (base.SetPropertyValue(propertyName, value))
				return true;
			
			switch (propertyName)
			{
				case "VariationPoint" : 
				{
					this.VariationPoint = value as IVariationPoint;
					return true;
				}
				case "E2EEventProtectionPropss" : 
				{
					// Collection properties are replaced, not merged: the collection is cleared
					// and then refilled from the given enumerable. A value that is not an
					// enumerable of the item type makes the "as" cast yield null and throws when
					// GetEnumerator is called.
					this.E2EEventProtectionPropss.Clear();
					IEnumerator<IEnd2EndEventProtectionProps> _iEnd2EndEventProtectionProps_enumerator = (value as IEnumerable<IEnd2EndEventProtectionProps>).GetEnumerator();
					while(_iEnd2EndEventProtectionProps_enumerator.MoveNext())
					{ 
						IEnd2EndEventProtectionProps _iEnd2EndEventProtectionProps = _iEnd2EndEventProtectionProps_enumerator.Current; 
						this.E2EEventProtectionPropss.Add(_iEnd2EndEventProtectionProps); 
					} 
				}
				return true;
				case "E2EMethodProtectionPropss" : 
				{
					this.E2EMethodProtectionPropss.Clear();
					IEnumerator<IEnd2EndMethodProtectionProps> _iEnd2EndMethodProtectionProps_enumerator = (value as IEnumerable<IEnd2EndMethodProtectionProps>).GetEnumerator();
					while(_iEnd2EndMethodProtectionProps_enumerator.MoveNext())
					{ 
						IEnd2EndMethodProtectionProps _iEnd2EndMethodProtectionProps = _iEnd2EndMethodProtectionProps_enumerator.Current; 
						this.E2EMethodProtectionPropss.Add(_iEnd2EndMethodProtectionProps); 
					} 
				}
				return true;
				case "SecureComConfigs" : 
				{
					this.SecureComConfigs.Clear();
					IEnumerator<IServiceInterfaceElementSecureComConfig> _iServiceInterfaceElementSecureComConfig_enumerator = (value as IEnumerable<IServiceInterfaceElementSecureComConfig>).GetEnumerator();
					while(_iServiceInterfaceElementSecureComConfig_enumerator.MoveNext())
					{ 
						IServiceInterfaceElementSecureComConfig _iServiceInterfaceElementSecureComConfig = _iServiceInterfaceElementSecureComConfig_enumerator.Current; 
						this.SecureComConfigs.Add(_iServiceInterfaceElementSecureComConfig); 
					} 
				}
				return true;
				case "ServiceInterfaceDeploymentRef" : 
				{
                    // The reference object itself is owned and lazily created by this instance.
                    // Callers must change its target instead of replacing it.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'DdsProvidedServiceInstance.ServiceInterfaceDeploymentRef' is readonly.");
				}
				case "QosProfile" : 
				{
					this.QosProfile = value as string;
					return true;
				}
				case "DomainId" : 
				{
					this.DomainId = value as string;
					return true;
				}
				case "DiscoveryType" : 
				{
					// A null value clears the optional flag and leaves the stored enum as it was.
					// A non-null value must be the enum type itself (boxed), or the unboxing cast
					// throws.
					if (value == null)
					{
						this.HasDiscoveryType = false; 
					} else {
						this.DiscoveryType = (DdsServiceInstanceDiscoveryTypeEnum) value; 
					} 
					return true;
				}
				case "EventQosPropss" : 
				{
					this.EventQosPropss.Clear();
					IEnumerator<IDdsEventQosProps> _iDdsEventQosProps_enumerator = (value as IEnumerable<IDdsEventQosProps>).GetEnumerator();
					while(_iDdsEventQosProps_enumerator.MoveNext())
					{ 
						IDdsEventQosProps _iDdsEventQosProps = _iDdsEventQosProps_enumerator.Current; 
						this.EventQosPropss.Add(_iDdsEventQosProps); 
					} 
				}
				return true;
				case "FieldNotifierQosPropss" : 
				{
					this.FieldNotifierQosPropss.Clear();
					IEnumerator<IDdsFieldQosProps> _iDdsFieldQosProps_enumerator = (value as IEnumerable<IDdsFieldQosProps>).GetEnumerator();
					while(_iDdsFieldQosProps_enumerator.MoveNext())
					{ 
						IDdsFieldQosProps _iDdsFieldQosProps = _iDdsFieldQosProps_enumerator.Current; 
						this.FieldNotifierQosPropss.Add(_iDdsFieldQosProps); 
					} 
				}
				return true;
				case "ResourceIdentifierType" : 
				{
					if (value == null)
					{
						this.HasResourceIdentifierType = false; 
					} else {
						this.ResourceIdentifierType = (DdsServiceInstanceResourceIdentifierTypeEnum) value; 
					} 
					return true;
				}
				case "ServiceInstanceId" : 
				{
					this.ServiceInstanceId = value as string;
					return true;
				}

				default:
				{ 					
					return false;
				}
			}
			return false;
		} 
		// PRQA S 4065 --
		#endregion 

		#region State change behaviour 

		/// <summary>
		/// Is called by the <see cref="AutosarReadWriteXmlSerializer"/> if the object parented by this instance should be deleted.
		/// </summary>
		/// <param name="objectToBeDeleted">Specifies the object which is currently parented by this instance and should be deleted.
		/// <para />
		/// 		If the value is <see langword="null"/>, the fields of this instance, which refers to a parented object, should be set to <see langword="null"/>.		
		/// </param>
		/// <remarks>
		/// This doesn't mean that the object should be removed from the aggregation, this must already have been done.		
		/// <para />
		/// This should also invoke the Parent.DeleteChild method if the object is a child of another object. 
		/// Afterwards the objectToBeDeleted.IsDeleted property should be true
		/// </remarks>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{ 
			// For a real child, its own children are cleared first with DeleteChild(null) and it
			// is then flagged deleted, before it is unlinked from this parent.
			if (objectToBeDeleted != null)
			 { 
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			} 
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{ 
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || LongName == objectToBeDeleted)
			{ 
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
			if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
			{ 
				this.VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || E2EEventProtectionPropss.Contains(objectToBeDeleted as IEnd2EndEventProtectionProps))
			{ 
				this.E2EEventProtectionPropss.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || E2EMethodProtectionPropss.Contains(objectToBeDeleted as IEnd2EndMethodProtectionProps))
			{ 
				this.E2EMethodProtectionPropss.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || SecureComConfigs.Contains(objectToBeDeleted as IServiceInterfaceElementSecureComConfig))
			{ 
				this.SecureComConfigs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || EventQosPropss.Contains(objectToBeDeleted as IDdsEventQosProps))
			{ 
				this.EventQosPropss.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || FieldNotifierQosPropss.Contains(objectToBeDeleted as IDdsFieldQosProps))
			{ 
				this.FieldNotifierQosPropss.DeleteChild(objectToBeDeleted);
				return;
			}
			// Reaching here means the object matched none of the owned slots or collections. By
			// this point it has already been marked deleted.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		} 
		#endregion

		#region Xml format implementation 
		/// <summary>
		/// Writes the elements of the object to XML using the specified <see cref="XmlWriter"/> object.
		/// <para />
		/// This method is intended for internal use.
		/// </summary>
		/// <param name="xmlWriter">The <see cref="XmlWriter"/> object.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
 
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
 
			if (E2EEventProtectionPropss.Count > 0)
			{
				xmlWriter.WriteStartElement("E-2-E-EVENT-PROTECTION-PROPSS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IEnd2EndEventProtectionProps _e2EEventProtectionPropss in E2EEventProtectionPropss)
				{
					xmlWriter.WriteStartElement("END-2-END-EVENT-PROTECTION-PROPS", XmlFormatHelpers.ArNamespaceUrl);
					(_e2EEventProtectionPropss as End2EndEventProtectionProps).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
 
			if (E2EMethodProtectionPropss.Count > 0)
			{
				xmlWriter.WriteStartElement("E-2-E-METHOD-PROTECTION-PROPSS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IEnd2EndMethodProtectionProps _e2EMethodProtectionPropss in E2EMethodProtectionPropss)
				{
					xmlWriter.WriteStartElement("END-2-END-METHOD-PROTECTION-PROPS", XmlFormatHelpers.ArNamespaceUrl);
					(_e2EMethodProtectionPropss as End2EndMethodProtectionProps).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
 
			if (SecureComConfigs.Count > 0)
			{
				xmlWriter.WriteStartElement("SECURE-COM-CONFIGS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IServiceInterfaceElementSecureComConfig _secureComConfigs in SecureComConfigs)
				{
					xmlWriter.WriteStartElement("SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIG", XmlFormatHelpers.ArNamespaceUrl);
					(_secureComConfigs as ServiceInterfaceElementSecureComConfig).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// A reference without a target path is skipped entirely. Because the getter creates
			// the reference on demand, the null check alone would never suppress output.
			if (ServiceInterfaceDeploymentRef != null && !string.IsNullOrEmpty(ServiceInterfaceDeploymentRef.TargetPath))
			{
				xmlWriter.WriteStartElement("SERVICE-INTERFACE-DEPLOYMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)this.ServiceInterfaceDeploymentRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// Strings are written only when not null, so an empty string still produces an empty
			// element.
			if (_qosProfile != null)
			{
				xmlWriter.WriteStartElement("QOS-PROFILE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString((this.QosProfile));
				xmlWriter.WriteEndElement();
			}
			if (_domainId != null)
			{
				xmlWriter.WriteStartElement("DOMAIN-ID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString((this.DomainId));
				xmlWriter.WriteEndElement();
			}
			if (HasDiscoveryType)
			{
				xmlWriter.WriteStartElement("DISCOVERY-TYPE", XmlFormatHelpers.ArNamespaceUrl);
				// Enum names are written with underscores replaced by hyphens. The reader applies
				// the reverse mapping, so any change here must be mirrored in ReadElementsFromXml.
				xmlWriter.WriteString((this.DiscoveryType).ToString().Replace("_","-"));
				xmlWriter.WriteEndElement();
			}
 
			if (EventQosPropss.Count > 0)
			{
				xmlWriter.WriteStartElement("EVENT-QOS-PROPSS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IDdsEventQosProps _eventQosPropss in EventQosPropss)
				{
					xmlWriter.WriteStartElement("DDS-EVENT-QOS-PROPS", XmlFormatHelpers.ArNamespaceUrl);
					(_eventQosPropss as DdsEventQosProps).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
 
			if (FieldNotifierQosPropss.Count > 0)
			{
				xmlWriter.WriteStartElement("FIELD-NOTIFIER-QOS-PROPSS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IDdsFieldQosProps _fieldNotifierQosPropss in FieldNotifierQosPropss)
				{
					xmlWriter.WriteStartElement("DDS-FIELD-QOS-PROPS", XmlFormatHelpers.ArNamespaceUrl);
					(_fieldNotifierQosPropss as DdsFieldQosProps).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (HasResourceIdentifierType)
			{
				xmlWriter.WriteStartElement("RESOURCE-IDENTIFIER-TYPE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString((this.ResourceIdentifierType).ToString().Replace("_","-"));
				xmlWriter.WriteEndElement();
			}
			if (_serviceInstanceId != null)
			{
				xmlWriter.WriteStartElement("SERVICE-INSTANCE-ID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString((this.ServiceInstanceId));
				xmlWriter.WriteEndElement();
			}
		} 
	
		/// <summary>
		/// Reads the attributes of the specified <see cref="IXmlFormat"/> instance from the specified <see cref="XmlReader"/>.
		/// </summary>
		/// <param name="xmlReader">The <see cref="XmlReader"/> which should be used to read the attributes of the specified <see cref="IXmlFormat"/> instance.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			// Reading is strictly sequential: each block only matches if the reader already sits
			// on that element, so the blocks must stay in the same order as the writer emits them.
			// An element that appears out of order is not picked up by an earlier block and is
			// left for the caller to handle.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already assigns the property, so this assignment repeats it
				// with the same instance.
				this.VariationPoint = CreateVariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
 
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "E-2-E-EVENT-PROTECTION-PROPSS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// The loop ends only on this list's own end tag. Every branch must advance the
					// reader, either through the child read plus Read or through the
					// unexpected-node handler, or the loop never terminates.
					while (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "E-2-E-EVENT-PROTECTION-PROPSS"))
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "END-2-END-EVENT-PROTECTION-PROPS")
						{
							((IXmlFormat) E2EEventProtectionPropss.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						} else {
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "E-2-E-EVENT-PROTECTION-PROPSS");
						} 
					} 
				}
				// This single Read steps past either the closing tag or a self-closing empty list
				// element, so the empty and the non-empty cases both leave the reader on the next
				// sibling.
				xmlReader.Read();
			}
 
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "E-2-E-METHOD-PROTECTION-PROPSS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "E-2-E-METHOD-PROTECTION-PROPSS"))
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "END-2-END-METHOD-PROTECTION-PROPS")
						{
							((IXmlFormat) E2EMethodProtectionPropss.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						} else {
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "E-2-E-METHOD-PROTECTION-PROPSS");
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
					while (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SECURE-COM-CONFIGS"))
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIG")
						{
							((IXmlFormat) SecureComConfigs.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						} else {
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SECURE-COM-CONFIGS");
						} 
					} 
				}
				xmlReader.Read();
			}
			// The lazily created reference is filled in place, because the property has no setter.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-INTERFACE-DEPLOYMENT-REF")
			{
				((IXmlFormat)ServiceInterfaceDeploymentRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "QOS-PROFILE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read(); 
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "QOS-PROFILE");
					this.QosProfile = xmlReader.ReadContentAsString(); 
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DOMAIN-ID")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read(); 
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "DOMAIN-ID");
					this.DomainId = xmlReader.ReadContentAsString(); 
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISCOVERY-TYPE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read(); 
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "DISCOVERY-TYPE");
					DdsServiceInstanceDiscoveryTypeEnum _discoveryType;
					// The writer turns underscores into hyphens, and this reverses it before
					// parsing, so an enum member written as A_B round-trips through the text
					// "A-B". If parsing fails, the property keeps its previous state and
					// HasDiscoveryType is not set by this read.
					if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out _discoveryType, this, "DiscoveryType"))
					{
						this.DiscoveryType = _discoveryType;
					} 
				}
				xmlReader.Read();
			}
 
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-QOS-PROPSS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "EVENT-QOS-PROPSS"))
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DDS-EVENT-QOS-PROPS")
						{
							((IXmlFormat) EventQosPropss.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						} else {
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EVENT-QOS-PROPSS");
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
					while (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "FIELD-NOTIFIER-QOS-PROPSS"))
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DDS-FIELD-QOS-PROPS")
						{
							((IXmlFormat) FieldNotifierQosPropss.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						} else {
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FIELD-NOTIFIER-QOS-PROPSS");
						} 
					} 
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RESOURCE-IDENTIFIER-TYPE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read(); 
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "RESOURCE-IDENTIFIER-TYPE");
					DdsServiceInstanceResourceIdentifierTypeEnum _resourceIdentifierType;
					if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out _resourceIdentifierType, this, "ResourceIdentifierType"))
					{
						this.ResourceIdentifierType = _resourceIdentifierType;
					} 
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-INSTANCE-ID")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read(); 
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-INSTANCE-ID");
					this.ServiceInstanceId = xmlReader.ReadContentAsString(); 
				}
				xmlReader.Read();
			}
		} 
		#endregion
		#endregion
	} // End of class 
} // End of namespace
