/*
 * Base contract shared by provided and consumed DDS service instances. It holds four topic
 * references for field and method request and reply traffic, one QoS profile reference, and string
 * identifiers.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Configuration of Service Instance for a DDS communication service.
    /// </summary>
    public interface IDdsCpServiceInstance : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IAbstractServiceInstance, IHasVariationPoint
    {
        /// <summary>
        /// References are get-only; to retarget one, set Target on the reference object.
        /// </summary>
        IDdsCpTopicObjectRef DdsFieldReplyTopicRef { get; }
        IDdsCpTopicObjectRef DdsFieldRequestTopicRef { get; }
        IDdsCpTopicObjectRef DdsMethodReplyTopicRef { get; }
        IDdsCpTopicObjectRef DdsMethodRequestTopicRef { get; }
        IDdsCpQosProfileObjectRef DdsServiceQosProfileRef { get; }
        /// <summary>
        /// Identifiers are strings, so their numeric form is not validated here.
        /// </summary>
        string ServiceInstanceId { get; set; }
        string ServiceInterfaceId { get; set; }
    }
}
