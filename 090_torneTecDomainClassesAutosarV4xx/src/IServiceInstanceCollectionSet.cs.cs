#nullable disable
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Diagnostics;
    using System.Xml.Serialization;


    /// <summary>
    /// This meta-class allows the representation of a collection of instances of meta-classes ConsumedServiceInstance and ProvidedServiceInstance which may be assigned to relevant Machines.  Rationale:  The service instances within this element shall be described independantly from the intended Machines they are supposed to run on. This is useful when e.g. different Machines are used for testing -- i.e. one dedicated test machine may not even be specifically listed as a Machine inside the Cluster (from HW perspective this machine probably never will be added to such a cluster!).  This element is containing instances of classes ProvidedServiceInstance and ConsumedServiceInstance from meta-model R14-10 PRS_CommunicationManagement (AUTOSAR_PRS_CommunicationManagement.pdf).  This meta-class corresponds to Adaptive Platform.  Tags: atp.recommendedPackage=ServiceInstanceCollectionSets
    /// </summary>
    /// <remarks>AUTOSAR 4.2.1, SWS_AdaptivePlatformServiceInstanceManifest_00200</remarks>
    public interface IServiceInstanceCollectionSet :
        IIdentifiable,
        IPackageableElement,
        ICollectableElement,
        IHasVariationPoint,
        IFibexElement,
        GalroDorPackage_Element
    {
        #region Properties

        IServiceInstanceCollectionSet_ServiceInstancesCollection ServiceInstances
        {
            // Holds both consumed and provided service instances in one collection.
            // GetSubcollection on it narrows the collection to one kind.
            get;
        }
        #endregion
    }
}
