#nullable disable
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Diagnostics;
    using System.Xml.Serialization;


    /// <summary>
    /// This element provides a mechanism to deploy a ServiceInterface to a concrete technology.
    /// </summary>
    /// <remarks>AUTOSAR 4.2.1, SWS_AdaptivePlatformServiceInstanceDeployment_00010</remarks>
    public interface IServiceInterfaceDeployment :
        IIdentifiable,
        IPackageableElement,
        ICollectableElement,
        IHasVariationPoint,
        GalroDorElement,
        IUploadablePackageElement,
        IUploadableDesignElement
    {
        // ARXMLPROPADAPTER-10600: Adding property 'EventDeployments'
        IServiceInterfaceDeployment_EventDeploymentsCollection EventDeployments
        {
            // Deployments for events, fields and methods live in separate collections, each with
            // its own typed AddNew methods.
            get;
        }

        // ARXMLPROPADAPTER-10600: Adding property 'FieldDeployments'
        IServiceInterfaceDeployment_FieldDeploymentsCollection FieldDeployments
        {
            get;
        }

        // ARXMLPROPADAPTER-10600: Adding property 'MethodDeployments'
        IServiceInterfaceDeployment_MethodDeploymentsCollection MethodDeployments
        {
            get;
        }

        // ARXMLPROPADAPTER-10600: Adding property 'ServiceInterfaceRef'
        IServiceInterfaceObjectRef ServiceInterfaceRef
        {
            // Reference to the service interface being deployed.
            get;
        }
    }
}
