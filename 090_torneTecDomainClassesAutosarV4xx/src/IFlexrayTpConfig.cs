namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	
	// Semantics: Root element of the FlexRay Transport Protocol.
	public partial interface IFlexrayTpConfig : ITpConfig, GalroDorPackage_Element
	{
		// Semantics: Defines the share of the buffer.
		// Multiplicity: 0..*
		IFlexrayTpPduPoolCollection PduPools { get; }
		
		// Semantics: tp addresss
		// Multiplicity: 0..*
		ITpAddressCollection TpAddresss { get; }
		
		// Semantics: Provides references to the configured Tp-Connections. The number of connections depends on this attribute. Only a reference is used since the PduPools has to be dispatched over all configured Tp-Connections.
		// Multiplicity: 0..*
		IFlexrayTpConnectionCollection TpConnections { get; }
		
		// Semantics: tp connection controls
		// Multiplicity: 0..*
		IFlexrayTpConnectionControlCollection TpConnectionControls { get; }
		
		// Semantics: Reference to InstanceRef of main node which represents the ECU and aggregates separate nodes (e.g. CanNode, FlexrayNode) and assigns an address ref to the ECU.
		// Multiplicity: 0..*
		IFlexrayTpEcuCollection TpEcus { get; }
		
		// Semantics: Collection of nodes.
		// Multiplicity: 0..*
		IFlexrayTpNodeCollection TpNodes { get; }
	}
}
