namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	
	// Semantics: Defines the mapping of one specific I-PDU to a Flexray Frame on Flexray channels.
	public partial interface IFlexrayFrameTriggering : IPhysicalChannel_FrameTriggering, IFrameTriggering, IIdentifiable, IReferrable
	{
		// Semantics: absolutely scheduled timing
		// Multiplicity: 0..*
		IFlexrayAbsolutelyScheduledTimingCollection AbsolutelyScheduledTimings { get; }
		
		// Semantics: allow dynamic LSdu length
		// Multiplicity: 1
		string AllowDynamicLSduLength { get; set; }
		
		// Semantics: message id
		// Multiplicity: 1
		string MessageId { get; set; }
		
		// Semantics: payload preamble indicator
		// Multiplicity: 1
		string PayloadPreambleIndicator { get; set; }
	}
}
