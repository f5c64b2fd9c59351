/*
 * Per-interface settings that store timing values as optional doubles and counts and switches as
 * strings. They also hold get-only lists of routing activations and socket connection references,
 * plus one channel collection reference.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IDoIpInterface : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable
	{
		/// <summary>
		/// A double cannot be null, so 0.0 alone cannot mark an unset time; each timing value has a
		/// paired Has flag beside it for that.
		/// </summary>
		double AliveCheckResponseTimeout { get; set; }
		bool HasAliveCheckResponseTimeout { get; set; }
		IDoIpRoutingActivationCollection DoIpRoutingActivations { get; }
		IDoIpTpConfigObjectRef DoipChannelCollectionRef { get; }
		/// <summary>
		/// Connections are referenced in two separate lists: socket connection bundles here, and
		/// static socket connections in SocketConnectionRefs.
		/// </summary>
		ISocketConnectionBundleObjectRefCollection DoipConnectionRefs { get; }
		double GeneralInactivityTime { get; set; }
		bool HasGeneralInactivityTime { get; set; }
		double InitialInactivityTime { get; set; }
		bool HasInitialInactivityTime { get; set; }
		double InitialVehicleAnnouncementTime { get; set; }
		bool HasInitialVehicleAnnouncementTime { get; set; }
		string IsActivationLineDependent { get; set; }
		string MaxTesterConnections { get; set; }
		IStaticSocketConnectionObjectRefCollection SocketConnectionRefs { get; }
		string UseMacAddressForIdentification { get; set; }
		string UseVehicleIdentificationSyncStatus { get; set; }
		string VehicleAnnouncementCount { get; set; }
		double VehicleAnnouncementInterval { get; set; }
		bool HasVehicleAnnouncementInterval { get; set; }
	}
}
