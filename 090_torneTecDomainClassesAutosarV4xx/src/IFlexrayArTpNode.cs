namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	
	// Semantics: Represents an AR-TP node in the context of a FlexRay channel. This includes the reference to the tp address, and the reference to the assigned Fr-Communication controllers.
	public partial interface IFlexrayArTpNode : IIdentifiable, IHasVariationPoint
	{
		// Semantics: Communication connectors of the ECU that are member of this cluster.
		// Multiplicity: 1..*
		IFlexrayCommunicationConnectorObjectRefCollection ConnectorRefs { get; }
		
		// Semantics: Reference to the member tp address.
		// Multiplicity: 1
		ITpAddressObjectRef TpAddressRef { get; }
	}
}
