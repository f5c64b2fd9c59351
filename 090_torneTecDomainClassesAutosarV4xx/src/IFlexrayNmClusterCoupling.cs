namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	
	public partial interface IFlexrayNmClusterCoupling : INmClusterCoupling, IHasVariationPoint, INmConfig_NmClusterCoupling
	{
		// Semantics: flexray nm cluster ref
		// Multiplicity: 0..*
		IFlexrayNmClusterObjectRefCollection CoupledClusterRefs { get; }
		
		// Semantics: Either inactive (false) or active (true) depending whether control bit vector shall be transmitted or not.
		// Multiplicity: 1
		string NmControlBitVectorEnabled { get; set; }
		
		// Semantics: Either inactive (false) or active (true) depending whether user data shall be sent with NM message or not.
		// Multiplicity: 1
		string NmDataDisabled { get; set; }
		
		// Semantics: flexray nm schedule variant
		// Multiplicity: 0..1
		FlexrayNmScheduleVariant NmScheduleVariant { get; set; }
		
		// Semantics: true, if element NmScheduleVariant exists
		bool HasNmScheduleVariant { get; set; }
	}
}
