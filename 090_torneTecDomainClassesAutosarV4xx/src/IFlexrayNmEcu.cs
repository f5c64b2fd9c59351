namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	
	// Semantics: Represents management configuration of a communication controller in a specific network management module. This definition is independent from the used bus system or network management. Specific NM ECUs refer to this definition with their own network management description.
	public partial interface IFlexrayNmEcu : IBusspecificNmEcu, INmEcu_BusDependentNmEcu, INmEcu_BusSpecificNmEcu
	{
		// Semantics: Switch to activate and deactivate transmission of all NM messages of voting and all successing cycles. If NmHwVoteEnabled is false there is no vote transmitted by this NM node. But for nodes with NmHwVoteEnabled set to TRUE the CC has to be synchronized.
		// Multiplicity: 1
		string NmHwVoteEnabled { get; set; }
		
		// Semantics: Specifies whether the main function of the NM can be triggred across a TDMA cycle. true = Main function can be triggred across Fr Cycle false = Main function shall not be triggered across Fr Cycle. In this case the cycle time has to be set to zero
		// Multiplicity: 1
		string NmMainFunctionAcrossFrCycle { get; set; }
		
		// Semantics: Specifies whether the NM repeat message bit is set in an NM message while "Repeat message request" is present in the NM message and "Repeat message bit active" is set to true. If RepeatMessageBitEnable is false the feature "repeat message transmission request" is not supported. The NM header field "Repeat message request" (in CBV) is 0 when NmRepeatMessageBitEnable is false.
		// Multiplicity: 1
		string NmRepeatMessageBitEnable { get; set; }
	}
}
