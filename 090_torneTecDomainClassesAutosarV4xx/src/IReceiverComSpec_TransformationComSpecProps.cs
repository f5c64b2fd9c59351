using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IReceiverComSpec_TransformationComSpecProps of the AUTOSAR model.
    /// </summary>
    public interface IReceiverComSpec_TransformationComSpecProps : IAutosarObject
    {
    }
}
