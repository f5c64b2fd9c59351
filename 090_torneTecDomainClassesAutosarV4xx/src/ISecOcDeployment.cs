namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>Provides an interface for the meta-class <b>SecOcDeployment</b> that represents a <b>specific instance of SecOCSecureComProps bound to a VLAN (Virtual LAN)</b>.</summary>
    public partial interface ISecOcDeployment : ISecureCommunicationDeployment, IMachine_SecureCommunicationDeployment
    {
        /// <summary>Deployment of the required jobs for SecOC.</summary>
        ISecOcJobMappingCollection SecOcJobMappings { get; }
    }
}
