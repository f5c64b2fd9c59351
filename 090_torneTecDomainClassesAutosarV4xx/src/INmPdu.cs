using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary><para>
    /// This meta-class represents the ability to express a specific form of a PDU in the Network.
    /// </para><para>Atp.Status=candidate</para><para>Tags: atp.recommendedPackage=NmPdus</para><para>Variation points: yes</para></summary>
    public interface INmPdu : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IPdu, IFibexElement, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement, GalroDorPackage_Element
    {
        #region ISignalToIPduMappings
        /// <summary><para>Mapping of an I-Signal to a specific position within an I-PDU.
        /// Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 0..*, Kind=Aggr, Stereotype=atpVariant, Splitable=no</para></summary>
        IISignalToIPduMappingCollection ISignalToIPduMappings { get; }
        #endregion

        #region NmDataInformation
        /// <summary><para>Defines the Structure of the NmDataInformation for a NM PDU. This can also include specific information about the state of the partial network.
        /// Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 1..1, Kind=Element, Stereotype=xmlName, Splitable=no, isCollectable=NEVER</para></summary>
        string NmDataInformation { get; set; }
        #endregion

        #region NmVoteInformation
        /// <summary><para>Defines the structure of the NM vote information for an NM PDU.
        /// Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 1..1, Kind=Element, Stereotype=xmlName, Splitable=no, isCollectable=NEVER</para></summary>
        string NmVoteInformation { get; set; }
        #endregion

        #region UnusedBitPattern
        /// <summary><para>This parameter describes the format of a bit pattern (e.g. 0xFF) for unused bits within the NM-PDU.
        /// 
        /// Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 1..1, Kind=Element, Stereotype=xmlName, Splitable=no, isCollectable=NEVER</para></summary>
        string UnusedBitPattern { get; set; }
        #endregion
    }
}
