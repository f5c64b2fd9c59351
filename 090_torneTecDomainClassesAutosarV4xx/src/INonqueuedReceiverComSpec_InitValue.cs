using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface INonqueuedReceiverComSpec_InitValue of the AUTOSAR model.
    /// </summary>
    public interface INonqueuedReceiverComSpec_InitValue : IAutosarObject
    {
    }
}
