namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>Provides an interface for the meta-class <b>SecureOnBoardCommunicationNeeds</b> that represents the needs of a Bsw Module or Swc concerning
    /// secure onboard communication.
    /// </summary>
    public partial interface ISecureOnBoardCommunicationNeeds : IServiceNeeds, ISwcServiceDependency_ServiceNeeds, IBswModuleDependency_ServiceItem, IBswServiceDependency_ServiceNeeds
    {
        /// <summary>
        /// Only valid while the Has flag is true.
        /// </summary>
        VerificationStatusIndicationModeEnum VerificationStatusIndicationMode { get; set; }
        /// <summary>
        /// Marks whether the indication mode is present at all.
        /// </summary>
        bool HasVerificationStatusIndicationMode { get; set; }
    }
}
