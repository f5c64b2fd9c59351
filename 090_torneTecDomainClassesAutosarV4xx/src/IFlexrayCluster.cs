namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	
	// Semantics: This element extends the general definition of a communication cluster by FlexRay specific attributes.
	public partial interface IFlexrayCluster : ICommunicationCluster, GalroDorPackage_Element
	{
		// Semantics: flexray cluster variants
		// Multiplicity: 0..*
		IFlexrayClusterConditionalCollection FlexrayClusterVariants { get; }
	}
}
