#nullable disable
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Diagnostics;
    using System.Xml.Serialization;


    /// <summary>
    /// This element provides a mechanism to deploy a field in a service interface to a concrete technology.
    /// </summary>
    /// <remarks>AUTOSAR 4.2.1, SWS_AdaptivePlatformServiceInstanceDeployment_00011</remarks>
    public interface IServiceFieldDeployment :
        IIdentifiable,
        IHasVariationPoint
    {
        IFieldObjectRef FieldRef
        {
            // The only member is the field reference, and it is read-only.
            get;
        }
    }
}
