namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// The DIAG-COM-CONTROL-CLASS is used to enable/disable the transmission and/or the reception of normal communication messages. In these messages, no diagnostic message is included.
    /// </summary>
    public interface IDiagnosticComControlClass : IDiagnosticServiceClass, GalroDorPackage_Element
    {
        /// <summary>
        /// A class can address all channels through cluster references and through Ethernet
        /// physical channels, or through specific and sub-node channels.
        /// </summary>
        ICommunicationClusterObjectRefCollection AllChannelsRefs { get; }

        IEthernetPhysicalChannelObjectRefCollection AllPhysicalChannels { get; }

        IDiagnosticComControlSpecificChannelCollection SpecificChannels { get; }

        IDiagnosticComControlSubNodeChannelCollection SubNodeChannels { get; }
    }
}
