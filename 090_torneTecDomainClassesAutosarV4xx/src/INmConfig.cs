using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary><para>
    /// This meta-class is a representation of the VAR 'nm-config' in the meta-model for AR-PACKAGE
    /// descriptions.
    /// </para><para>Atp.Status=candidate</para><para>Tags: atp.recommendedPackage=NmConfig</para><para>Variation points: yes</para></summary>
    public interface INmConfig : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IFibexElement, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement, GalroDorPackage_Element
    {
        #region NmClusters
        /// <summary><para>This element is a collection of NM clusters configurations defined in this package.
        /// Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 0..*, Kind=Aggr, Stereotype=atpVariant, Splitable=no</para></summary>
        INmConfig_NmClustersCollection NmClusters { get; }
        #endregion

        #region NmClusterCouplings
        /// <summary><para>This meta-class represents the ability to express the coupling of NM clusters.
        /// 
        /// Examples: NM passive mode coupling, NM full mode coupling.
        /// Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 0..*, Kind=Aggr, Stereotype=atpVariant, Splitable=no</para></summary>
        INmConfig_NmClusterCouplingsCollection NmClusterCouplings { get; }
        #endregion

        #region NmIfEcus
        /// <summary><para>This element is collection of NM interface ECU definitions.
        /// Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 0..*, Kind=Aggr, Stereotype=atpVariant, Splitable=no</para></summary>
        INmEcuCollection NmIfEcus { get; }
        #endregion
    }
}
