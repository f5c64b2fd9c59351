/*
 * Network interface configuration that matches IDoIpNetworkConfigurationDesign member for member,
 * without TpConnectionRefs and with a NetworkConfigurationDesignRef to a design. It does not
 * derive from IIdentifiable, so its collection adds entries without names.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IDoIpNetworkConfiguration : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat
	{
		/// <summary>
		/// EidRetrieval is a non-nullable enum, so HasEidRetrieval sits beside it, just as each
		/// double timing value has its own Has flag.
		/// </summary>
		DoIpEidRetrievalEnum EidRetrieval { get; set; }
		bool HasEidRetrieval { get; set; }
		string IsActivationLineDependent { get; set; }
		double MaxInitialVehicleAnnouncementTime { get; set; }
		bool HasMaxInitialVehicleAnnouncementTime { get; set; }
		string MaxTesterConnections { get; set; }
		IDoIpNetworkConfigurationDesignObjectRef NetworkConfigurationDesignRef { get; }
		/// <summary>
		/// Both reference members are get-only; callers change the returned reference objects
		/// rather than assigning new ones.
		/// </summary>
		IPlatformModuleEthernetEndpointConfigurationObjectRefCollection NetworkConfigurationRefs { get; }
		string NetworkInterfaceId { get; set; }
		double TcpAliveCheckResponseTimeout { get; set; }
		bool HasTcpAliveCheckResponseTimeout { get; set; }
		double TcpGeneralInactivityTime { get; set; }
		bool HasTcpGeneralInactivityTime { get; set; }
		double TcpInitialInactivityTime { get; set; }
		bool HasTcpInitialInactivityTime { get; set; }
		string VehicleAnnouncementCount { get; set; }
		double VehicleAnnouncementInterval { get; set; }
		bool HasVehicleAnnouncementInterval { get; set; }
		string VehicleIdentificationSyncStatus { get; set; }
	}
}
