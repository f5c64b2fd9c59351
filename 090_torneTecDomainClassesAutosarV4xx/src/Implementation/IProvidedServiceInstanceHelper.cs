/*
 * Builds, on first read, a shared metadata descriptor for the IProvidedServiceInstance interface
 * and keeps it for later reads. The descriptor holds the XSD and qualified names, the description,
 * the life-cycle status, the interface descriptors the type realizes and one property descriptor
 * for each serializable member. The static TypeDescriptor getter is the only public member: the
 * first read fills the cached _typeDescriptor field, and every later read returns that same
 * object. Building it reads the TypeDescriptor of several other helpers, so the first access also
 * triggers their lazy construction. Each property block records name mappings, allowed element
 * types and multiplicity bounds, plus split keys for the list-valued references.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Xml.Serialization;
	using System.ComponentModel;
	using System.Collections.ObjectModel;
	
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	
	/// <summary>
	/// Service instances that are provided by the ECU that is connected via the AP...
	/// Corresponding XSD type name: IProvidedServiceInstance
	/// </summary>
	public class IProvidedServiceInstanceHelper
	{
		/// <summary>
		/// Cache for the built descriptor. It is null until TypeDescriptor is first read, and the
		/// null check in the getter alone decides whether to build, so once set it is never
		/// rebuilt.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Returns the cached descriptor, building it on the first call. Other helpers call this
		/// getter when they need a ProvidedServiceInstance element type, as the object-ref helper
		/// in this document does for its Dest property.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Construction runs only while the field is null; any read after construction
				// skips straight to the return.
				if (_typeDescriptor == null)
				{
					// The field must be assigned before anything else. The realized-interface list
					// below adds IProvidedServiceInstanceHelper.TypeDescriptor, which re-enters
					// this getter, and because the field is already non-null that re-entry returns
					// this half-built object instead of recursing without end.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IProvidedServiceInstance));
					_typeDescriptor.XsdName = "IProvidedServiceInstance";
					_typeDescriptor.QualifiedName = "ProvidedServiceInstance";
					_typeDescriptor.Description = "Service instances that are provided by the ECU that is connected via the ApplicationEndpoint to a CommunicationConnector.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The descriptor lists itself first among the interfaces it realizes, followed
					// by the interfaces it inherits from, so the list holds the type itself as
					// well as each base. Each call on another helper may build that helper's
					// descriptor on the spot.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IProvidedServiceInstanceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractServiceInstanceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					{
						// Each braced block scopes its own propertyDescriptor variable, so the
						// same name can be reused for every property; AddNew creates the entry in
						// PropertyDescriptors and the block then fills it in. The blocks appear in
						// alphabetical order of Name.
						IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "AllowedServiceConsumers";
						// The C# property name and its XML element name are kept side by side,
						// here AllowedServiceConsumers and ALLOWED-SERVICE-CONSUMERS.
						// QualifiedName instead uses the singular role name
						// allowedServiceConsumer, prefixed by ProvidedServiceInstance.
						propertyDescriptor.XsdName = "ALLOWED-SERVICE-CONSUMERS";
						propertyDescriptor.QualifiedName = "ProvidedServiceInstance.allowedServiceConsumer";
						propertyDescriptor.Description = "NetworkEndpoints on which the ConsumedServiceInstances that are communicating with this ProvidedServiceInstance are allowed to be located so that the ACL check in the ServiceDiscovery is successful and the connection is allowed to be established. This property was modified due to atpVariation (DirectedAssociationPattern). [LifeCycleStatus = DRAFT!!!]";
						propertyDescriptor.TypeDescriptors.Add(INetworkEndpointRefConditionalHelper.TypeDescriptor);
						propertyDescriptor.LowerMultiplicity = 0;
						// A lower bound of 0 with an upper bound of int.MaxValue marks an optional
						// list with no practical limit, whereas the 0..1 properties further down
						// are single optional values.
						propertyDescriptor.UpperMultiplicity = int.MaxValue;
						propertyDescriptor.IsSplitable = true;
						// The split key lists two comma-separated paths into each entry: the
						// referenced network endpoint and the variation point's short label.
						propertyDescriptor.Splitkey = "allowedServiceConsumer.networkEndpoint, allowedServiceConsumer.variationPoint.shortLabel";
						// Every splittable list property in this descriptor carries postBuild as
						// its latest binding time; the single-valued ones set no binding time.
						propertyDescriptor.LatestBindingTime = "postBuild";
						// This is the only property here marked draft, matching the DRAFT marker
						// at the end of its description text.
						propertyDescriptor.LifeCycleStatus = "draft";
					}
					{
						IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "AutoAvailable";
						propertyDescriptor.XsdName = "AUTO-AVAILABLE";
						propertyDescriptor.QualifiedName = "ProvidedServiceInstance.autoAvailable";
						propertyDescriptor.Description = "Defines that this ProvidedServiceInstance shall be offered by the service discovery at ECU start.";
						// No TypeDescriptors entry is added for AutoAvailable, unlike the
						// reference and child-element properties. The same holds for
						// InstanceIdentifier, LoadBalancingPriority, LoadBalancingWeight,
						// MinorVersion, Priority and ServiceIdentifier, all of which are single
						// optional values.
						propertyDescriptor.LowerMultiplicity = 0;
						propertyDescriptor.UpperMultiplicity = 1;
						propertyDescriptor.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "EventHandlers";
						propertyDescriptor.XsdName = "EVENT-HANDLERS";
						propertyDescriptor.QualifiedName = "ProvidedServiceInstance.eventHandler";
						propertyDescriptor.Description = "Collection of event groups provided by the ProvidedServiceInstance";
						// EventHandlers holds child elements described by IEventHandlerHelper's
						// descriptor. Its split key uses the handler's shortName rather than a
						// referenced target, together with the variation point short label.
						propertyDescriptor.TypeDescriptors.Add(IEventHandlerHelper.TypeDescriptor);
						propertyDescriptor.LowerMultiplicity = 0;
						propertyDescriptor.UpperMultiplicity = int.MaxValue;
						propertyDescriptor.IsSplitable = true;
						propertyDescriptor.Splitkey = "eventHandler.shortName, eventHandler.variationPoint.shortLabel";
						propertyDescriptor.LatestBindingTime = "postBuild";
						propertyDescriptor.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "InstanceIdentifier";
						propertyDescriptor.XsdName = "INSTANCE-IDENTIFIER";
						propertyDescriptor.QualifiedName = "ProvidedServiceInstance.instanceIdentifier";
						propertyDescriptor.Description = "Instance identifier. Can be used for e.g. service discovery to identify the instance of the service.";
						propertyDescriptor.LowerMultiplicity = 0;
						propertyDescriptor.UpperMultiplicity = 1;
						propertyDescriptor.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "LoadBalancingPriority";
						propertyDescriptor.XsdName = "LOAD-BALANCING-PRIORITY";
						propertyDescriptor.QualifiedName = "ProvidedServiceInstance.loadBalancingPriority";
						// The ordering rule, where a lower value means a higher priority, exists
						// only in the description text; the descriptor records multiplicity but no
						// value range.
						propertyDescriptor.Description = "Defines the value to be used for load balancing priority in the service offer. Lower value means higher priority.";
						propertyDescriptor.LowerMultiplicity = 0;
						propertyDescriptor.UpperMultiplicity = 1;
						propertyDescriptor.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "LoadBalancingWeight";
						propertyDescriptor.XsdName = "LOAD-BALANCING-WEIGHT";
						propertyDescriptor.QualifiedName = "ProvidedServiceInstance.loadBalancingWeight";
						propertyDescriptor.Description = "Defines the value to be used for load balancing weight in the service offer. Higher value means higher probability to be chosen.";
						propertyDescriptor.LowerMultiplicity = 0;
						propertyDescriptor.UpperMultiplicity = 1;
						propertyDescriptor.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						// Name and XsdName keep the triple-s spelling LocalUnicastAddresss and
						// LOCAL-UNICAST-ADDRESSS, while QualifiedName uses localUnicastAddress.
						// Any lookup by these strings has to use them exactly as written.
						propertyDescriptor.Name = "LocalUnicastAddresss";
						propertyDescriptor.XsdName = "LOCAL-UNICAST-ADDRESSS";
						propertyDescriptor.QualifiedName = "ProvidedServiceInstance.localUnicastAddress";
						propertyDescriptor.Description = "The local address over which the PSI is provided (udp, tcp or both). This property was modified due to atpVariation (DirectedAssociationPattern).";
						// Local unicast, remote multicast and remote unicast addresses all use the
						// IApplicationEndpointRefConditionalHelper element type. They differ only
						// in their names, descriptions and the role prefix of their split keys.
						propertyDescriptor.TypeDescriptors.Add(IApplicationEndpointRefConditionalHelper.TypeDescriptor);
						propertyDescriptor.LowerMultiplicity = 0;
						propertyDescriptor.UpperMultiplicity = int.MaxValue;
						propertyDescriptor.IsSplitable = true;
						propertyDescriptor.Splitkey = "localUnicastAddress.applicationEndpoint, localUnicastAddress.variationPoint.shortLabel";
						propertyDescriptor.LatestBindingTime = "postBuild";
						propertyDescriptor.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "MinorVersion";
						propertyDescriptor.XsdName = "MINOR-VERSION";
						propertyDescriptor.QualifiedName = "ProvidedServiceInstance.minorVersion";
						propertyDescriptor.Description = "Minor Version of the Service that is provided by this ProvidedServiceInstance.";
						propertyDescriptor.LowerMultiplicity = 0;
						propertyDescriptor.UpperMultiplicity = 1;
						propertyDescriptor.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "Priority";
						propertyDescriptor.XsdName = "PRIORITY";
						propertyDescriptor.QualifiedName = "ProvidedServiceInstance.priority";
						// The allowed range of 0 to 7 appears only in the description; the
						// descriptor sets multiplicity 0..1 but no bounds on the value.
						propertyDescriptor.Description = "Defines the frame priority where values from 0 (best effort) to 7 (highest) are allowed.";
						propertyDescriptor.LowerMultiplicity = 0;
						propertyDescriptor.UpperMultiplicity = 1;
						propertyDescriptor.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "RemoteMulticastSubscriptionAddresss";
						propertyDescriptor.XsdName = "REMOTE-MULTICAST-SUBSCRIPTION-ADDRESSS";
						propertyDescriptor.QualifiedName = "ProvidedServiceInstance.remoteMulticastSubscriptionAddress";
						propertyDescriptor.Description = "This reference defines the remote multicast subscribed addresses of service consumers. This reference shall ONLY be used if the remote address of the clients is determined from the configuration and not at runtime. This property was modified due to atpVariation (DirectedAssociationPattern).";
						propertyDescriptor.TypeDescriptors.Add(IApplicationEndpointRefConditionalHelper.TypeDescriptor);
						propertyDescriptor.LowerMultiplicity = 0;
						propertyDescriptor.UpperMultiplicity = int.MaxValue;
						propertyDescriptor.IsSplitable = true;
						propertyDescriptor.Splitkey = "remoteMulticastSubscriptionAddress.applicationEndpoint, remoteMulticastSubscriptionAddress.variationPoint.shortLabel";
						propertyDescriptor.LatestBindingTime = "postBuild";
						propertyDescriptor.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "RemoteUnicastAddresss";
						propertyDescriptor.XsdName = "REMOTE-UNICAST-ADDRESSS";
						propertyDescriptor.QualifiedName = "ProvidedServiceInstance.remoteUnicastAddress";
						propertyDescriptor.Description = "This reference defines the remote addresses of service consumers. This reference shall ONLY be used if the remote address of the clients is determined from the configuration and not at runtime. This property was modified due to atpVariation (DirectedAssociationPattern).";
						propertyDescriptor.TypeDescriptors.Add(IApplicationEndpointRefConditionalHelper.TypeDescriptor);
						propertyDescriptor.LowerMultiplicity = 0;
						propertyDescriptor.UpperMultiplicity = int.MaxValue;
						propertyDescriptor.IsSplitable = true;
						propertyDescriptor.Splitkey = "remoteUnicastAddress.applicationEndpoint, remoteUnicastAddress.variationPoint.shortLabel";
						propertyDescriptor.LatestBindingTime = "postBuild";
						propertyDescriptor.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "SdServerConfig";
						propertyDescriptor.XsdName = "SD-SERVER-CONFIG";
						propertyDescriptor.QualifiedName = "ProvidedServiceInstance.sdServerConfig";
						propertyDescriptor.Description = "Service Discovery Server configuration. [LifeCycleStatus = OBSOLETE!!!]";
						// SdServerConfig is the only property here marked obsolete, yet it is
						// still registered as a single value of the ISdServerConfigHelper element
						// type. Readers of the metadata therefore see it alongside
						// SdServerTimerConfigs, which carries a list of timer configuration
						// references.
						propertyDescriptor.TypeDescriptors.Add(ISdServerConfigHelper.TypeDescriptor);
						propertyDescriptor.LowerMultiplicity = 0;
						propertyDescriptor.UpperMultiplicity = 1;
						propertyDescriptor.LifeCycleStatus = "obsolete";
					}
					{
						IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "SdServerTimerConfigs";
						propertyDescriptor.XsdName = "SD-SERVER-TIMER-CONFIGS";
						propertyDescriptor.QualifiedName = "ProvidedServiceInstance.sdServerTimerConfig";
						propertyDescriptor.Description = "Server specific configuration settings relevant for the SOME/IP service discovery. This property was modified due to atpVariation (DirectedAssociationPattern).";
						propertyDescriptor.TypeDescriptors.Add(ISomeipSdServerServiceInstanceConfigRefConditionalHelper.TypeDescriptor);
						propertyDescriptor.LowerMultiplicity = 0;
						propertyDescriptor.UpperMultiplicity = int.MaxValue;
						propertyDescriptor.IsSplitable = true;
						propertyDescriptor.Splitkey = "sdServerTimerConfig.someipSdServerServiceInstanceConfig, sdServerTimerConfig.variationPoint.shortLabel";
						propertyDescriptor.LatestBindingTime = "postBuild";
						propertyDescriptor.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "ServiceIdentifier";
						propertyDescriptor.XsdName = "SERVICE-IDENTIFIER";
						propertyDescriptor.QualifiedName = "ProvidedServiceInstance.serviceIdentifier";
						propertyDescriptor.Description = "This attribute represents the ability to describe the SOME/IP service ID that is offered.";
						propertyDescriptor.LowerMultiplicity = 0;
						propertyDescriptor.UpperMultiplicity = 1;
						propertyDescriptor.LifeCycleStatus = "valid";
					}
				}
				// The same object is returned on every call once it is built, so any change a
				// caller makes to it is seen by all later readers.
				return _typeDescriptor;
			}
		}
	}
}
