namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	
	// Semantics: This element extends the definition of a CommunicationConnector by FlexRay specific attributes. It provides physical parameters of the connection between the CommunicationController and the bus.
	public partial interface IFlexrayCommunicationConnector : ICommunicationConnector, IEcuInstance_Connector, IMachineDesign_CommunicationConnector, IIdentifiable, IReferrable
	{
		// Semantics: nm ready sleep time
		// Multiplicity: 0..1
		double NmReadySleepTime { get; set; }
		
		// Semantics: true, if element NmReadySleepTime exists
		bool HasNmReadySleepTime { get; set; }
		
		// Semantics: pnc filter data mask
		// Multiplicity: 1
		string PncFilterDataMask { get; set; }
		
		// Semantics: Defines the FlexRay communication Channel A or B for receiving wake up messages. Used for wake up Channel mapping.
		// Multiplicity: 1
		string WakeUpChannel { get; set; }
	}
}
