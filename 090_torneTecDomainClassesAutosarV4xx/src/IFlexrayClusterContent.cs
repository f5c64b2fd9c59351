namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	
	// Semantics: Defines the content of a communication cluster.
	public partial interface IFlexrayClusterContent : ICommunicationClusterContent
	{
		// Semantics: action point offset
		// Multiplicity: 1
		string ActionPointOffset { get; set; }
		
		// Semantics: bit
		// Multiplicity: 0..1
		double Bit { get; set; }
		
		// Semantics: true, if element Bit exists
		bool HasBit { get; set; }
		
		// Semantics: cas rx low max
		// Multiplicity: 1
		string CasRxLowMax { get; set; }
		
		// Semantics: cold start attempts
		// Multiplicity: 1
		string ColdStartAttempts { get; set; }
		
		// Semantics: cycle
		// Multiplicity: 0..1
		double Cycle { get; set; }
		
		// Semantics: true, if element Cycle exists
		bool HasCycle { get; set; }
		
		// Semantics: cycle count max
		// Multiplicity: 1
		string CycleCountMax { get; set; }
		
		// Semantics: detect nit error
		// Multiplicity: 1
		string DetectNitError { get; set; }
		
		// Semantics: dynamic slot idle phase
		// Multiplicity: 1
		string DynamicSlotIdlePhase { get; set; }
		
		// Semantics: ignore after tx
		// Multiplicity: 1
		string IgnoreAfterTx { get; set; }
		
		// Semantics: listen noise
		// Multiplicity: 1
		string ListenNoise { get; set; }
		
		// Semantics: macro per cycle
		// Multiplicity: 1
		string MacroPerCycle { get; set; }
		
		// Semantics: macrotick duration
		// Multiplicity: 0..1
		double MacrotickDuration { get; set; }
		
		// Semantics: true, if element MacrotickDuration exists
		bool HasMacrotickDuration { get; set; }
		
		// Semantics: max without clock correction fatal
		// Multiplicity: 1
		string MaxWithoutClockCorrectionFatal { get; set; }
		
		// Semantics: max without clock correction passive
		// Multiplicity: 1
		string MaxWithoutClockCorrectionPassive { get; set; }
		
		// Semantics: minislot action point offset
		// Multiplicity: 1
		string MinislotActionPointOffset { get; set; }
		
		// Semantics: minislot duration
		// Multiplicity: 1
		string MinislotDuration { get; set; }
		
		// Semantics: network idle time
		// Multiplicity: 1
		string NetworkIdleTime { get; set; }
		
		// Semantics: network management vector length
		// Multiplicity: 1
		string NetworkManagementVectorLength { get; set; }
		
		// Semantics: number of minislots
		// Multiplicity: 1
		string NumberOfMinislots { get; set; }
		
		// Semantics: number of static slots
		// Multiplicity: 1
		string NumberOfStaticSlots { get; set; }
		
		// Semantics: offset correction start
		// Multiplicity: 1
		string OffsetCorrectionStart { get; set; }
		
		// Semantics: payload length static
		// Multiplicity: 1
		string PayloadLengthStatic { get; set; }
		
		// Semantics: safety margin
		// Multiplicity: 1
		string SafetyMargin { get; set; }
		
		// Semantics: sample clock period
		// Multiplicity: 0..1
		double SampleClockPeriod { get; set; }
		
		// Semantics: true, if element SampleClockPeriod exists
		bool HasSampleClockPeriod { get; set; }
		
		// Semantics: static slot duration
		// Multiplicity: 1
		string StaticSlotDuration { get; set; }
		
		// Semantics: symbol window
		// Multiplicity: 1
		string SymbolWindow { get; set; }
		
		// Semantics: symbol window action point offset
		// Multiplicity: 1
		string SymbolWindowActionPointOffset { get; set; }
		
		// Semantics: sync frame id count max
		// Multiplicity: 1
		string SyncFrameIdCountMax { get; set; }
		
		// Semantics: tranceiver standby delay
		// Multiplicity: 0..1
		double TranceiverStandbyDelay { get; set; }
		
		// Semantics: true, if element TranceiverStandbyDelay exists
		bool HasTranceiverStandbyDelay { get; set; }
		
		// Semantics: transmission start sequence duration
		// Multiplicity: 1
		string TransmissionStartSequenceDuration { get; set; }
		
		// Semantics: wakeup rx idle
		// Multiplicity: 1
		string WakeupRxIdle { get; set; }
		
		// Semantics: wakeup rx low
		// Multiplicity: 1
		string WakeupRxLow { get; set; }
		
		// Semantics: wakeup rx window
		// Multiplicity: 1
		string WakeupRxWindow { get; set; }
		
		// Semantics: wakeup tx active
		// Multiplicity: 1
		string WakeupTxActive { get; set; }
		
		// Semantics: wakeup tx idle
		// Multiplicity: 1
		string WakeupTxIdle { get; set; }
	}
}
