using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface INonqueuedReceiverComSpec_TimeoutSubstitutionValue of the AUTOSAR model.
    /// </summary>
    public interface INonqueuedReceiverComSpec_TimeoutSubstitutionValue : IAutosarObject
    {
    }
}
