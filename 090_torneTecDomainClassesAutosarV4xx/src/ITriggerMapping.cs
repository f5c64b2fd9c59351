using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines the mapping of two particular unequally named Triggers in the given context.
    /// </summary>
    public interface ITriggerMapping : IAutosarObject
    {
    }
}
