namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// The SomeipTpConnection maps a pair of TPed PDU and the decapsulated PDU as a service
    /// SOME/IP to assigned values for QoS parameters like timeout, burst, etc. A SOME/IP
    /// service and a civil PDU is mapped to a channel which determines the QoS. 
    ///  All references of one autosar TP channel are send in order and using one underlying
    /// platform implementation in bsw-stack.
    /// Also all the referenced tp connections will use the same channel platform ressources
    /// over each other.
    /// </summary>
    public partial interface ISomeipTpConnection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
    {

        /// <summary>
        /// SeparationTime (STmin) that will be injected in the first frames of this TP stream
        /// TPS/BSW only requirement.
        /// Default value: 0ms.
        /// range: 0ms to 10s
        /// resolution: 0.2us
        /// </summary>
        double SeparationTime
        {
            // This value counts only when HasSeparationTime is true. It uses the same 0 to 10 s
            // range and 0.2 us resolution as the channel setting.
            get;
            set;
        }

        /// <summary>
        /// Determines whether optional references are assigned to the object.
        /// </summary>
        bool HasSeparationTime
        {
            // Set this to true for the per-connection SeparationTime to apply.
            get;
            set;
        }

        /// <summary>
        /// The reference to the TP channel of this TP connection.
        /// </summary>
        ISomeipTpChannelObjectRef TpChannelRef
        {
            // Connections that point to the same channel share its resources and are sent in
            // order.
            get;
        }

        /// <summary>
        /// The reference to the segmentable PDU Cosigned with the TPSDU
        /// </summary>
        IPduTriggeringObjectRef TpSduRef
        {
            // This points to the segmentable PDU. TransportPduRef points to the lower-layer PDU
            // that carries it.
            get;
        }

        /// <summary>
        /// The reference to the tp pdu from previous in going to next layer. A typical usage
        /// dependency will be to point to the UDP ipdu triggering of Socket Adaptor Module.
        /// Additional references are not typical and could be to a CAN PDU if we have specific
        /// LAN and requirements.
        /// </summary>
        IPduTriggeringObjectRef TransportPduRef
        {
            // Usually this is a UDP PDU triggering of the socket adaptor.
            get;
        }
    }
}
