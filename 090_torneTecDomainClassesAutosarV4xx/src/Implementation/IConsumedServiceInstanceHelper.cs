/*
 * Lazily builds and caches the descriptor for the IConsumedServiceInstance interface. The
 * descriptor carries the names, eight realized interfaces with itself first, and fifteen property
 * descriptors. The properties cover discovery identifiers, versions, address references, event
 * groups and timer settings. They are added in alphabetical order of their Name values and span
 * four life-cycle states: valid, draft, removed and obsolete.
 * IConsumedServiceInstanceObjectRefHelper reads this descriptor as the type of its Dest property.
 */
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper class of IConsumedServiceInstance.
    /// </summary>
    public class IConsumedServiceInstanceHelper
    {

        #region Static Methods

        /// <summary>
        /// Holds the one shared descriptor. It stays null until the first read and is never cleared
        /// by this class.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get {
                    if (_typeDescriptor == null) {
		_typeDescriptor = new TypeDescriptor(typeof(IConsumedServiceInstance));
        _typeDescriptor.XsdName = "IConsumedServiceInstance";
        _typeDescriptor.QualifiedName = "ConsumedServiceInstance";
        _typeDescriptor.Description = "Service instances that are consumed by the ECU that is connected via the ApplicationEndpoint to a CommunicationConnector.";
        _typeDescriptor.IsInterface = true;
        _typeDescriptor.LifeCycleStatus = "valid";
        #region Realized Interface Descriptors
        // The field was assigned two steps earlier, so this getter call returns the half-built
        // object. The descriptor then lists itself as its first realized interface instead of
        // recursing.
        _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractServiceInstanceHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
        #endregion
        
            #region Properties
            // The "draft" status set below matches the DRAFT tag inside the description text. Both
            // must be kept in step when either changes, because nothing here links them.
            IPropertyDescriptor prop_AllowedServiceProviders = _typeDescriptor.PropertyDescriptors.AddNew();
            prop_AllowedServiceProviders.Name = "AllowedServiceProviders";
            prop_AllowedServiceProviders.XsdName = "ALLOWED-SERVICE-PROVIDERS";
            prop_AllowedServiceProviders.QualifiedName = "ConsumedServiceInstance.allowedServiceProvider";
            prop_AllowedServiceProviders.Description = "NetworkEndpoint on which the ProvidedServiceInstance that is communicating with this ConsumedServiceInstance is allowed to be located so that the ACL check in the ServiceDiscovery is successful and the connection is allowed to be established. This property was modified due to atpVariation (DirectedAssociationPattern). [LifeCycleStatus = DRAFT!!!]";
            // The list elements are conditional wrappers around network endpoint references, not
            // endpoints directly. That lets each entry carry its own variation point.
            prop_AllowedServiceProviders.TypeDescriptors.Add(INetworkEndpointRefConditionalHelper.TypeDescriptor);
            prop_AllowedServiceProviders.LowerMultiplicity = 0;
            prop_AllowedServiceProviders.UpperMultiplicity = int.MaxValue;
            prop_AllowedServiceProviders.IsSplitable = true;
            // The first path in the split key names the wrapped endpoint, and the second names the
            // variation point's short label.
            prop_AllowedServiceProviders.Splitkey = "allowedServiceProvider.networkEndpoint, allowedServiceProvider.variationPoint.shortLabel";
            prop_AllowedServiceProviders.LatestBindingTime = "postBuild";
            prop_AllowedServiceProviders.LifeCycleStatus = "draft";
            // No TypeDescriptors entry is added for this property. The same holds for
            // InstanceIdentifier, MinorVersion, ServiceIdentifier and VersionDrivenFindBehavior,
            // so only the reference and element properties carry a type descriptor.
            IPropertyDescriptor prop_AutoRequire = _typeDescriptor.PropertyDescriptors.AddNew();
            prop_AutoRequire.Name = "AutoRequire";
            prop_AutoRequire.XsdName = "AUTO-REQUIRE";
            prop_AutoRequire.QualifiedName = "ConsumedServiceInstance.autoRequire";
            prop_AutoRequire.Description = "Defines that this ConsumedServiceInstance shall be required (searched for) by the service discovery at ECU start.";
            prop_AutoRequire.LowerMultiplicity = 0;
            prop_AutoRequire.UpperMultiplicity = 1;
            prop_AutoRequire.LifeCycleStatus = "valid";
            // Blacklisted and blocklisted versions are two separate descriptors with distinct
            // XsdNames, and both are typed by ISomeipServiceVersionHelper. A document using either
            // element name therefore maps to its own property.
            IPropertyDescriptor prop_BlacklistedVersions = _typeDescriptor.PropertyDescriptors.AddNew();
            prop_BlacklistedVersions.Name = "BlacklistedVersions";
            prop_BlacklistedVersions.XsdName = "BLACKLISTED-VERSIONS";
            prop_BlacklistedVersions.QualifiedName = "ConsumedServiceInstance.blacklistedVersion";
            prop_BlacklistedVersions.Description = "Collection of blacklisted versions. [LifeCycleStatus = REMOVED!!!]";
            prop_BlacklistedVersions.TypeDescriptors.Add(ISomeipServiceVersionHelper.TypeDescriptor);
            prop_BlacklistedVersions.LowerMultiplicity = 0;
            prop_BlacklistedVersions.UpperMultiplicity = int.MaxValue;
            // The "removed" status mirrors the REMOVED tag in the description. The property is
            // still registered, so its element name remains described.
            prop_BlacklistedVersions.LifeCycleStatus = "removed";
            // The blocklisted list is the draft counterpart of the removed list above. It has the
            // same element type and the same 0..int.MaxValue bounds, and neither list sets a split
            // key.
            IPropertyDescriptor prop_BlocklistedVersions = _typeDescriptor.PropertyDescriptors.AddNew();
            prop_BlocklistedVersions.Name = "BlocklistedVersions";
            prop_BlocklistedVersions.XsdName = "BLOCKLISTED-VERSIONS";
            prop_BlocklistedVersions.QualifiedName = "ConsumedServiceInstance.blocklistedVersion";
            prop_BlocklistedVersions.Description = "Collection of blocklisted versions [LifeCycleStatus = DRAFT!!!]";
            prop_BlocklistedVersions.TypeDescriptors.Add(ISomeipServiceVersionHelper.TypeDescriptor);
            prop_BlocklistedVersions.LowerMultiplicity = 0;
            prop_BlocklistedVersions.UpperMultiplicity = int.MaxValue;
            prop_BlocklistedVersions.LifeCycleStatus = "draft";
            // The element type is the event-group descriptor itself, not a conditional reference
            // wrapper. For that reason the split key starts with the element's shortName instead
            // of a referenced target.
            IPropertyDescriptor prop_ConsumedEventGroups = _typeDescriptor.PropertyDescriptors.AddNew();
            prop_ConsumedEventGroups.Name = "ConsumedEventGroups";
            prop_ConsumedEventGroups.XsdName = "CONSUMED-EVENT-GROUPS";
            prop_ConsumedEventGroups.QualifiedName = "ConsumedServiceInstance.consumedEventGroup";
            prop_ConsumedEventGroups.Description = "Selection of event-groups the consumer wants to subscribe for.";
            prop_ConsumedEventGroups.TypeDescriptors.Add(IConsumedEventGroupHelper.TypeDescriptor);
            prop_ConsumedEventGroups.LowerMultiplicity = 0;
            prop_ConsumedEventGroups.UpperMultiplicity = int.MaxValue;
            prop_ConsumedEventGroups.IsSplitable = true;
            prop_ConsumedEventGroups.Splitkey = "consumedEventGroup.shortName, consumedEventGroup.variationPoint.shortLabel";
            prop_ConsumedEventGroups.LatestBindingTime = "postBuild";
            prop_ConsumedEventGroups.LifeCycleStatus = "valid";
            // This descriptor and the local and remote unicast descriptors all use
            // IApplicationEndpointRefConditionalHelper as their element type. They differ only in
            // names and split-key prefixes, so a change to one usually applies to all three.
            IPropertyDescriptor prop_EventMulticastSubscriptionAddresss = _typeDescriptor.PropertyDescriptors.AddNew();
            prop_EventMulticastSubscriptionAddresss.Name = "EventMulticastSubscriptionAddresss";
            prop_EventMulticastSubscriptionAddresss.XsdName = "EVENT-MULTICAST-SUBSCRIPTION-ADDRESSS";
            prop_EventMulticastSubscriptionAddresss.QualifiedName = "ConsumedServiceInstance.eventMulticastSubscriptionAddress";
            prop_EventMulticastSubscriptionAddresss.Description = "Multicast Address that is used by the client to subscribe to the server: This enables the multicast subscription feature. This property was modified due to atpVariation (DirectedAssociationPattern).";
            prop_EventMulticastSubscriptionAddresss.TypeDescriptors.Add(IApplicationEndpointRefConditionalHelper.TypeDescriptor);
            prop_EventMulticastSubscriptionAddresss.LowerMultiplicity = 0;
            prop_EventMulticastSubscriptionAddresss.UpperMultiplicity = int.MaxValue;
            prop_EventMulticastSubscriptionAddresss.IsSplitable = true;
            prop_EventMulticastSubscriptionAddresss.Splitkey = "eventMulticastSubscriptionAddress.applicationEndpoint, eventMulticastSubscriptionAddress.variationPoint.shortLabel";
            prop_EventMulticastSubscriptionAddresss.LatestBindingTime = "postBuild";
            prop_EventMulticastSubscriptionAddresss.LifeCycleStatus = "valid";
            // This is an optional scalar with bounds 0..1. No type descriptor is attached, so
            // nothing here says what kind of value it holds.
            IPropertyDescriptor prop_InstanceIdentifier = _typeDescriptor.PropertyDescriptors.AddNew();
            prop_InstanceIdentifier.Name = "InstanceIdentifier";
            prop_InstanceIdentifier.XsdName = "INSTANCE-IDENTIFIER";
            prop_InstanceIdentifier.QualifiedName = "ConsumedServiceInstance.instanceIdentifier";
            prop_InstanceIdentifier.Description = "This attribute represents the ability to describe the required service instance ID.";
            prop_InstanceIdentifier.LowerMultiplicity = 0;
            prop_InstanceIdentifier.UpperMultiplicity = 1;
            prop_InstanceIdentifier.LifeCycleStatus = "valid";
            IPropertyDescriptor prop_LocalUnicastAddresss = _typeDescriptor.PropertyDescriptors.AddNew();
            prop_LocalUnicastAddresss.Name = "LocalUnicastAddresss";
            prop_LocalUnicastAddresss.XsdName = "LOCAL-UNICAST-ADDRESSS";
            prop_LocalUnicastAddresss.QualifiedName = "ConsumedServiceInstance.localUnicastAddress";
            prop_LocalUnicastAddresss.Description = "The local address over which the CSI is consumed (udp, tcp or both). This property was modified due to atpVariation (DirectedAssociationPattern).";
            prop_LocalUnicastAddresss.TypeDescriptors.Add(IApplicationEndpointRefConditionalHelper.TypeDescriptor);
            prop_LocalUnicastAddresss.LowerMultiplicity = 0;
            prop_LocalUnicastAddresss.UpperMultiplicity = int.MaxValue;
            prop_LocalUnicastAddresss.IsSplitable = true;
            prop_LocalUnicastAddresss.Splitkey = "localUnicastAddress.applicationEndpoint, localUnicastAddress.variationPoint.shortLabel";
            prop_LocalUnicastAddresss.LatestBindingTime = "postBuild";
            prop_LocalUnicastAddresss.LifeCycleStatus = "valid";
            // The description allows either a number or ANY. No type descriptor is attached here
            // to restrict which of the two is used.
            IPropertyDescriptor prop_MinorVersion = _typeDescriptor.PropertyDescriptors.AddNew();
            prop_MinorVersion.Name = "MinorVersion";
            prop_MinorVersion.XsdName = "MINOR-VERSION";
            prop_MinorVersion.QualifiedName = "ConsumedServiceInstance.minorVersion";
            prop_MinorVersion.Description = "Minor Version of the ServiceInterface. Value can be set to a number that represents the Minor Version of the searched service or to ANY.";
            prop_MinorVersion.LowerMultiplicity = 0;
            prop_MinorVersion.UpperMultiplicity = 1;
            prop_MinorVersion.LifeCycleStatus = "valid";
            // Name and XsdName carry a Ref suffix, but QualifiedName and the local variable do
            // not. Code that looks this property up by Name must use "ProvidedServiceInstanceRef".
            IPropertyDescriptor prop_ProvidedServiceInstance = _typeDescriptor.PropertyDescriptors.AddNew();
            prop_ProvidedServiceInstance.Name = "ProvidedServiceInstanceRef";
            prop_ProvidedServiceInstance.XsdName = "PROVIDED-SERVICE-INSTANCE-REF";
            prop_ProvidedServiceInstance.QualifiedName = "ConsumedServiceInstance.providedServiceInstance";
            prop_ProvidedServiceInstance.Description = "Reference to a providedServiceInstance to get the instanceIdentifier information from the ProvidedServiceInstance. [LifeCycleStatus = OBSOLETE!!!]";
            // This single-valued reference uses the object-ref descriptor directly, without a
            // conditional wrapper. That is why it has no split key and no binding time.
            prop_ProvidedServiceInstance.TypeDescriptors.Add(IProvidedServiceInstanceObjectRefHelper.TypeDescriptor);
            prop_ProvidedServiceInstance.LowerMultiplicity = 0;
            prop_ProvidedServiceInstance.UpperMultiplicity = 1;
            // The "obsolete" status mirrors the OBSOLETE tag in the description text.
            prop_ProvidedServiceInstance.LifeCycleStatus = "obsolete";
            IPropertyDescriptor prop_RemoteUnicastAddresss = _typeDescriptor.PropertyDescriptors.AddNew();
            prop_RemoteUnicastAddresss.Name = "RemoteUnicastAddresss";
            prop_RemoteUnicastAddresss.XsdName = "REMOTE-UNICAST-ADDRESSS";
            prop_RemoteUnicastAddresss.QualifiedName = "ConsumedServiceInstance.remoteUnicastAddress";
            // The usage rule in this description is text only. Nothing in this descriptor enforces
            // it.
            prop_RemoteUnicastAddresss.Description = "This reference defines the remote address where the service provider is located. This reference shall ONLY be used if the remote address is determined from the configuration and not at runtime from the Service Discovery. This property was modified due to atpVariation (DirectedAssociationPattern).";
            prop_RemoteUnicastAddresss.TypeDescriptors.Add(IApplicationEndpointRefConditionalHelper.TypeDescriptor);
            prop_RemoteUnicastAddresss.LowerMultiplicity = 0;
            prop_RemoteUnicastAddresss.UpperMultiplicity = int.MaxValue;
            prop_RemoteUnicastAddresss.IsSplitable = true;
            prop_RemoteUnicastAddresss.Splitkey = "remoteUnicastAddress.applicationEndpoint, remoteUnicastAddress.variationPoint.shortLabel";
            prop_RemoteUnicastAddresss.LatestBindingTime = "postBuild";
            prop_RemoteUnicastAddresss.LifeCycleStatus = "valid";
            // The single-valued SdClientConfig is marked obsolete. The multi-valued
            // SdClientTimerConfigs that follows is the valid, variant-aware list for client timer
            // settings.
            IPropertyDescriptor prop_SdClientConfig = _typeDescriptor.PropertyDescriptors.AddNew();
            prop_SdClientConfig.Name = "SdClientConfig";
            prop_SdClientConfig.XsdName = "SD-CLIENT-CONFIG";
            prop_SdClientConfig.QualifiedName = "ConsumedServiceInstance.sdClientConfig";
            prop_SdClientConfig.Description = "Service Discovery Client configuration. [LifeCycleStatus = OBSOLETE!!!]";
            prop_SdClientConfig.TypeDescriptors.Add(ISdClientConfigHelper.TypeDescriptor);
            prop_SdClientConfig.LowerMultiplicity = 0;
            prop_SdClientConfig.UpperMultiplicity = 1;
            prop_SdClientConfig.LifeCycleStatus = "obsolete";
            IPropertyDescriptor prop_SdClientTimerConfigs = _typeDescriptor.PropertyDescriptors.AddNew();
            prop_SdClientTimerConfigs.Name = "SdClientTimerConfigs";
            prop_SdClientTimerConfigs.XsdName = "SD-CLIENT-TIMER-CONFIGS";
            prop_SdClientTimerConfigs.QualifiedName = "ConsumedServiceInstance.sdClientTimerConfig";
            prop_SdClientTimerConfigs.Description = "Client specific configuration settings relevant for the SOME/IP service discovery. This property was modified due to atpVariation (DirectedAssociationPattern).";
            // Like the address lists, each entry is a conditional reference wrapper, keyed in the
            // split key by the referenced config and the variation point label.
            prop_SdClientTimerConfigs.TypeDescriptors.Add(ISomeipSdClientServiceInstanceConfigRefConditionalHelper.TypeDescriptor);
            prop_SdClientTimerConfigs.LowerMultiplicity = 0;
            prop_SdClientTimerConfigs.UpperMultiplicity = int.MaxValue;
            prop_SdClientTimerConfigs.IsSplitable = true;
            prop_SdClientTimerConfigs.Splitkey = "sdClientTimerConfig.someipSdClientServiceInstanceConfig, sdClientTimerConfig.variationPoint.shortLabel";
            prop_SdClientTimerConfigs.LatestBindingTime = "postBuild";
            prop_SdClientTimerConfigs.LifeCycleStatus = "valid";
            IPropertyDescriptor prop_ServiceIdentifier = _typeDescriptor.PropertyDescriptors.AddNew();
            prop_ServiceIdentifier.Name = "ServiceIdentifier";
            prop_ServiceIdentifier.XsdName = "SERVICE-IDENTIFIER";
            prop_ServiceIdentifier.QualifiedName = "ConsumedServiceInstance.serviceIdentifier";
            prop_ServiceIdentifier.Description = "This attribute represents the ability to describe the SOME/IP service ID that is searched.";
            prop_ServiceIdentifier.LowerMultiplicity = 0;
            prop_ServiceIdentifier.UpperMultiplicity = 1;
            prop_ServiceIdentifier.LifeCycleStatus = "valid";
            // This is a draft scalar with no type descriptor. Its status is kept in step with the
            // DRAFT tag in its description.
            IPropertyDescriptor prop_VersionDrivenFindBehavior = _typeDescriptor.PropertyDescriptors.AddNew();
            prop_VersionDrivenFindBehavior.Name = "VersionDrivenFindBehavior";
            prop_VersionDrivenFindBehavior.XsdName = "VERSION-DRIVEN-FIND-BEHAVIOR";
            prop_VersionDrivenFindBehavior.QualifiedName = "ConsumedServiceInstance.versionDrivenFindBehavior";
            prop_VersionDrivenFindBehavior.Description = "Defines the service discovery find behavior. [LifeCycleStatus = DRAFT!!!]";
            prop_VersionDrivenFindBehavior.LowerMultiplicity = 0;
            prop_VersionDrivenFindBehavior.UpperMultiplicity = 1;
            prop_VersionDrivenFindBehavior.LifeCycleStatus = "draft";
            #endregion
}
                    // After the first call, every read returns this same fully populated instance.
                    return _typeDescriptor;
            }
                            }
            

        #endregion

    }
}
