using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary><para>
    /// This meta-class represents the ability to declare a specific type of Adaptive Module as a middleware service.
    /// Module-specific configuration needs to be created as instance specification, referring to
    /// this type of module instantiation.
    /// </para><para>Atp.Status=candidate</para><para>Tags: atp.Status=candidate atp.recommendedPackage=AdaptiveModuleInstantiations</para><para>Variation points: yes</para></summary>
    public interface INmInstantiation : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IAtpClassifier, IAtpFeature, IAtpStructureElement, IAdaptiveModuleInstantiation, INonOsModuleInstantiation, IMachine_ModuleInstantiation
    {
        #region NetworkHandles
        /// <summary><para>Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 1..*, Kind=Aggr, Stereotype=atpVariant, Splitable=no</para></summary>
        INmNetworkHandleCollection NetworkHandles { get; }
        #endregion
    }
}
