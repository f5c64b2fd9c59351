namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	
	// Semantics: Management parameters of Flexray network management cluster.
	public partial interface IFlexrayNmCluster : INmCluster, INmConfig_NmCluster
	{
		// Semantics: flexray nm car wake up bit position
		// Multiplicity: 0..1
		string NmCarWakeUpBitPosition { get; set; }
		
		// Semantics: CaR wake up filter disabled.
		// Multiplicity: 1
		string NmCarWakeUpFilterEnabled { get; set; }
		
		// Semantics: flexray nm car wake up filter node id
		// Multiplicity: 0..1
		string NmCarWakeUpFilterNodeId { get; set; }
		
		// Semantics: CaR wake up by FlexRay disabled.
		// Multiplicity: 0..1
		string NmCarWakeUpRxEnabled { get; set; }
		
		// Semantics: control bit vector active Either inactive (false) or active (true) depending whether control bit vector shall be transmitted or not.
		// Multiplicity: 1
		string NmControlBitVectorActive { get; set; }
		
		// Semantics: flexray nm data cycle
		// Multiplicity: 0..1
		string NmDataCycle { get; set; }
		
		// Semantics: Either inactive (false) or active (true) depending whether user data shall be sent with NM message or not.
		// Multiplicity: 1
		string NmDataEnabled { get; set; }
		
		// Semantics: detection lock
		// Multiplicity: 0..1
		double NmDetectionLock { get; set; }
		
		// Semantics: true, if element NmDetectionLock exists
		bool HasNmDetectionLock { get; set; }
		
		// Semantics: nm main function period
		// Multiplicity: 0..1
		double NmMainFunctionPeriod { get; set; }
		
		// Semantics: true, if element NmMainFunctionPeriod exists
		bool HasNmMainFunctionPeriod { get; set; }
		
		// Semantics: nm timeout time
		// Multiplicity: 0..1
		double NmMessageTimeoutTime { get; set; }
		
		// Semantics: true, if element NmMessageTimeoutTime exists
		bool HasNmMessageTimeoutTime { get; set; }
		
		// Semantics: nm ready sleep count
		// Multiplicity: 0..1
		string NmReadySleepCount { get; set; }
		
		// Semantics: remote sleep indication time
		// Multiplicity: 0..1
		double NmRemoteSleepIndicationTime { get; set; }
		
		// Semantics: true, if element NmRemoteSleepIndicationTime exists
		bool HasNmRemoteSleepIndicationTime { get; set; }
		
		// Semantics: repeat message bit active Either inactive (false) or active (true) depending whether repeat message bit shall be transmitted or not.
		// Multiplicity: 1
		string NmRepeatMessageBitActive { get; set; }
		
		// Semantics: repeat message time
		// Multiplicity: 0..1
		double NmRepeatMessageTime { get; set; }
		
		// Semantics: true, if element NmRepeatMessageTime exists
		bool HasNmRepeatMessageTime { get; set; }
		
		// Semantics: repetition cycle
		// Multiplicity: 1
		string NmRepetitionCycle { get; set; }
		
		// Semantics: voting cycle
		// Multiplicity: 1
		string NmVotingCycle { get; set; }
	}
}
