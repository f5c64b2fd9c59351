#nullable disable
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Diagnostics;
    using System.Xml.Serialization;


    /// <summary>
    /// This element provides a mechanism to deploy an event in a service interface to a concrete technology.
    /// </summary>
    /// <remarks>AUTOSAR 4.2.1, SWS_AdaptivePlatformServiceInstanceDeployment_00014</remarks>
    public interface IServiceEventDeployment :
        IIdentifiable,
        IHasVariationPoint
    {
        IVariableDataPrototypeObjectRef EventRef
        {
            // One deployment carries both an event reference and a trigger reference. Each is
            // read-only and edited through the reference object.
            get;
        }

        ITriggerObjectRef TriggerRef
        {
            // Trigger counterpart of EventRef, held on the same deployment element.
            get;
        }
    }
}
