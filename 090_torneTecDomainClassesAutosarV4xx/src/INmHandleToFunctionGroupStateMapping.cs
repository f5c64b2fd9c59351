using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary><para>
    /// This meta-class represents the ability to express the mapping of function group states to NM
    /// network handles.
    /// </para><para>Atp.Status=candidate</para><para>Tags: atp.recommendedPackage=FunctionalClusterInteractions</para><para>Variation points: yes</para></summary>
    public interface INmHandleToFunctionGroupStateMapping : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IUploadablePackageElement, IUploadableDeploymentElement, GalroDorPackage_Element
    {
        #region FunctionGroupStateIrefs
        /// <summary><para>Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 1..*, Kind=Aggr, Stereotype=atpVariant, Splitable=no</para></summary>
        IFunctionGroupStateInFunctionGroupSetInstanceRefCollection FunctionGroupStateIrefs { get; }
        #endregion

        #region MappingDirection
        /// <summary><para>Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 1..1, Kind=Element, Stereotype=xmlName, Splitable=no, isCollectable=NEVER</para></summary>
        NmHandleMappingDirectionEnum MappingDirection { get; set; }
        /// <summary>
        /// Existence test for MappingDirection.
        /// </summary>
        /// <returns>True if the element exists.</returns>
        bool HasMappingDirection { get; set; }
        #endregion

        #region NmHandleRef
        /// <summary><para>Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 1..1, Kind=Ref, Stereotype=blueprintRef, Splitable=no</para></summary>
        INmNetworkHandleObjectRef NmHandleRef { get; }
        #endregion
    }
}
