using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ISenderReceiverToSignalGroupMapping_TypeMapping of the AUTOSAR model.
    /// </summary>
    public interface ISenderReceiverToSignalGroupMapping_TypeMapping : IAutosarObject
    {
    }
}
