namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// The SomeipTpConfig defines all TP channels and TP connections for a single SOME/IP
    /// entity in the system.
    /// </summary>
    public partial interface ISomeipTpConfig : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, ITpConfig, IFibexElement, GalroDorPackage_Element
    {

        /// <summary>
        /// Shared TP channels with common QoS parameters assigned to SOMEIP TP connections.
        /// If TP channel tag is missing in the preprocessed description, the code generation
        /// tool generated an instance of TP channel. Because each channel instance describes
        /// one set of QoS parameter, one TP channel instance will be generated per each unique
        /// combination of QoS parameter values, and references to the generated TP channel
        /// will be put in the preprocessed description.
        /// </summary>
        ISomeipTpChannelCollection TpChannels
        {
            // One channel is generated for each unique combination of QoS values. Connections that
            // share those values end up referring to the same channel.
            get;
        }

        /// <summary>
        /// Maps a pair of TPed PDU and the decapsulated PDU as a service SOME/IP to assigned
        /// values for QoS parameters e.g. timeout, burst etc.
        /// </summary>
        ISomeipTpConnectionCollection TpConnections
        {
            // Each connection refers to a channel in TpChannels, and all connections on one
            // channel share that channel's resources.
            get;
        }
    }
}
