/*
 * Deploys a crypto provider onto an R-port prototype of an executable, optionally scoped to a
 * process. The two references are fixed objects, and the instance ref can be replaced or created.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ICryptoProviderToPortPrototypeMapping : IAutosarObject, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IUploadablePackageElement, IUploadableDeploymentElement, GalroDorPackage_Element
    {
        /// <summary>
        /// Get-only; point it at a provider by setting Target on the returned
        /// ICryptoProviderObjectRef.
        /// </summary>
        ICryptoProviderObjectRef CryptoProviderRef
        { get; }

        IRPortPrototypeInExecutableInstanceRef PortPrototypeIref
        { get; set; }

        IProcessObjectRef ProcessRef
        { get; }
        /// <summary>
        /// Returns a fresh instance ref; callers needing it stored should assign it through the
        /// PortPrototypeIref setter.
        /// </summary>
        IRPortPrototypeInExecutableInstanceRef CreatePortPrototypeIref();
        
    } // ICryptoProviderToPortPrototypeMapping
} // torneTec.DomainClasses.Autosar V4xx
