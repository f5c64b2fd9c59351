using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Machine design. The two timers are doubles paired with Has flags, so a timer set to 0 can be
	/// told apart from one never set, and AccessControl works the same way. Connectors and
	/// controllers are polymorphic collections, while the TCP/IP, ICMP and Ethernet IP settings are
	/// held only as references.
	/// </summary>
	public interface IMachineDesign : GalroDorPackage_Element, IAtpClassifier, IAtpFeature, IAtpStructureElement, IFibexElement, IUploadablePackageElement, IUploadableDesignElement
	{
		/// <summary>
		/// Gets or sets the <b>AccessControl</b> property.
		/// </summary>
		AccessControlEnum AccessControl { get; set; }

		/// <summary>
		/// Indicates whether the <b>AccessControl</b> property is set.
		/// </summary>
		bool HasAccessControl { get; set; }

		/// <summary>
		/// Gets the <b>CommunicationConnectors</b> aggregation.
		/// </summary>
		IMachineDesign_CommunicationConnectorsCollection CommunicationConnectors { get; }

		/// <summary>
		/// Gets the <b>CommunicationControllers</b> aggregation.
		/// </summary>
		IMachineDesign_CommunicationControllersCollection CommunicationControllers { get; }

		/// <summary>
		/// Gets the <b>CryptoKeySlots</b> aggregation.
		/// </summary>
		ICryptoKeySlotDesignCollection CryptoKeySlots { get; }

		/// <summary>
		/// Gets the <b>EthIpPropsRefs</b> aggregation.
		/// </summary>
		IEthIpPropsObjectRefCollection EthIpPropsRefs { get; }

		/// <summary>
		/// Gets the <b>FunctionalClusterDesigns</b> aggregation.
		/// </summary>
		IDoIpFunctionalClusterDesignCollection FunctionalClusterDesigns { get; }

		/// <summary>
		/// Gets or sets the <b>PnResetTimer</b> property.
		/// </summary>
		double PnResetTimer { get; set; }

		/// <summary>
		/// Indicates whether the <b>PnResetTimer</b> property is set.
		/// </summary>
		bool HasPnResetTimer { get; set; }

		/// <summary>
		/// Gets or sets the <b>PncPrepareSleepTimer</b> property.
		/// </summary>
		double PncPrepareSleepTimer { get; set; }

		/// <summary>
		/// Indicates whether the <b>PncPrepareSleepTimer</b> property is set.
		/// </summary>
		bool HasPncPrepareSleepTimer { get; set; }

		/// <summary>
		/// Gets the <b>ServiceDiscoveryConfigs</b> aggregation.
		/// </summary>
		ISomeipServiceDiscoveryCollection ServiceDiscoveryConfigs { get; }

		/// <summary>
		/// Gets the <b>TcpIpIcmpPropsRefs</b> aggregation.
		/// </summary>
		IEthTcpIpIcmpPropsObjectRefCollection TcpIpIcmpPropsRefs { get; }

		/// <summary>
		/// Gets the <b>TcpIpPropsRefs</b> aggregation.
		/// </summary>
		IEthTcpIpPropsObjectRefCollection TcpIpPropsRefs { get; }

	} // IMachineDesign
} // namespace torneTec.DomainClasses.Autosar.V4xx
