using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary><para>
    /// This meta-class specifies a NMNetworkHandle to map functions for a partial network or normal
    /// communication.
    /// </para></summary>
    public interface INmNetworkHandle : IAutosarObject, IReferrable, IAutosarReferrableObject
    {
        #region PartialNetworkRefs
        /// <summary><para>Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 0..*, Kind=Ref, Stereotype=blueprintRef, Splitable=no</para></summary>
        IPncMappingIdentObjectRefCollection PartialNetworkRefs { get; }
        #endregion

        #region VlanRefs
        /// <summary><para>Reference to the associated VLAN on the Network Handle. This describes that the Network Handle is only active if the VLAN is part of the network chain.
        /// 
        /// Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 0..*, Kind=Ref, Stereotype=blueprintRef, Splitable=no</para></summary>
        IEthernetCommunicationConnectorObjectRefCollection VlanRefs { get; }
        #endregion
    }
}
