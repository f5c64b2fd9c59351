namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	
	// Semantics: Defines a one-to-n communication relation between AR-TP nodes.
	public partial interface IFlexrayArTpConnection : ITpConnection
	{
		// Semantics: Each characteristic represents a priority of a PDU.
		// Multiplicity: 1
		string ConnectionPrioPdus { get; set; }
		
		// Semantics: Reference to the direct tp sdu.
		// Multiplicity: 0..1
		IIPduObjectRef DirectTpSduRef { get; }
		
		// Semantics: This is the reference to the configured FlowControl I-PDU.
		// Multiplicity: 0..1
		INPduObjectRef FlowControlPduRef { get; }
		
		// Semantics: Reference to the multicast tp address.
		// Multiplicity: 0..1
		ITpAddressObjectRef MulticastRef { get; }
		
		// Semantics: Reference to the reversed tp sdu.
		// Multiplicity: 0..1
		IIPduObjectRef ReversedTpSduRef { get; }
		
		// Semantics: Reference to the source node.
		// Multiplicity: 1
		IFlexrayArTpNodeObjectRef SourceRef { get; }
		
		// Semantics: One to n connection using dedicated connections einfo.
		// Multiplicity: 1..*
		IFlexrayArTpNodeObjectRefCollection TargetRefs { get; }
		
		// Semantics: Transmit pdus
		// Multiplicity: 0..*
		INPduObjectRefCollection TransmitPduRefs { get; }
	}
}
