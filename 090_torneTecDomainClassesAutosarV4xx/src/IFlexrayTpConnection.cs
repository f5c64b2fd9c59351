namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	
	// Semantics: Contains all AUTOSAR specific configuration for the FlexRay transport protocol. It inherits the general definition from Tp Connection, where the concept of TpConnection and the Tx-/RxIPdus is described. Content of FlexRayTpConnection is the FlexRay specific transport protocol defined in the AUTOSAR_SWS_FlexRayTransportProtocol.pdf.
	public partial interface IFlexrayTpConnection : ITpConnection, IHasVariationPoint
	{
		// Semantics: Defines the bandwidth limitation in microseconds of the connection that should be applied for the connection, as well as the timing prediction for use in the bus style timeout calculations.
		// Multiplicity: 1
		string BandwidthLimitation { get; set; }
		
		// Semantics: Reference to the direct tp sdu.
		// Multiplicity: 0..1
		IIPduObjectRef DirectTpSduRef { get; }
		
		// Semantics: Reference to the multicast tp address.
		// Multiplicity: 0..1
		ITpAddressObjectRef MulticastRef { get; }
		
		// Semantics: Reference to the receiver nodes.
		// Multiplicity: 0..*
		IFlexrayTpNodeObjectRefCollection ReceiverRefs { get; }
		
		// Semantics: Reference to the reversed tp sdu.
		// Multiplicity: 0..1
		IIPduObjectRef ReversedTpSduRef { get; }
		
		// Semantics: Reference to receiver pdu pool.
		// Multiplicity: 1
		IFlexrayTpPduPoolObjectRef RxPduPoolRef { get; }
		
		// Semantics: tp connection control ref
		// Multiplicity: 0..1
		IFlexrayTpConnectionControlObjectRef TpConnectionControlRef { get; }
		
		// Semantics: Reference to the transmitter node.
		// Multiplicity: 0..1
		IFlexrayTpNodeObjectRef TransmitterRef { get; }
		
		// Semantics: Reference to the double buffered transmission control structure.
		// Multiplicity: 1
		IFlexrayTpPduPoolObjectRef TxPduPoolRef { get; }
	}
}
