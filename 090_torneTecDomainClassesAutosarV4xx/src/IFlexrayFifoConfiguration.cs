namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	
	public partial interface IFlexrayFifoConfiguration : IAutosarObject
	{
		// Semantics: admit without message id
		// Multiplicity: 1
		string AdmitWithoutMessageId { get; set; }
		
		// Semantics: base cycle
		// Multiplicity: 1
		string BaseCycle { get; set; }
		
		// Semantics: channel ref
		// Multiplicity: 1
		IFlexrayPhysicalChannelObjectRef ChannelRef { get; }
		
		// Semantics: cycle repetition
		// Multiplicity: 1
		string CycleRepetition { get; set; }
		
		// Semantics: fifo depth
		// Multiplicity: 1
		string FifoDepth { get; set; }
		
		// Semantics: flexray fifo ranges
		// Multiplicity: 0..*
		IFlexrayFifoRangeCollection FifoRanges { get; }
		
		// Semantics: msg ID mask
		// Multiplicity: 1
		string MsgIdMask { get; set; }
		
		// Semantics: msg ID match
		// Multiplicity: 1
		string MsgIdMatch { get; set; }
	}
}
