using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary><para>
    /// This meta-class represents the ability to express the mapping of a NmNetworkHandle
    /// that is related to a state request port in a functional cluster.
    /// </para><para>Atp.Status=candidate</para><para>Tags: atp.recommendedPackage=FunctionalClusterInteractions</para><para>Variation points: yes</para></summary>
    public interface INmInteractsWithSmMapping : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IUploadablePackageElement, IUploadableDeploymentElement, IFunctionalClusterInteractsWithFunctionalClusterMapping, GalroDorPackage_Element
    {
        #region NmNetworkHandleRef
        /// <summary><para>Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 1..1, Kind=Ref, Stereotype=blueprintRef, Splitable=no</para></summary>
        INmNetworkHandleObjectRef NmNetworkHandleRef { get; }
        #endregion

        #region StateRequestRef
        /// <summary><para>Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 1..1, Kind=Ref, Stereotype=blueprintRef, Splitable=no</para></summary>
        IStateManagementStateRequestObjectRef StateRequestRef { get; }
        #endregion
    }
}
