#nullable disable
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Diagnostics;
    using System.Xml.Serialization;


    /// <summary>
    /// Its purpose is to express the binding between a specific PortPrototype which is integrated in an assembly inside a ProcessDesign to its fully defined counter-part within a Manifest. It instantiates the PortPrototypeBlueprint within the Process context.  For a specific port, an instance of ServiceInstanceToPortPrototypeMapping shall only be present once in one of the manifests belonging to the cluster as fully binding per specification requires.  Tags: atp.recommendedPackage=ServiceInstanceToPortPrototypeMappings atp.referencableFromElement=atpFeature.ecu
    /// </summary>
    /// <remarks>AUTOSAR 4.2.1, SWS_AdaptivePlatformServiceInstanceManifest_00466</remarks>
    public interface IServiceInstanceToPortPrototypeMapping :
        IIdentifiable,
        IPackageableElement,
        ICollectableElement,
        IHasVariationPoint,
        GalroDorElement,
        IUploadablePackageElement,
        IUploadableDesignElement,
        GalroDorPackage_Element
    {
        IPortPrototypeInExecutableInstanceRef PortPrototypeIref
        {
            // Settable, or created fresh by CreatePortPrototypeIref.
            get;
            set;
        }

        IProcessDesignObjectRef ProcessDesignRef
        {
            // Process design reference. It is held next to ProcessRef and both are read-only.
            get;
        }

        IProcessObjectRef ProcessRef
        {
            // Process reference, kept separate from the process design reference above.
            get;
        }

        IAdaptivePlatformServiceInstanceObjectRef ServiceInstanceRef
        {
            // The service instance the port is bound to.
            get;
        }
        #region Methods

        IPortPrototypeInExecutableInstanceRef CreatePortPrototypeIref();
        #endregion
    }
}
