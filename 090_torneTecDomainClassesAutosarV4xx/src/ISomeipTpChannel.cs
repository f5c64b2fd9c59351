namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// A some/ip TP Channel describes the configuration of a TPSOMEIP pool.
    /// Configuration of TP channels are used by multiple tp connections to joint channel
    /// resources in a TP module. A TP con with reference to a tp channel will add up the sdu
    /// length of both as total number of pdu size and not count the channel size separating.
    /// Because of this multiple TP services is better not to use multiple tp channels if
    /// needed or predictable or made very seldom. But also in case of one service using
    /// multiple TP channels, this will reduce the channel sizes if not usge pattern of these
    /// channels and services are made known.
    /// This configuration parameters in teh range compatible with TPS for OEM use cases of
    /// reallife
    /// </summary>
    public partial interface ISomeipTpChannel : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable
    {

        /// <summary>
        /// The burst size for TPSOMEIP channel in unit of segments (max 1500-byte TCP or max
        /// 1500-HEADER-size UDP segments).
        /// This is the time window of 1-10 to let e.g. some LoLa services share this pool and
        /// share the burst limitation during reception.
        /// The default value is: 0 means disabled, then the pool size is used to consume
        /// available ressources. On Rx burst as on Tx burst.
        /// </summary>
        string BurstSize
        {
            // Measured in segments, not bytes. The default of 0 switches the burst limit off, and
            // the whole pool size is then used for both Rx and Tx.
            get;
            set;
        }

        /// <summary>
        /// The Rx TP timeout limit time for TPSOMEIP channel. 
        /// This value will be used as the low level TP timeout fallback value for the receive
        /// tp timeouts in case of non TCP lost message.
        /// This  detection enable also UDP timeouts.
        /// description: Service TCP timeout value with default value of 10ms.
        /// default: 10ms
        /// range: 0-10s
        /// resolution: 1ms
        /// </summary>
        double RxTimeoutTime
        {
            // This value counts only when HasRxTimeoutTime is true. The range is 0 to 10 s with 1
            // ms resolution, and the default is 10 ms.
            get;
            set;
        }

        /// <summary>
        /// Determines whether optional references are assigned to the object.
        /// </summary>
        bool HasRxTimeoutTime
        {
            // Set this together with RxTimeoutTime. If it is false, the timeout value is ignored.
            get;
            set;
        }

        /// <summary>
        /// The TP segment repetation time at transmission for TPSOMEIP channel.
        /// This value will be used to get some burst-protection on following channel
        /// connections to cut burst and low level TX on some connections in UDP and TCP.
        /// Default value: 0ms.
        /// range: 0ms to 10s
        /// resolution: 0.2us
        /// </summary>
        double SeparationTime
        {
            // This value counts only when HasSeparationTime is true. The range is 0 to 10 s with
            // 0.2 us resolution, and the default is 0.
            get;
            set;
        }

        /// <summary>
        /// Determines whether optional references are assigned to the object.
        /// </summary>
        bool HasSeparationTime
        {
            // This must be true for SeparationTime to apply.
            get;
            set;
        }
    }
}
