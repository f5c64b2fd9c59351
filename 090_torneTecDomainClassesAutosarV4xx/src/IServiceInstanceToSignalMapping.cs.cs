#nullable disable
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Diagnostics;
    using System.Xml.Serialization;


    /// <summary>
    /// This meta-class allows the description of the mapping of a ServiceInterfaceElement to an ISignalTriggering or the IPduTriggering of an ISignalIPdu if the ISignal is not transferred in an individual PDU.  Tags: atp.recommendedPackage=ServiceInstanceToSignalMappings
    /// </summary>
    /// <remarks>AUTOSAR 4.2.1, SWS_AdaptivePlatformServiceInstanceManifest_00551</remarks>
    public interface IServiceInstanceToSignalMapping :
        IIdentifiable,
        IPackageableElement,
        ICollectableElement,
        IHasVariationPoint,
        GalroDorElement,
        IUploadablePackageElement,
        IUploadableDesignElement,
        GalroDorPackage_Element
    {
        ISignalBasedEventElementToISignalTriggeringMappingCollection EventElementMappings
        {
            // Each element kind (event, field, fire-and-forget method, method, trigger) has its
            // own mapping collection. They are all read-only and filled through the collections.
            get;
        }

        ISignalBasedFieldToISignalTriggeringMappingCollection FieldMappings
        {
            get;
        }

        ISignalBasedFireAndForgetMethodToISignalTriggeringMappingCollection FireAndForgetMethodMappings
        {
            // Fire-and-forget methods are mapped apart from ordinary methods in MethodMappings.
            get;
        }

        ISignalBasedMethodToISignalTriggeringMappingCollection MethodMappings
        {
            get;
        }

        IAdaptivePlatformServiceInstanceObjectRef ServiceInstanceRef
        {
            // The one service instance all the mappings in this element belong to.
            get;
        }

        ISignalBasedTriggerToISignalTriggeringMappingCollection TriggerMappings
        {
            get;
        }
    }
}
