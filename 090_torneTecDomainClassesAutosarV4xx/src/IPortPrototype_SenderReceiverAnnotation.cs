using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IPortPrototype_SenderReceiverAnnotation of the AUTOSAR model.
    /// </summary>
    public interface IPortPrototype_SenderReceiverAnnotation : IAutosarObject
    {
    }
}
