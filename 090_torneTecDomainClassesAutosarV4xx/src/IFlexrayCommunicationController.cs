namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	
	// Semantics: This element extends the definition of a CommunicationController by FlexRay specific attributes.
	public partial interface IFlexrayCommunicationController : ICommunicationController, IEcuInstance_CommController, IMachineDesign_CommunicationController
	{
		// Semantics: flexray communication controller variants
		// Multiplicity: 0..*
		IFlexrayCommunicationControllerConditionalCollection FlexrayCommunicationControllerVariants { get; }
	}
}
