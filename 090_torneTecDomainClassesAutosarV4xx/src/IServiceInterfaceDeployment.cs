/*
 * Describes how a service interface is deployed, with a read-only reference to the deployed
 * interface and three read-only collections holding its event, field and method deployments. The
 * collections are not settable, so entries are added through their own AddNew methods.
 */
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
        IServiceInterfaceDeployment_EventDeploymentsCollection EventDeployments
        {
            get;
        }

        IServiceInterfaceDeployment_FieldDeploymentsCollection FieldDeployments
        {
            get;
        }

        /// <summary>
        /// The method collection's factory methods offer only Someip and UserDefined kinds, while
        /// the event and field collections also offer Dds.
        /// </summary>
        IServiceInterfaceDeployment_MethodDeploymentsCollection MethodDeployments
        {
            get;
        }

        IServiceInterfaceObjectRef ServiceInterfaceRef
        {
            get;
        }
    }
}
