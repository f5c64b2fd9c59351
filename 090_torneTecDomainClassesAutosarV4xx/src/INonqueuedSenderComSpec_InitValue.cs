using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface INonqueuedSenderComSpec_InitValue of the AUTOSAR model.
    /// </summary>
    public interface INonqueuedSenderComSpec_InitValue : IAutosarObject
    {
    }
}
