/*
 * Design-time network interface settings that IDoIpNetworkConfiguration repeats and can point to
 * through its NetworkConfigurationDesignRef.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IDoIpNetworkConfigurationDesign : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable
	{
		DoIpEidRetrievalEnum EidRetrieval { get; set; }
		bool HasEidRetrieval { get; set; }
		string IsActivationLineDependent { get; set; }
		double MaxInitialVehicleAnnouncementTime { get; set; }
		bool HasMaxInitialVehicleAnnouncementTime { get; set; }
		/// <summary>
		/// MaxTesterConnections and VehicleAnnouncementCount are strings, so the type enforces no
		/// count range.
		/// </summary>
		string MaxTesterConnections { get; set; }
		/// <summary>
		/// The endpoint configuration references and TpConnectionRefs are get-only lists, so
		/// entries are added through them rather than by assigning new lists.
		/// </summary>
		IPlatformModuleEthernetEndpointConfigurationObjectRefCollection NetworkConfigurationRefs { get; }
		string NetworkInterfaceId { get; set; }
		/// <summary>
		/// Each Tcp timing double has a matching Has flag, because the double alone cannot express
		/// absence; a stored 0.0 is still a value.
		/// </summary>
		double TcpAliveCheckResponseTimeout { get; set; }
		bool HasTcpAliveCheckResponseTimeout { get; set; }
		double TcpGeneralInactivityTime { get; set; }
		bool HasTcpGeneralInactivityTime { get; set; }
		double TcpInitialInactivityTime { get; set; }
		bool HasTcpInitialInactivityTime { get; set; }
		IGenericTpConnectionObjectRefCollection TpConnectionRefs { get; }
		string VehicleAnnouncementCount { get; set; }
		double VehicleAnnouncementInterval { get; set; }
		bool HasVehicleAnnouncementInterval { get; set; }
		string VehicleIdentificationSyncStatus { get; set; }
	}
}
