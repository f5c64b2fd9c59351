using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ISenderReceiverCompositeElementToSignalMapping_TypeMapping of the AUTOSAR model.
    /// </summary>
    public interface ISenderReceiverCompositeElementToSignalMapping_TypeMapping : IAutosarObject
    {
    }
}
