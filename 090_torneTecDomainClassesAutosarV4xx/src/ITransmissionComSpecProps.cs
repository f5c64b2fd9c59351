/*
 * Transmission settings made of data update period, minimum send interval and transmission mode.
 * Each is a value type with a companion Has flag, and there is also a read-only collection of
 * on-change data prototypes.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ITransmissionComSpecProps : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
    {
        double DataUpdatePeriod { get; set; }
        bool HasDataUpdatePeriod { get; set; }
        double MinimumSendInterval { get; set; }
        bool HasMinimumSendInterval { get; set; }
        V4xx.ITransmissionComSpecProps_OnChangeDataPrototypesCollection OnChangeDataPrototypes { get; }
        V4xx.TransmissionModeDefinitionEnum TransmissionMode { get; set; }
        bool HasTransmissionMode { get; set; }
    }
}
