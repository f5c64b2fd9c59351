namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	
	// Semantics: Root element for the collection of FlexRay AR-TP configuration items.
	public partial interface IFlexrayArTpConfig : ITpConfig, GalroDorPackage_Element
	{
		// Semantics: tp addresss
		// Multiplicity: 0..*
		ITpAddressCollection TpAddresss { get; }
		
		// Semantics: Contains all relevant FlexRay-specific AR-TP channel information. It contains multiple _physical_ FlexRay channels.
		// Multiplicity: 0..*
		IFlexrayArTpChannelCollection TpChannels { get; }
		
		// Semantics: Collection of FLEXRAY-AR-TP nodes.
		// Multiplicity: 0..*
		IFlexrayArTpNodeCollection TpNodes { get; }
	}
}
