using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Configuration of a request and response operation for a DDS communication service.
    /// </summary>
    public interface IDdsCpServiceInstanceOperation : IAutosarObject, IHasVariationPoint
    {
        /// <summary>
        /// Request and response triggerings are separate references.
        /// </summary>
        IPduTriggeringObjectRef DdsOperationRequestTriggeringRef { get; }
        IPduTriggeringObjectRef DdsOperationResponseTriggeringRef { get; }
    }
}
