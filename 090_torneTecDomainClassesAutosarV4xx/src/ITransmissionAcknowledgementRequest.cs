/*
 * Holds a non-nullable Timeout double, with HasTimeout as its companion flag.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ITransmissionAcknowledgementRequest : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
    {
        double Timeout { get; set; }
        bool HasTimeout { get; set; }
    }
}
