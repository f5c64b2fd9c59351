using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Consumed service instance, with its identifiers, addresses, version filters, event groups
	/// and discovery settings.
	/// </summary>
	public interface IConsumedServiceInstance : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IAbstractServiceInstance, IHasVariationPoint, IServiceInstanceCollectionSet_ServiceInstance {
		
		/// <summary>
		/// Returns the value of the AllowedServiceProviders item.
		/// </summary>
		INetworkEndpointRefConditionalCollection AllowedServiceProviders {
			get;
			
		}
		
		/// <summary>
		/// Returns or sets the value of the AutoRequire item.
		/// </summary>
		string AutoRequire {
			get;
			set;
		}
		
		/// <summary>
		/// Returns the value of the BlacklistedVersions item.
		/// </summary>
		ISomeipServiceVersionCollection BlacklistedVersions {
			// BlacklistedVersions and BlocklistedVersions are separate collections, and nothing
			// here keeps them in step.
			get;
			
		}
		
		/// <summary>
		/// Returns the value of the BlocklistedVersions item.
		/// </summary>
		ISomeipServiceVersionCollection BlocklistedVersions {
			get;
			
		}
		
		/// <summary>
		/// Returns the value of the ConsumedEventGroups item.
		/// </summary>
		IConsumedEventGroupCollection ConsumedEventGroups {
			get;
			
		}
		
		/// <summary>
		/// Returns the value of the EventMulticastSubscriptionAddresss item.
		/// </summary>
		IApplicationEndpointRefConditionalCollection EventMulticastSubscriptionAddresss {
			get;
			
		}
		
		/// <summary>
		/// Returns or sets the value of the InstanceIdentifier item.
		/// </summary>
		string InstanceIdentifier {
			get;
			set;
		}
		
		/// <summary>
		/// Returns the value of the LocalUnicastAddresss item.
		/// </summary>
		IApplicationEndpointRefConditionalCollection LocalUnicastAddresss {
			get;
			
		}
		
		/// <summary>
		/// Returns or sets the value of the MinorVersion item.
		/// </summary>
		string MinorVersion {
			// Version held as text, so any parsing falls to the caller.
			get;
			set;
		}
		
		/// <summary>
		/// Returns the value of the ProvidedServiceInstanceRef item.
		/// </summary>
		IProvidedServiceInstanceObjectRef ProvidedServiceInstanceRef {
			get;
			
		}
		
		/// <summary>
		/// Returns the value of the RemoteUnicastAddresss item.
		/// </summary>
		IApplicationEndpointRefConditionalCollection RemoteUnicastAddresss {
			get;
			
		}
		
		/// <summary>
		/// Returns or sets the value of the SdClientConfig item.
		/// </summary>
		ISdClientConfig SdClientConfig {
			get;
			set;
		}
		
		/// <summary>
		/// Returns the value of the SdClientTimerConfigs item.
		/// </summary>
		ISomeipSdClientServiceInstanceConfigRefConditionalCollection SdClientTimerConfigs {
			get;
			
		}
		
		/// <summary>
		/// Returns or sets the value of the ServiceIdentifier item.
		/// </summary>
		string ServiceIdentifier {
			get;
			set;
		}
		
		/// <summary>
		/// Returns or sets the value of the VersionDrivenFindBehavior item.
		/// </summary>
		ServiceVersionAcceptanceKindEnum VersionDrivenFindBehavior {
			// The enum has no unset value, so HasVersionDrivenFindBehavior marks whether one is
			// present.
			get;
			set;
		}
		
		/// <summary>
		/// Returns or sets the value of the HasVersionDrivenFindBehavior flag.
		/// </summary>
		bool HasVersionDrivenFindBehavior {
			get;
			set;
		}
		
		/// <summary>
		/// Create a new instance of the SdClientConfig object.
		/// </summary>
		ISdClientConfig CreateSdClientConfig();
	}
}
