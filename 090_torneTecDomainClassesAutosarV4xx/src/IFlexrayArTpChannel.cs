namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	
	// Semantics: This element represents multiple _physical_ FlexRay channels in the context of an AR-TP channel.
	public partial interface IFlexrayArTpChannel : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IHasVariationPoint
	{
		// Semantics: ar tp ack type
		// Multiplicity: 0..1
		FrArTpAckType AckType { get; set; }
		
		// Semantics: true, if element AckType exists
		bool HasAckType { get; set; }
		
		// Semantics: Indicates if the cancellation is supported by the AR-TP channel. A value XTRUE means that the AR-TP channel supports cancellation.
		// Multiplicity: 1
		string Cancellation { get; set; }
		
		// Semantics: Switch to activate and deactivate extended addressing for all Connections.
		// Multiplicity: 1
		string ExtendedAddressing { get; set; }
		
		// Semantics: This is the reference to the configured FlowControl I-PDU.
		// Multiplicity: 0..1
		INPduObjectRef FlowControlPduRef { get; }
		
		// Semantics: Maximum value of FRArTp parameter N_Ar in microseconds (minus one) to be used at the functional network layer for N-PDU messages which are sent using this channel.
		// The N_Ar timer starts on the transmitter when sending a data transfer layer message and goes on until a transmit confirmation message is received.
		// Multiplicity: 1
		string MaxAr { get; set; }
		
		// Semantics: Maximum value of FRArTp parameter N_As in microseconds(minus one) to be used at the functional network layer for N-PDU messages which are sent using this channel.
		// The N_As timer starts on the transmitter when sending a first frame of the segmented message or a single frame, and also starts on the receiver when sending a flow control Continue To Send (CTS) message.
		// Multiplicity: 1
		string MaxAs { get; set; }
		
		// Semantics: Maximum value of FRArTp parameter N_Bs in microseconds (minus one) to be used at the functional network layer for N-PDU messages which are sent using this channel.
		// The N_Bs timer starts on the transmitter when sending the first frame of the segmented message or sending a single frame, and also starts on the receiver when sending a flow control Wait message.
		// Multiplicity: 1
		string MaxBs { get; set; }
		
		// Semantics: Maximum value of FRArTp parameter N_BufferRequest to be used at the functional network layer for N-PDU messages which are sent using this channel.
		// Multiplicity: 1
		string MaxBufferRequest { get; set; }
		
		// Semantics: Maximum value of N_FcWait.
		// Multiplicity: 1
		string MaxFcWait { get; set; }
		
		// Semantics: Maximum value of N_FrIF.
		// Multiplicity: 1
		string MaxFrIf { get; set; }
		
		// Semantics: Maximum value of SF_DL
		// Multiplicity: 1
		string MaxRetries { get; set; }
		
		// Semantics: maximum message length.
		// Multiplicity: 0..1
		MaximumMessageLengthType MaximumMessageLength { get; set; }
		
		// Semantics: true, if element MaximumMessageLength exists
		bool HasMaximumMessageLength { get; set; }
		
		// Semantics: Minimum value of FRArTp parameter N_SNg to be used at the functional network layer for N-PDU messages which are multicast sent using this channel. Unit is seconds.
		// Multiplicity: 0..1
		double MinimumMulticastSeperationTime { get; set; }
		
		// Semantics: true, if element MinimumMulticastSeperationTime exists
		bool HasMinimumMulticastSeperationTime { get; set; }
		
		// Semantics: Minimum value of FRArTp parameter N_SepTimeMin to be used at the functional network layer for N-PDU messages which are sent using this channel. The value has the unit seconds.
		// Multiplicity: 0..1
		double MinimumSeparationTime { get; set; }
		
		// Semantics: true, if element MinimumSeparationTime exists
		bool HasMinimumSeparationTime { get; set; }
		
		// Semantics: Contains information how to handle the segmentation of the CF frames within a multicast data transfer.
		// True: In one multicast data transfer the AR-TP protocol might use multiple target addresses in one connection cycle.
		// False: In one multicast data transfer the AR-TP protocol uses the same target address in one connection cycle.
		// Multiplicity: 1
		string MulticastSegmentation { get; set; }
		
		// Semantics: This is the reference to the configured N-PDU(s) which is(are) used to send segmented data.
		// Multiplicity: 0..*
		INPduObjectRefCollection NPduRefs { get; }
		
		// Semantics: Provides the N-PDUs of this AR-TP-Channel.
		// Multiplicity: 0..*
		INPduCollection PduPools { get; }
		
		// Semantics: Maximum FlexRay transmission time of any message of the data link layer
		// Multiplicity: 1
		// Lower bound: 0
		// Upper bound: 100
		double TimeBr { get; set; }
		
		// Semantics: true, if element TimeBr exists
		bool HasTimeBr { get; set; }
		
		// Semantics: Maximum FlexRay buffer delay of any message of the data link layer.
		// Multiplicity: 1
		double TimeBuffer { get; set; }
		
		// Semantics: true, if element TimeBuffer exists
		bool HasTimeBuffer { get; set; }
		
		// Semantics: Maximum FlexRay message cycle
		// Multiplicity: 0..1
		double TimeCs { get; set; }
		
		// Semantics: true, if element TimeCs exists
		bool HasTimeCs { get; set; }
		
		// Semantics: Maximum FlexRay inter frame transmission time of two consecutive messages.
		// Multiplicity: 1
		double TimeFrIf { get; set; }
		
		// Semantics: true, if element TimeFrIf exists
		bool HasTimeFrIf { get; set; }
		
		// Semantics: Maximum value of FRArTp parameter N_Ar.
		// Multiplicity: 0..1
		double TimeoutAr { get; set; }
		
		// Semantics: true, if element TimeoutAr exists
		bool HasTimeoutAr { get; set; }
		
		// Semantics: Maximum value of FRArTp parameter N_As.
		// Multiplicity: 0..1
		double TimeoutAs { get; set; }
		
		// Semantics: true, if element TimeoutAs exists
		bool HasTimeoutAs { get; set; }
		
		// Semantics: Maximum value of FRArTp parameter N_Bs.
		// Multiplicity: 0..1
		double TimeoutBs { get; set; }
		
		// Semantics: true, if element TimeoutBs exists
		bool HasTimeoutBs { get; set; }
		
		// Semantics: Maximum value of FRArTp parameter N_Cr.
		// Multiplicity: 0..1
		double TimeoutCr { get; set; }
		
		// Semantics: true, if element TimeoutCr exists
		bool HasTimeoutCr { get; set; }
		
		// Semantics: References to all Tp Connections that use the Channel it is contained in By the use of references that are in the other direction, series of connections of different types an be established, i.e. AR-TP-Connections can be used to transport the payload of LIN-TP connections or FR-AR connections can be used to transport the payload of AR-TP connections.
		// Multiplicity: 0..*
		IFlexrayArTpConnectionCollection TpConnections { get; }
		
		// Semantics: TransmitCancellation
		// Multiplicity: 1
		string TransmitCancellation { get; set; }
	}
}
