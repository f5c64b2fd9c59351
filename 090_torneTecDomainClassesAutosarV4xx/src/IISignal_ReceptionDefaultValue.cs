using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IISignal_ReceptionDefaultValue of the AUTOSAR model.
    /// </summary>
    public interface IISignal_ReceptionDefaultValue : IAutosarObject
    {
    }
}
