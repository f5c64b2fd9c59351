using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Event group consumed from a service instance, with its endpoints, routing groups and
	/// service-discovery client settings.
	/// </summary>
	public interface IConsumedEventGroup : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IHasVariationPoint {
		
		/// <summary>
		/// Returns the value of the ApplicationEndpointRef item.
		/// </summary>
		IApplicationEndpointObjectRef ApplicationEndpointRef {
			get;
			
		}
		
		/// <summary>
		/// Returns or sets the value of the AutoRequire item.
		/// </summary>
		string AutoRequire {
			// Held as text, so no value check happens in this interface.
			get;
			set;
		}
		
		/// <summary>
		/// Returns or sets the value of the EventGroupIdentifier item.
		/// </summary>
		string EventGroupIdentifier {
			// Identifier held as text; the consumer parses it and checks its range.
			get;
			set;
		}
		
		/// <summary>
		/// Returns the value of the EventMulticastAddresss item.
		/// </summary>
		IApplicationEndpointRefConditionalCollection EventMulticastAddresss {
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
		/// Returns the value of the PduActivationRoutingGroups item.
		/// </summary>
		IPduActivationRoutingGroupCollection PduActivationRoutingGroups {
			get;
			
		}
		
		/// <summary>
		/// Returns or sets the value of the Priority item.
		/// </summary>
		string Priority {
			// Priority held as text rather than a number.
			get;
			set;
		}
		
		/// <summary>
		/// Returns the value of the RoutingGroupRefs item.
		/// </summary>
		ISoAdRoutingGroupObjectRefCollection RoutingGroupRefs {
			get;
			
		}
		
		/// <summary>
		/// Returns or sets the value of the SdClientConfig item.
		/// </summary>
		ISdClientConfig SdClientConfig {
			// Set it directly, or fill it through CreateSdClientConfig.
			get;
			set;
		}
		
		/// <summary>
		/// Returns the value of the SdClientTimerConfigs item.
		/// </summary>
		ISomeipSdClientEventGroupTimingConfigRefConditionalCollection SdClientTimerConfigs {
			get;
			
		}
		
		/// <summary>
		/// Create a new instance of the SdClientConfig object.
		/// </summary>
		ISdClientConfig CreateSdClientConfig();
	}
}
