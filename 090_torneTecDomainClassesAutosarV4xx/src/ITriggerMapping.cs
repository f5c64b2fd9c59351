using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ITriggerMapping of the AUTOSAR model.
    /// </summary>
    public interface ITriggerMapping : IAutosarObject
    {
    }
}
