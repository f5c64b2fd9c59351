#nullable disable
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Diagnostics;
    using System.Xml.Serialization;


    /// <summary>
    /// This element provides a mechanism to deploy a method in a service interface to a concrete technology.
    /// </summary>
    /// <remarks>AUTOSAR 4.2.1, SWS_AdaptivePlatformServiceInstanceDeployment_00013</remarks>
    public interface IServiceMethodDeployment :
        IIdentifiable,
        IHasVariationPoint
    {
        IClientServerOperationObjectRef MethodRef
        {
            // The only member is the reference to the deployed method, and it is read-only.
            get;
        }
    }
}
