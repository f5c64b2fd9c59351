/*
 * Variant-aware API options for one referenced port, covering take-address and indirect API
 * settings, error handling, transformer status forwarding, port argument values and supported
 * features.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IPortApiOption : IAutosarObject, IXmlFormat, IHasVariationPoint
    {
        string EnableTakeAddress { get; set; }
        DataTransformationErrorHandlingEnum ErrorHandling { get; set; }
		/// <summary>
		/// Each Has flag records whether the enum beside it is set, since a plain enum value cannot
		/// express absence.
		/// </summary>
		bool HasErrorHandling { get; set; }
        string IndirectApi { get; set; }
        IPortDefinedArgumentValueCollection PortArgValues { get; }
        IPortPrototypeObjectRef PortRef { get; }
        ICommunicationBufferLockingCollection SupportedFeatures { get; }
        DataTransformationStatusForwardingEnum TransformerStatusForwarding { get; set; }
		bool HasTransformerStatusForwarding { get; set; }
    }
}
