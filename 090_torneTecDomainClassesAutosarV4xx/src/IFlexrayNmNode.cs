namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	
	// Semantics: Management parameters of Flexray nodes.
	// The nodes name is identical with the nodes identifier in a network as defined in NM state machine.
	public partial interface IFlexrayNmNode : INmCluster_NmNode, IIdentifiable, INmNode, IReferrable
	{
		// Semantics: nm instance id
		// Multiplicity: 1
		string NmInstanceId { get; set; }
	}
}
