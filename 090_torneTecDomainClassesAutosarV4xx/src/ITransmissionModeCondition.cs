/*
 * Pairs a settable DataFilter with a read-only ISignalInIPduRef; CreateDataFilter returns a new
 * filter.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ITransmissionModeCondition : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
    {
        V4xx.IDataFilter DataFilter { get; set; }
        V4xx.IISignalToIPduMappingObjectRef ISignalInIPduRef { get; }
        V4xx.IDataFilter CreateDataFilter();
    }
}
