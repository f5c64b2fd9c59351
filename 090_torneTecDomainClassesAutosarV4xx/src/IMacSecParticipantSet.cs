using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Groups the MKA participants of one Ethernet cluster, which is given by a get-only reference.
	/// </summary>
	public interface IMacSecParticipantSet : GalroDorPackage_Element, IUploadablePackageElement, IUploadableDesignElement
	{
		/// <summary>
		/// Gets the <b>EthernetClusterRef</b> property.
		/// </summary>
		IEthernetClusterObjectRef EthernetClusterRef { get; }

		/// <summary>
		/// Gets the <b>MkaParticipants</b> aggregation.
		/// </summary>
		IMacSecKayParticipantCollection MkaParticipants { get; }

	} // IMacSecParticipantSet
} // namespace torneTec.DomainClasses.Autosar.V4xx
