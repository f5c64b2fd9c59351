#nullable disable
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Diagnostics;
    using System.Xml.Serialization;


    /// <summary>
    /// This meta-class allows the specification of a set of ServiceInterfaces which are the basis for the derivation of a CompositeServiceInterface.
    /// </summary>
    /// <remarks>AUTOSAR 4.2.1, SWS_ServiceInterfaceMappingForAP_01565</remarks>
    public interface IServiceInterfacePedigree :
        IIdentifiable,
        IPackageableElement,
        ICollectableElement,
        IHasVariationPoint,
        GalroDorElement,
        GalroDorPackage_Element
    {
        IServiceInterfaceObjectRefCollection ServiceInterfaceRefs
        {
            // The set of interfaces that form the basis of a composite interface. An empty
            // collection names no basis.
            get;
        }
    }
}
