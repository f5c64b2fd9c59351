namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	
	// Semantics: Defines the content of the communication controller.
	public partial interface IFlexrayCommunicationControllerContent : ICommunicationControllerContent
	{
		// Semantics: accepted startup range
		// Multiplicity: 1
		string AcceptedStartupRange { get; set; }
		
		// Semantics: allow halt due to clock
		// Multiplicity: 1
		string AllowHaltDueToClock { get; set; }
		
		// Semantics: allow passive to active
		// Multiplicity: 1
		string AllowPassiveToActive { get; set; }
		
		// Semantics: cluster drift damping
		// Multiplicity: 1
		string ClusterDriftDamping { get; set; }
		
		// Semantics: Allows the TCHI to enable or disable the decoding correction.
		// Multiplicity: 1
		string DecodingCorrection { get; set; }
		
		// Semantics: delay compensation channel a
		// Multiplicity: 1
		string DelayCompensationA { get; set; }
		
		// Semantics: delay compensation channel b
		// Multiplicity: 1
		string DelayCompensationB { get; set; }
		
		// Semantics: Enables or disables clock correction via OCCV when running as sync node.
		// Multiplicity: 1
		string ExternOffsetCorrection { get; set; }
		
		// Semantics: Enables or disables clock correction via RCCV when running as sync node.
		// Multiplicity: 1
		string ExternRateCorrection { get; set; }
		
		// Semantics: external sync
		// Multiplicity: 1
		string ExternalSync { get; set; }
		
		// Semantics: fall back internal
		// Multiplicity: 1
		string FallBackInternal { get; set; }
		
		// Semantics: flexray fifo configs
		// Multiplicity: 0..*
		IFlexrayFifoConfigurationCollection FlexrayFifos { get; }
		
		// Semantics: key slot id
		// Multiplicity: 1
		string KeySlotId { get; set; }
		
		// Semantics: key slot only enabled
		// Multiplicity: 1
		string KeySlotOnlyEnabled { get; set; }
		
		// Semantics: key slot used for start up
		// Multiplicity: 1
		string KeySlotUsedForStartUp { get; set; }
		
		// Semantics: key slot used for sync
		// Multiplicity: 1
		string KeySlotUsedForSync { get; set; }
		
		// Semantics: latest tx
		// Multiplicity: 1
		string LatestTx { get; set; }
		
		// Semantics: listen timeout
		// Multiplicity: 1
		string ListenTimeout { get; set; }
		
		// Semantics: macro initial offset channel a
		// Multiplicity: 1
		string MacroInitialOffsetA { get; set; }
		
		// Semantics: macro initial offset channel b
		// Multiplicity: 1
		string MacroInitialOffsetB { get; set; }
		
		// Semantics: maximum dynamic payload length
		// Multiplicity: 1
		string MaximumDynamicPayloadLength { get; set; }
		
		// Semantics: micro initial offset channel a
		// Multiplicity: 1
		string MicroInitialOffsetA { get; set; }
		
		// Semantics: micro initial offset channel b
		// Multiplicity: 1
		string MicroInitialOffsetB { get; set; }
		
		// Semantics: micro per cycle
		// Multiplicity: 1
		string MicroPerCycle { get; set; }
		
		// Semantics: microtick duration
		// Multiplicity: 0..1
		double MicrotickDuration { get; set; }
		
		// Semantics: true, if element MicrotickDuration exists
		bool HasMicrotickDuration { get; set; }
		
		// Semantics: nm vector early update
		// Multiplicity: 1
		string NmVectorEarlyUpdate { get; set; }
		
		// Semantics: offset correction out
		// Multiplicity: 1
		string OffsetCorrectionOut { get; set; }
		
		// Semantics: rate correction out
		// Multiplicity: 1
		string RateCorrectionOut { get; set; }
		
		// Semantics: samples per microtick
		// Multiplicity: 1
		string SamplesPerMicrotick { get; set; }
		
		// Semantics: second key slot id
		// Multiplicity: 1
		string SecondKeySlotId { get; set; }
		
		// Semantics: two key slot mode
		// Multiplicity: 1
		string TwoKeySlotMode { get; set; }
		
		// Semantics: wake up pattern
		// Multiplicity: 1
		string WakeUpPattern { get; set; }
	}
}
